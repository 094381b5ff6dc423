/*
 * Starts the Windows Forms application, handing its form a logging level chosen from the first
 * command-line argument.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    static class Program
    {

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args )
        {
            // Stays ERROR when there are no arguments or the first one matches none of the cases
            // below.
            int iInitLevel = (int)LoggingLevel.ERROR;

            if(0 < args.Length)
            {
                string arg1;

				// Leading slashes and dashes are stripped, so "/warn", "-warn" and "--warn" all
				// select WARN; matching is case-sensitive.
				arg1 = args[0].TrimStart( '/', '-' );

                switch(arg1)
                {
                case "none":    iInitLevel = (int)LoggingLevel.NONE; break;
                case "err":     iInitLevel = (int)LoggingLevel.ERROR; break;
                case "warn":    iInitLevel = (int)LoggingLevel.WARN; break;
                case "inf":     iInitLevel = (int)LoggingLevel.INFO; break;
                case "ext":     iInitLevel = (int)LoggingLevel.EXT; break;
                case "int":     iInitLevel = (int)LoggingLevel.INTERNAL; break;
                case "dbg":     iInitLevel = (int)LoggingLevel.DEBUG; break;
                }
            }

            // Both settings must come before any window is created, so they precede constructing
            // the form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SetLogLevel(iInitLevel));
        }
    }
}
