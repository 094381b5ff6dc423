/*
 * Drives the trace-level form through its buttons and text boxes, and through Program.Main by
 * reflection, then checks the XML config files that saving writes. Each test gets a fresh form
 * shown at the WARN level and a private temp folder, and Dispose removes both. SetLevels and Save
 * are the usual path: pick a level, apply it, set the log path, then click save while
 * Dialogs.Answer replies to each dialog that opens. AssertWritten and Switches read the saved file
 * back through XPath and compare it with Components.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using WindowsApplication1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the trace-level window as Program.Main builds it and reads back the files it writes.
    /// </summary>
    public class SetLogLevelTests : IDisposable
    {
        /// <summary>
        /// The combo box names that Levels reads, in this order; AssertWritten also expects the
        /// saved switches in exactly this order, so the form must write them the same way.
        /// </summary>
        private static readonly string[] Components = { "TdCommand", "TdConnection", "TdDataAdapter", "TdDataReader", "TdError", "TdException",
            "TdLobs", "TdParameter", "TdSchemaCollections", "TdTransaction", "TdTypes", "TdWpLcc", "TdWpSession" };

        /// <summary>
        /// A folder per test instance keeps one test's config files away from another's; Dispose
        /// deletes it recursively.
        /// </summary>
        private readonly string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly SetLogLevel form = new SetLogLevel((int)LoggingLevel.WARN);

        public SetLogLevelTests()
        {
            // The form is shown because Button.PerformClick only raises Click when the button can
            // be selected, which needs it visible.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(work, true);
        }

        private List<int> Levels(Form window)
        {
            List<int> levels = new List<int>();
            foreach (string name in Components)
            {
                // SelectedIndex is the level as a list position, so the returned values are
                // compared with plain indexes such as 5 or 6.
                levels.Add(Dialogs.Get<ComboBox>(window, name).SelectedIndex);
            }
            return levels;
        }

        private void SetLevels(int level, string logFile)
        {
            Dialogs.Get<ComboBox>(form, "DefaultLevel").SelectedIndex = level;
            Dialogs.Get<Button>(form, "applyLevel").PerformClick();
            Dialogs.Get<TextBox>(form, "logFileText").Text = logFile;
        }

        private List<string> Save(string configFile, DialogResult answer)
        {
            Dialogs.Get<TextBox>(form, "configFileText").Text = configFile;
            // Every dialog the save click opens gets the same answer; the returned list is what
            // the tests compare against the expected dialog texts, and it is empty when no dialog
            // appeared.
            return Dialogs.Answer(() => Dialogs.Get<Button>(form, "save").PerformClick(), f => answer);
        }

        private static Dictionary<string, string> Switches(XmlDocument xml)
        {
            Dictionary<string, string> switches = new Dictionary<string, string>();
            foreach (XmlElement add in xml.SelectNodes("/configuration/system.diagnostics/switches/add"))
            {
                // Dictionary.Add throws on a repeated name, so a config with a duplicated switch
                // fails here rather than passing silently.
                switches.Add(add.GetAttribute("name"), add.GetAttribute("value"));
            }
            return switches;
        }

        private void AssertWritten(string configFile, string level, string logFile)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(configFile);
            Dictionary<string, string> switches = Switches(xml);
            // Keys of a dictionary filled only by Add come out in insertion order, so this checks
            // both which switches exist and their document order.
            Assert.Equal(Components, switches.Keys);
            Assert.All(switches.Values, value => Assert.Equal(level, value));
            XmlNodeList listeners = xml.SelectNodes("/configuration/system.diagnostics/trace/listeners/add[@name='TdListener']");
            // Exactly one listener of that name must exist, so a second save must replace it, not
            // append another.
            Assert.Equal(1, listeners.Count);
            Assert.Equal(logFile, ((XmlElement)listeners[0]).GetAttribute("initializeData"));
            Assert.Equal("System.Diagnostics.TextWriterTraceListener", ((XmlElement)listeners[0]).GetAttribute("type"));
        }

        [Fact]
        public void FirstArgumentSetsTheStartingLevel()
        {
            // Main is static and non-public, so it is found by name with NonPublic binding and
            // then run synchronously through Invoke.
            MethodInfo main = typeof(SetLogLevel).Assembly.GetType("WindowsApplication1.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // Each argument maps to the index it should select: "--dbg", "dbg" and "-ext" show
            // that the prefix may be "--", "-", "/" or nothing, and with no argument at all the
            // level is 1, the same as "/trace".
            foreach (KeyValuePair<string, int> start in new Dictionary<string, int> { { "--dbg", 6 }, { "/none", 0 }, { "-ext", 4 }, { "dbg", 6 }, { "/trace", 1 }, { "", 1 } })
            {
                List<int> levels = null;
                // An empty key stands for starting with no arguments, not for passing an empty
                // string.
                string[] args = start.Key == "" ? new string[0] : new[] { start.Key };
                Dialogs.Answer(() => main.Invoke(null, new object[] { args }), window =>
                {
                    levels = Levels(window);
                    // The thirteen component levels plus DefaultLevel make the fourteen values
                    // checked below; Cancel closes the window so Invoke returns.
                    levels.Add(Dialogs.Get<ComboBox>(window, "DefaultLevel").SelectedIndex);
                    return DialogResult.Cancel;
                });
                // If the window never opened, levels is still null and this line throws, so the
                // count also proves the callback ran.
                Assert.Equal(14, levels.Count);
                Assert.All(levels, level => Assert.Equal(start.Value, level));
            }
        }

        [Fact]
        public void ApplyLevelCopiesTheDefaultLevelToEveryComponent()
        {
            // TdLobs is set apart from the default first, so the assertion shows apply overwrites
            // a differing component.
            Dialogs.Get<ComboBox>(form, "TdLobs").SelectedIndex = 0;
            Dialogs.Get<ComboBox>(form, "DefaultLevel").SelectedIndex = 5;
            Dialogs.Get<Button>(form, "applyLevel").PerformClick();
            Assert.All(Levels(form), level => Assert.Equal(5, level));
        }

        [Fact]
        public void BrowseFillsThePathsAndCancelKeepsThem()
        {
            string picked = Path.Combine(work, "app.exe.config");
            // The file is written so that the path the dialog returns exists.
            File.WriteAllText(picked, "<configuration/>");
            Dialogs.Answer(() => Dialogs.Get<Button>(form, "browse").PerformClick(), dialog =>
            {
                return Dialogs.PickFile(dialog, picked);
            });
            Assert.Equal(picked, Dialogs.Get<TextBox>(form, "configFileText").Text);

            Dialogs.Answer(() => Dialogs.Get<Button>(form, "browseLog").PerformClick(), dialog => DialogResult.Cancel);
            // Cancelling the log browse leaves the starting log path unchanged, and the form stays
            // open.
            Assert.Equal("c:\\TdTrace.log", Dialogs.Get<TextBox>(form, "logFileText").Text);
            Assert.True(form.Visible);
        }

        [Fact]
        public void SaveToAnApplicationPathCreatesItsConfigOnlyAfterYes()
        {
            string app = Path.Combine(work, "app.exe");
            // The ampersand must be escaped in XML, so reading it back unchanged shows the form
            // writes the path as text and not as raw markup.
            string log = Path.Combine(work, "a&b.log");
            SetLevels(3, log);

            // An application path makes the form offer to create the matching .config file;
            // answering No shows exactly that one prompt and writes nothing.
            Assert.Equal(new[] { "Configuration File: Configuration File does not exist.  Create File?" }, Save(app, DialogResult.No));
            Assert.False(File.Exists(app + ".config"));

            Save(app, DialogResult.Yes);
            AssertWritten(app + ".config", "3", log);
        }

        [Fact]
        public void SaveToAnExistingConfigUpdatesWithoutDuplicates()
        {
            string config = Path.Combine(work, "app.exe.config");
            SetLevels(2, "first.log");
            Save(Path.Combine(work, "app.exe"), DialogResult.Yes);

            SetLevels(6, "second.log");
            // Pointing straight at the existing config asks nothing, even though the answer given
            // would be Yes.
            Assert.Empty(Save(config, DialogResult.Yes));
            SetLevels(0, "third.log");
            Save(config, DialogResult.Yes);
            // After three saves, AssertWritten's Add and its listener count of one confirm no
            // switch or listener was duplicated.
            AssertWritten(config, "0", "third.log");
        }

        [Fact]
        public void SaveAddsTheMissingSections()
        {
            string bare = Path.Combine(work, "bare.config");
            // The three files lack, respectively, the whole diagnostics section, the switches and
            // trace sections, and the form's listener and most of its switches.
            File.WriteAllText(bare, "<configuration><appSettings><add key='k' value='v'/></appSettings></configuration>");
            string noSwitches = Path.Combine(work, "diag.config");
            File.WriteAllText(noSwitches, "<configuration><system.diagnostics><sources/></system.diagnostics></configuration>");
            string noListener = Path.Combine(work, "listeners.config");
            File.WriteAllText(noListener, "<configuration><system.diagnostics><switches><add name='TdLobs' value='1'/><add name='Other' value='9'/></switches>"
                + "<trace><listeners><add name='Console' type='System.Diagnostics.ConsoleTraceListener'/></listeners></trace></system.diagnostics></configuration>");
            SetLevels(4, "trace.log");

            Save(bare, DialogResult.Yes);
            AssertWritten(bare, "4", "trace.log");
            XmlDocument xml = new XmlDocument();
            xml.Load(bare);
            // Sections unrelated to tracing survive the save untouched.
            Assert.Equal("v", ((XmlElement)xml.SelectSingleNode("/configuration/appSettings/add[@key='k']")).GetAttribute("value"));

            Save(noSwitches, DialogResult.Yes);
            AssertWritten(noSwitches, "4", "trace.log");

            Save(noListener, DialogResult.Yes);
            xml.Load(noListener);
            // A foreign switch keeps its value while TdLobs is updated; thirteen components plus
            // Other give fourteen switches.
            Assert.Equal("9", Switches(xml)["Other"]);
            Assert.Equal("4", Switches(xml)["TdLobs"]);
            Assert.Equal(14, Switches(xml).Count);
            // The existing Console listener is kept alongside the added one, giving two.
            Assert.Equal(2, xml.SelectNodes("/configuration/system.diagnostics/trace/listeners/add").Count);
            Assert.Equal("trace.log", ((XmlElement)xml.SelectSingleNode("//listeners/add[@name='TdListener']")).GetAttribute("initializeData"));
        }

        [Fact]
        public void SaveReportsAnEmptyPathAndMalformedXml()
        {
            // An empty path produces one error dialog and nothing else.
            Assert.Equal(new[] { "Error: A configuration file has not been specified" }, Save("", DialogResult.OK));

            string broken = Path.Combine(work, "broken.config");
            File.WriteAllText(broken, "<configuration><system.diagnostics>");
            List<string> seen = Save(broken, DialogResult.OK);
            Assert.Single(seen);
            Assert.StartsWith(": Unexpected end of file", seen[0]);
            // A config that fails to parse gives one message and is left exactly as it was.
            Assert.Equal("<configuration><system.diagnostics>", File.ReadAllText(broken));

            string missing = Path.Combine(work, "missing.config");
            // A missing path that is not an application path is reported as an error instead of
            // being created.
            Assert.StartsWith(": Could not find file", Assert.Single(Save(missing, DialogResult.OK)));
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void HelpOpensItsDialogAndExitClosesTheWindow()
        {
            Assert.Equal(new[] { "Set Logging/Tracing Level Help: helpForm" },
                Dialogs.Answer(() => Dialogs.Get<Button>(form, "help").PerformClick(), dialog => DialogResult.OK));
            Assert.True(form.Visible);

            // Exit disposes the form rather than only hiding it.
            Dialogs.Get<Button>(form, "Exit").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
