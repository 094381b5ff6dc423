/*
 * Builds and runs an Al.exe command line that produces a library assembly embedding a schema file
 * and a user configuration file, each taken from a directory given on the command line. Main
 * passes the raw arguments to Options, whose constructor turns each one into Al.exe syntax in the
 * AlOptions buffer; it prints an error and sets HasErrors for anything invalid, repeated or
 * missing. When parsing shows neither help nor errors, Main looks for Al.exe in turn under
 * /alpath, under the registry's .NET Framework and Windows SDK folders, in each PATH entry and in
 * the current directory. RunAlExe then starts it with GetOptions() as its arguments. Main returns
 * 1 for help, bad options or no Al.exe, and otherwise returns Al.exe's exit code.
 */
using System;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Text;
using System.Diagnostics;
using Microsoft.Win32;
using System.Text.RegularExpressions;
namespace                TdgssNetConfig
{

    /// <summary>
    /// Parses the tool's command line once, in the constructor; Usage, HasErrors, AlPath and
    /// GetOptions() then hold the outcome for Main to read.
    /// </summary>
    internal class Options
    {
        #region CONSTANTS

        //  Key strings above the set used to identify the options.
        private const string    C_delay                 = "delay";
        private const string    C_delaysign             = "delaysign";
        /// <summary>
        /// The usage strings are only shown by DisplayHelp; they play no part in parsing.
        /// </summary>
        private const string    C_DelaySignUsage        = "/delay[sign][+|-]";
        private const string    C_embed                 = "embed";
        private const string    C_embedresource         = "embedresource";
        /// <summary>
        /// The colon forms are what Al.exe receives, so /embed: and /embedresource: both reach it
        /// as /embed:.
        /// </summary>
        private const string    C_EmbedColon            = "/embed:";
        private const string    C_EmbedUsage            = "/embed[resource]:<filename>[,<name>[,Private]]";
        private const string    C_slashhelp             = "/help";
        private const string    C_dashhelp              = "-help";
        private const string    C_SlashHelpUsage        = "/? or /help";
        private const string    C_FileUsage             = "<filename>[,<targetfile>]";
        private const string    C_keyf                  = "keyf";
        private const string    C_keyfile               = "keyfile";
        private const string    C_KeyfileColon          = "/keyfile:";
        private const string    C_KeyfileUsage          = "/keyf[ile]:<filename>";
        private const string    C_link                  = "link";
        private const string    C_linkresource          = "linkresource";
        private const string    C_LinkresourceColon     = "/linkresource:";
        private const string    C_LinkUsage             = "/link[resource]:<filename>[,<name>[,Private]]";
        private const string    C_out                   = "out";
        private const string    C_OutColon              = "/out:";
        /// <summary>
        /// File name joined to the /out directory, so the assembly Al.exe writes always has this
        /// name.
        /// </summary>
        private const string    C_OutFile               = "Teradata.Net.Security.TdgssExtensions.dll";
        private const string    C_OutUsage              = "/out:<pathname>";
        private const string    C_productv              = "productv";
        private const string    C_productversion        = "productversion";
        private const string    C_ProductvUsage         = "/productv[ersion]:<text>";
        private const string    C_schema                = "schema";
        private const string    C_SchemaFile            = "SDKExtensions.xsd";
        private const string    C_SchemaFileNamespace   = "Teradata.Net.Security.SDKExtensions.xsd";
        private const string    C_SchemaUsage           = "/schema:<pathname>";
        private const string    C_xml                   = "xml";
        private const string    C_xmlconfig             = "xmlconfig";
        private const string    C_XmlUsage              = "/xml[config]:<pathname>";
        private const string    C_XmlFile               = "TdgssUserConfigFile.xml";
        /// <summary>
        /// Resource name for the embedded user configuration file, used the same way as the
        /// schema's.
        /// </summary>
        private const string    C_XmlFileNamespace      = "Teradata.Net.Security.TdgssUserConfigFile.xml";
        private const string    C_v                     = "v";
        private const string    C_version               = "version";
        private const string    C_VersionUsage          = "/v[ersion]:<version>";
        //  Option set you can pass into this class.
        private const string    C_a                     = "a";
        private const string    C_alpath                = "alpath";
        private const string    C_AlPathUsage           = "/a[lpath]:<pathname>";
        
        #endregion
        
        #region PRIVATE VARIABLES

        /// <summary>
        /// Set by PrependOptionAndWriteError; parsing carries on after an error so every bad option
        /// is reported in one run.
        /// </summary>
        private bool _HasErrors;
        /// <summary>
        /// OutPresent, SchemaPresent and XmlPresent catch a second /out, /schema or /xml, and a
        /// missing one after the loop; ProductVersionPresent only decides whether a default version
        /// is added.
        /// </summary>
        private bool OutPresent;
        private bool ProductVersionPresent;
        private bool SchemaPresent;
        /// <summary>
        /// Set only by a help switch; Main checks it before HasErrors.
        /// </summary>
        private bool _Usage;
        private bool XmlPresent;

        //  Properties to go in command line for Al.exe
        StringBuilder   AlOptions   = new StringBuilder(" /target:library ");
        /// <summary>
        /// Stays null unless /a or /alpath is given, and the null test is also how a repeated
        /// /alpath is found.
        /// </summary>
        string          _AlPath;

        #endregion
        
        #region CONSTRUCTORS

        /// <summary>
        /// Walks the arguments in order and appends each translated option to AlOptions, so Al.exe
        /// gets them in the order given. A help switch stops parsing at once.
        /// </summary>
        internal Options(string[] args)
        {
            int argslength = args.Length;

            for (int i = 0; i < argslength; i++)
            {
                // Anything not starting with / or - is passed to Al.exe quoted, as a source file;
                // an empty argument goes on to be reported as an invalid option.
                if (args[i].Length > 0 && args[i].Substring(0, 1) != "/" && args[i].Substring(0, 1) != "-")
                {
                    // Example: C:\src\a.cs is appended as "C:\src\a.cs" followed by a space.
                    AlOptions.Append(GetQuotedArgument(args[i]) + " ");
                    continue;
                }
                else if (args[i] == "/?" || args[i] == "-?" || args[i] == C_slashhelp || args[i] == C_dashhelp)
                {
                    // Returning here means arguments after the help switch are never read and the
                    // required-option checks never run.
                    Usage = true;
                    return;
                }
                else
                {
                    // Regex for passthrough options in the form 
                    // /optionname:value where optionname is
                    // one or more word characters and value could
                    // be any character.  It also parses the option name 
                    // and the value and puts them in a group.

                    Regex rx = new Regex(@"^[-/](?<key>\w+):(?<value>.+)$");
                    // Example: /out:C:\build gives key out and value C:\build; the first colon
                    // after the word characters splits them, so a drive colon stays in the value.
                    // Keys are matched case-sensitively against the lowercase constants, so /OUT:x
                    // reaches the default case.
                    Match match = rx.Match(args[i]);

                    // Arguments that are not in the /name:value form go on to the delay check.
                    if (match.Success)
                    {
                        string key      = match.Groups["key"].Value;
                        string value    = match.Groups["value"].Value;
                        // Quoted once here for the options that pass their value through
                        // unchanged.
                        string valstr   = GetQuotedArgument(value) + " ";
                        switch (key)
                        {
                            case C_embed:
                            case C_embedresource:
                                {
                                    // Both spellings become /embed:"value"; a comma and name in
                                    // the value stay inside the quotes.
                                    AlOptions.Append(C_EmbedColon + valstr);
                                    break;
                                }
                            case C_keyf:
                            case C_keyfile:
                                {
                                    AlOptions.Append(C_KeyfileColon + valstr);
                                    break;
                                }
                            case C_link:
                            case C_linkresource:
                                {
                                    AlOptions.Append(C_LinkresourceColon + valstr);
                                    break;
                                }
                            case C_out:
                                {
                                    // A second /out is reported and its value is not appended, so
                                    // AlOptions keeps the first.
                                    if (OutPresent)
                                    {
                                        PrependOptionAndWriteError(args[i], TdgssNetConfigMsgs.SKEY_DuplicateOption);
                                        break;
                                    }
                                    // Example: /out:C:\build appends /out:"C:\build\<C_OutFile>",
                                    // so the value names a directory, not the output file.
                                    AlOptions.Append(C_OutColon + 
                                        GetQuotedArgument(Path.Combine(value, C_OutFile)) + " ");
                                    OutPresent = true;
                                    break;
                                }
                            case C_productv:
                            case C_productversion:
                                {
                                    // Appended exactly as typed, with its leading / or - and an
                                    // unquoted value.
                                    AlOptions.Append(args[i] + " ");
                                    ProductVersionPresent = true;
                                    break;
                                }
                            case C_schema:
                                {
                                    if (SchemaPresent)
                                    {
                                        PrependOptionAndWriteError(args[i], TdgssNetConfigMsgs.SKEY_DuplicateOption);
                                        break;
                                    }
                                    // Example: /schema:D:\s appends
                                    // /embed:"D:\s\SDKExtensions.xsd",<C_SchemaFileNamespace>, the
                                    // part after the comma being the resource name inside the
                                    // assembly.
                                    AlOptions.Append(C_EmbedColon + GetQuotedArgument(Path.Combine(value, C_SchemaFile)) + 
                                        "," + C_SchemaFileNamespace + " ");
                                    SchemaPresent = true;
                                    break;
                                }
                            case C_v:
                            case C_version:
                                {
                                    // Passed on as typed; a repeat is not checked and is also
                                    // passed on.
                                    AlOptions.Append(args[i] + " ");
                                    break;
                                }
                            case C_xml:
                            case C_xmlconfig:
                                {
                                    if (XmlPresent)
                                    {
                                        PrependOptionAndWriteError(args[i], TdgssNetConfigMsgs.SKEY_DuplicateOption);
                                        break;
                                    }
                                    // Same pattern as /schema, embedding C_XmlFile from the given
                                    // directory under C_XmlFileNamespace.
                                    AlOptions.Append(C_EmbedColon + GetQuotedArgument(Path.Combine(value, C_XmlFile)) + 
                                        "," + C_XmlFileNamespace + " ");
                                    XmlPresent = true;
                                    break;
                                }
                            case C_a:
                            case C_alpath:
                                {
                                    // Not added to AlOptions; Main uses it to look for Al.exe in
                                    // that directory first.
                                    if (AlPath == null)
                                    {
                                        AlPath = value;
                                        break;
                                    }
                                    PrependOptionAndWriteError(args[i], TdgssNetConfigMsgs.SKEY_DuplicateOption);
                                    break;
                                }
                            default:
                                {
                                    // Reached for any /name:value whose name is not a known key,
                                    // including a known key in the wrong case.
                                    PrependOptionAndWriteError(args[i], TdgssNetConfigMsgs.SKEY_InvalidOption);
                                    break;
                                }
                        }
                    }
                    else
                    {
                                    //  Regex for option /delay[+|-] or /delaysign[+|-]
                        rx =        new Regex(@"^/(delay|delaysign)([+-]?)$");
                        // The pattern accepts only a slash, so -delay or -delaysign+ go on to the
                        // invalid-option error.
                        match =     rx.Match(args[i]);

                        // An unmatched argument is reported by the error below.
                        if (match.Success)
                        {
                            if (match.Groups[1].Value == C_delay ||
                                match.Groups[1].Value == C_delaysign)
                            {
                                // Added as typed, for example /delay or /delaysign+.
                                AlOptions.Append(args[i] + " ");
                                continue;
                            }
                        }

                        // An argument such as /out: with nothing after the colon ends here, and
                        // /out is then also reported as missing after the loop.
                        PrependOptionAndWriteError(args[i], TdgssNetConfigMsgs.SKEY_InvalidOption);

                    }
                }
            }

            //  append targetname version to be whatever builder was compiled with unless user specifies it in options
            if (!ProductVersionPresent)
            {
                AlOptions.Append("/productversion:" + Program.Version.ToString() + " ");
            }

            // These checks run after the loop, so each missing required option is reported once,
            // along with any errors found earlier.
            if (!SchemaPresent)
            {
                PrependOptionAndWriteError("/schema", TdgssNetConfigMsgs.SKEY_RequiredOption);
            }

            if (!XmlPresent)
            {
                PrependOptionAndWriteError("/xml", TdgssNetConfigMsgs.SKEY_RequiredOption);
            }

            if (!OutPresent)
            {
                PrependOptionAndWriteError("/out", TdgssNetConfigMsgs.SKEY_RequiredOption);
            }
        }
        
        #endregion

        internal bool HasErrors
        {
            get
            {
                return _HasErrors;
            }
            set
            {
                _HasErrors = value;
            }
        }

        internal bool Usage
        {
            get
            {
                return _Usage;
            }
            set
            {
                _Usage = value;
            }
        }

        internal string AlPath
        {
            get
            {
                return _AlPath;
            }
            set
            {
                _AlPath = value;
            }
        }

        /// <summary>
        /// Prints the option in quotes followed by the error text looked up by its key, e.g. for
        /// "/out" RequiredOption, and marks the options as failed.
        /// </summary>
        internal void PrependOptionAndWriteError(string option, string error)
        {
            StringBuilder sb = new StringBuilder("\"");
            sb.Append(option);
            sb.Append("\" ");
            // GetString gets no format arguments here, so the resource text is printed as stored.
            sb.Append(TdgssNetConfigMsgs.Instance.GetString(error));

            Console.WriteLine(sb.ToString());

            // This flag makes Main stop before it searches for Al.exe.
            HasErrors = true;
        }

        internal static string GetQuotedArgument(string argumentToQuote)
        {
            // Example: C:\My Dir becomes "C:\My Dir", so Al.exe takes a path with spaces as one
            // argument.
            return "\"" + argumentToQuote + "\"";
        }
        internal string GetOptions()
        {
            // The text starts with " /target:library ", so it already has a leading space when
            // RunAlExe prints it after the file name.
            return AlOptions.ToString();
        }

        /// <summary>
        /// Pads usage strings to 24 columns so the descriptions line up. The descriptions are
        /// looked up in the resources.
        /// </summary>
        internal static void DisplayHelp()
        {
            //  So the StringBuilder's ToString() won't append \n to the end of it.
            //  This makes StringBuilder like a cout.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}\n", TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Usage));
            sb.AppendFormat("{0}\n\n", TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Options));
            sb.AppendFormat("  {0,-24}{1}\n", C_SlashHelpUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Help_Text));
            sb.AppendFormat("  {0,-24}{1}\n", C_AlPathUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_AlPath_Text));
            sb.AppendFormat("  {0,-24}{1}\n", C_DelaySignUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_DelaySign_Text));
            sb.AppendFormat("  {0,-24}{1}\n", C_KeyfileUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Keyfile_Text));
            // The /out row takes two lines: {2,24} pads a single space to 24 columns, so after the
            // two-space indent the default file name lines up under the descriptions.
            sb.AppendFormat("  {0,-24}{1}\n  {2,24}{3}\n",
                            C_OutUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Out_Text),
                            " ", C_OutFile);
            sb.AppendFormat("  {0,-24}{1}\n", C_ProductvUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Product_Text));
            sb.AppendFormat("  {0,-24}{1}\n", C_SchemaUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Schema_Text));
            sb.AppendFormat("  {0,-24}{1}\n", C_VersionUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Version_Text));
            sb.AppendFormat("  {0,-24}{1}\n", C_XmlUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Xml_Text));
            sb.AppendFormat("\n{0}\n", TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Source_Text));
            // The extra space after the 24-column field puts this description one column further
            // right than those of the option rows.
            sb.AppendFormat("  {0,-24} {1}\n", C_FileUsage, TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_FileName_Text));
            // These usage strings are wider than the 24-column field, so each description goes on
            // the next line, indented to the same column as the others.
            sb.AppendFormat("  {0}\n  {1,24}{2}\n", C_EmbedUsage, " ", TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Embed_Text));
            sb.AppendFormat("  {0}\n  {1,24}{2}\n", C_LinkUsage, " ", TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Link_Text));
            
            // WriteLine adds a newline after the final \n, which leaves a blank line after the
            // help.
            Console.WriteLine(sb.ToString());

        }
    }

    /// <summary>
    /// Entry point that parses the options, locates Al.exe and runs it.
    /// </summary>
    internal class Program
    {
        #region VARIABLES

        /// <summary>
        /// Version of this assembly; Options uses it as the default /productversion.
        /// </summary>
        public static  Version     Version                  = Assembly.GetExecutingAssembly().GetName().Version;

        /// <summary>
        /// Reused for each candidate path, so it holds whichever path was tried last.
        /// </summary>
        private static string      AlExeFullyQualName       ;
        private static string      AlExeFileName            = "Al.exe";
        /// <summary>
        /// Records the locations tried by GetAlExeDirectory, the PATH search and the
        /// current-directory check; it is printed only when all of them fail, so a run that finds
        /// Al.exe shows no search trail.
        /// </summary>
        private static StringBuilder   DiagnosticInfo       = new StringBuilder();

        #endregion
        
        #region MAIN
        /*
         * SDKConfig options from command line
         * sdkconfig [options] [source files ] - create the specified Teradata .Net sdk extensions 
         * -? - help, on line usage
         * < filename > [,< targetfile > ]
         * -AlPath - this is where AL.exe is if it is not in the path or in .Net Framework directory
         * -DelaySign - delay signs the assembly
         * -KeyFile - private key directory/name of file
         * -Out - This is the output directory of the files built
         * -ProductVersion - the version of the Teradata .Net Security
         * -Schema - directory of the schema file
         * -Version - version of the SDK code
         * -Xml - directory of the user configuration file
         * embed = from /embedresource
         * link = from /linkresource
         * */
        static int Main(string[] args)
        {
            // Printed before parsing, so the header also appears with help or errors.
            Console.WriteLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Version_Header));
            Options options = new Options(args);

            if (options.Usage)
            {
                Options.DisplayHelp();
                // Help returns 1, the same code as a failed run.
                return 1;
            }

            if (options.HasErrors)
            {
                Console.WriteLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_HasErrors));
                return 1;
            }

            // A /alpath directory is tried first; if Al.exe is not there, a message is printed and
            // the search goes on.
            if (options.AlPath != null)
            {
                AlExeFullyQualName = Path.Combine(options.AlPath, AlExeFileName);
                if (File.Exists(AlExeFullyQualName))
                {
                    return RunAlExe(AlExeFullyQualName, options);
                }

                Console.WriteLine("\n" + AlExeFullyQualName + " " +
                    TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_FileDoesNotExist));
                Console.WriteLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Looking_OtherLocations_Text));
            }

            // Gets back the full path to Al.exe, not a directory, or null when neither registry
            // location has it.
            AlExeFullyQualName = GetAlExeDirectory();
            if (AlExeFullyQualName != null)
            {
                return RunAlExe(AlExeFullyQualName, options);
            }
            else
            {
                DiagnosticInfo.AppendLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Looking_PathEnv_Text));
                string envpath = Environment.GetEnvironmentVariable("PATH");
                // Entries are split on ';' and each is joined with Al.exe; an empty entry gives
                // plain Al.exe, which File.Exists checks in the current directory.
                string[] pathFolders = envpath.Split(';');
                foreach (string folder in pathFolders)
                {
                    AlExeFullyQualName = Path.Combine(folder, AlExeFileName);
                    DiagnosticInfo.AppendLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Trying_Text) + AlExeFullyQualName);
                    if (File.Exists(AlExeFullyQualName))
                    {
                        return RunAlExe(AlExeFullyQualName, options);
                    }
                }

                DiagnosticInfo.AppendLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Looking_CurrentDir_Text));
                DiagnosticInfo.AppendLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Trying_Text) + AlExeFileName);
                // A relative name, so File.Exists checks it against the current working directory.
                if (File.Exists(AlExeFileName))
                {
                    return RunAlExe(AlExeFileName, options);
                }

                // Reached only when every location has failed; shows the whole trail of tried
                // paths.
                Console.WriteLine("\n" + DiagnosticInfo);

                Console.WriteLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_NoAssemLinkerErr_Text));
                return 1;
            }
        }

        /// <summary>
        /// Looks in two registry locations under HKEY_LOCAL_MACHINE, opened read-only, and returns
        /// the first Al.exe path that exists, else null; each attempt is logged to DiagnosticInfo.
        /// </summary>
        internal static string GetAlExeDirectory()
        {
            //  See if Microsoft.Net directory registry value exists
            string  keyPath     = @"Software\Microsoft\.NetFramework";
            RegistryKey   regKey      = Registry.LocalMachine.OpenSubKey(keyPath, false);
            string  installRoot;
            string verDir;
            string alExePath;
            if (regKey != null)
            {
                installRoot = regKey.GetValue("InstallRoot").ToString();
                regKey.Close();
                //  installRoot = C:\WINDOWS\Microsoft.NET\Framework
                verDir = String.Format("v{0}.{1}.{2}\\",
                            Environment.Version.Major,
                            Environment.Version.Minor,
                            Environment.Version.Build);
                //  verDir = v2.0.50727\
                alExePath = Path.Combine(installRoot, verDir);
                // Example: with an InstallRoot of R and a running runtime version of 1.2.3, the
                // candidate is R\v1.2.3\Al.exe, the folder of the runtime this tool runs on.
                alExePath = Path.Combine(alExePath, AlExeFileName);

                DiagnosticInfo.AppendLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Looking_DotNetFramework_Text));
                DiagnosticInfo.AppendLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Trying_Text) + alExePath);
                // if al.exe exists then return
                if (File.Exists(alExePath))
                {
                    return alExePath;
                }
            }

            //  See if windows sdk registry value exists
            keyPath     = @"Software\Microsoft\Microsoft SDKs\Windows";
            regKey      = Registry.LocalMachine.OpenSubKey(keyPath, false);

            if (regKey != null)
            {
                // The bin subfolder of CurrentInstallFolder is the Windows SDK candidate.
                string sdkInstallFolder = regKey.GetValue("CurrentInstallFolder").ToString();
                regKey.Close();
                string binFolder = Path.Combine(sdkInstallFolder, "bin");

                alExePath = Path.Combine(binFolder, AlExeFileName);

                DiagnosticInfo.AppendLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Looking_WindowsSdk_Text));
                DiagnosticInfo.AppendLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_Trying_Text) + alExePath);
                if (File.Exists(alExePath))
                {
                    return alExePath;
                }
            }
            return null;
        }

        /// <summary>
        /// Starts Al.exe with the built options, prints its output and errors, and returns its exit
        /// code, which Main passes back as its own.
        /// </summary>
        internal static int RunAlExe(string AlExe, Options options)
        {
            using (Process p = new Process())
            {
                p.StartInfo.CreateNoWindow          = true;
                // UseShellExecute must be false for the standard streams to be redirected.
                p.StartInfo.UseShellExecute         = false;
                p.StartInfo.RedirectStandardError   = true;
                p.StartInfo.RedirectStandardOutput  = true;
                p.StartInfo.FileName                = AlExe;
                p.StartInfo.Arguments               = options.GetOptions();
                // The printed command is the file name followed directly by the arguments, which
                // begin with a space.
                Console.WriteLine(TdgssNetConfigMsgs.Instance.GetString(TdgssNetConfigMsgs.SKEY_ExecutingCmd_Text) + p.StartInfo.FileName + p.StartInfo.Arguments + "\n");

                p.Start();
                // Both streams are read while Al.exe runs, the errors on another thread, so neither
                // pipe buffer can fill up and block it.
                System.Threading.Tasks.Task<string> errors = p.StandardError.ReadToEndAsync();
                Console.WriteLine(p.StandardOutput.ReadToEnd());
                // The process must have exited before ExitCode can be read.
                p.WaitForExit();
                // Result waits until the error stream has been fully read, so error text always
                // follows all normal output.
                Console.WriteLine(errors.Result);
                return p.ExitCode;
            }
        }
        #endregion
    }
}
