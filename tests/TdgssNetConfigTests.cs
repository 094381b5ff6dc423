/*
 * Runs the built tool as a child mono process inside a per-test temp folder and checks what it
 * prints and its exit code. Run is the single way in: it starts the process with output
 * redirected, reads it while waiting with a time limit, and returns the exit code. The tests cover
 * help, option errors collected in one pass, a real link that embeds two input files as resources,
 * a linker that floods its output, and the search report when no linker is found.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the built TdgssNetConfig.exe under mono, as a user does, and reads its output and
    /// exit code.
    /// </summary>
    public class TdgssNetConfigTests : IDisposable
    {
        /// <summary>
        /// The folder is the child's working directory, so relative arguments such as "al", "in"
        /// and "out" resolve inside it.
        /// </summary>
        private readonly string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public void Dispose()
        {
            Directory.Delete(work, true);
        }

        private int Run(out string output, params string[] args)
        {
            // The executable is expected beside the test assembly.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TdgssNetConfig.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args));
            // Standard output can only be redirected when the shell is not used to start the
            // process.
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = work;
            using (Process p = Process.Start(info))
            {
                // Reading starts before waiting, because a child that fills the pipe would block
                // on the write while the test blocks on the exit, and neither would finish.
                System.Threading.Tasks.Task<string> read = p.StandardOutput.ReadToEndAsync();
                // A tool that hangs is stopped, and its exit code tells.
                if (!p.WaitForExit(60000))
                {
                    p.Kill();
                    // After Kill, waiting again lets ExitCode be read, since it throws until the
                    // process has exited.
                    p.WaitForExit();
                }
                output = read.Result;
                return p.ExitCode;
            }
        }

        [Fact]
        public void HelpPrintsHeaderAndUsageAndBuildsNothing()
        {
            // All four help spellings print help and exit with 1 even when every required option
            // is also given, and no link command runs.
            foreach (string help in new[] { "/?", "-?", "/help", "-help" })
            {
                string output;
                Assert.Equal(1, Run(out output, help, "/schema:s", "/xml:x", "/out:o"));
                Assert.StartsWith("TdgssNetConfig: builds the security extensions assembly", output);
                Assert.Contains("/schema:<pathname>      The folder that holds SDKExtensions.xsd\n", output);
                Assert.DoesNotContain("_Text", output);
                Assert.DoesNotContain("Executing", output);
            }
        }

        [Fact]
        public void OptionErrorsAreAllReportedInOneRun()
        {
            string output;
            // /a:x and /alpath:y are counted as the same option given twice, /delay+ and
            // /delaysign- pass without complaint, and a bare "-delay" and a capitalised "/Out:z"
            // are rejected; the required options are then reported in a fixed order.
            Assert.Equal(1, Run(out output, "/bogus:1", "/a:x", "/alpath:y", "/delay+", "/delaysign-", "-delay", "/Out:z"));
            string[] lines = output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The first output line is skipped, so only the error lines and the closing summary
            // are compared.
            Assert.Equal(new[] {
                "\"/bogus:1\" is not a valid option.",
                "\"/alpath:y\" is given more than once.",
                "\"-delay\" is not a valid option.",
                "\"/Out:z\" is not a valid option.",
                "\"/schema\" is required.",
                "\"/xml\" is required.",
                "\"/out\" is required.",
                "The command line has errors; nothing was built." }, new ArraySegment<string>(lines, 1, lines.Length - 1));
        }

        [Fact]
        public void LinkEmbedsSchemaAndUserConfig()
        {
            Directory.CreateDirectory(Path.Combine(work, "al"));
            Directory.CreateDirectory(Path.Combine(work, "in"));
            Directory.CreateDirectory(Path.Combine(work, "out"));
            // The al folder gets an Al.exe link to mono's linker at a fixed install path, so this
            // test needs mono installed there.
            Process.Start("ln", "-s /usr/lib/mono/4.5/al.exe " + Path.Combine(work, "al", "Al.exe")).WaitForExit();
            byte[] schema = System.Text.Encoding.UTF8.GetBytes("<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'/>");
            byte[] xml = System.Text.Encoding.UTF8.GetBytes("<TdgssUserConfigFile/>");
            File.WriteAllBytes(Path.Combine(work, "in", "SDKExtensions.xsd"), schema);
            File.WriteAllBytes(Path.Combine(work, "in", "TdgssUserConfigFile.xml"), xml);

            string output;
            // /xmlconfig:in is accepted where other tests pass /xml:in, and the run ends with exit
            // code 0.
            Assert.Equal(0, Run(out output, "/alpath:al", "/schema:in", "/xmlconfig:in", "/out:out", "/delaysign-", "/productversion:2.1"));
            Assert.Contains("Executing: al/Al.exe /target:library ", output);

            // Loading from bytes leaves the file unlocked, so Dispose can still delete the folder.
            Assembly built = Assembly.Load(File.ReadAllBytes(Path.Combine(work, "out", "Teradata.Net.Security.TdgssExtensions.dll")));
            // Each resource name joins a fixed namespace prefix with the input file's name, and
            // the content must match byte for byte.
            Assert.Equal(schema, ReadResource(built, "Teradata.Net.Security.SDKExtensions.xsd"));
            Assert.Equal(xml, ReadResource(built, "Teradata.Net.Security.TdgssUserConfigFile.xml"));
            Assert.Equal("2.1", built.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);

            // A linker that writes more than a pipe holds runs to its end, and its exit code is the tool's.
            Directory.CreateDirectory(Path.Combine(work, "loud"));
            File.WriteAllText(Path.Combine(work, "loud", "Al.exe"), "#!/bin/sh\nhead -c 300000 /dev/zero | tr '\\0' x\necho failed >&2\nexit 3\n");
            Process.Start("chmod", "+x " + Path.Combine(work, "loud", "Al.exe")).WaitForExit();
            Assert.Equal(3, Run(out output, "/alpath:loud", "/schema:in", "/xml:in", "/out:out"));
            // Both of the linker's streams reach the tool's output in order, and the tool returns
            // the linker's exit code.
            Assert.Contains(new string('x', 300000) + "\nfailed\n", output);
        }

        [Fact]
        public void MissingLinkerListsThePlacesTried()
        {
            // The al folder exists but is empty, so the given path fails first and the search
            // falls back to PATH and then the current directory before exit code 1.
            Directory.CreateDirectory(Path.Combine(work, "al"));
            string output;
            Assert.Equal(1, Run(out output, "/alpath:al", "/schema:in", "/xml:in", "/out:out"));
            Assert.Contains("al/Al.exe does not exist.", output);
            Assert.Contains("Looking in the folders of the PATH environment variable:", output);
            Assert.Contains("Looking in the current directory:\n  Trying Al.exe", output);
            Assert.EndsWith("Error: the assembly linker (Al.exe) was not found. Use /alpath:<pathname> to give the folder that holds it.\n", output);
            Assert.DoesNotContain("Executing", output);
        }

        private static byte[] ReadResource(Assembly assembly, string name)
        {
            // GetManifestResourceStream returns null for an unknown name, so a missing resource
            // fails the test at stream.Length.
            using (Stream stream = assembly.GetManifestResourceStream(name))
            {
                byte[] data = new byte[stream.Length];
                stream.Read(data, 0, data.Length);
                return data;
            }
        }
    }
}
