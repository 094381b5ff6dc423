using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using QueryAll;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives QueryAll's main window as Program starts it, on the provider stand-in (PostgreSQL) and
    /// on Mono.Data.Sqlite.
    /// </summary>
    public class QueryAllTests : IDisposable
    {
        private const string TdConnection = "Host=127.0.0.1;Username=queryall;Password=queryall;Database=queryall";
        private readonly string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly MainForm form = new MainForm();

        public QueryAllTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            Dialogs.Answer(() => form.Dispose(), dialog => DialogResult.Yes);
            Directory.Delete(work, true);
        }

        private static int ProviderIndex(string invariantName)
        {
            DataTable providers = DbProviderFactories.GetFactoryClasses();
            for (int i = 0; i < providers.Rows.Count; i++)
            {
                if (providers.Rows[i][2].ToString() == invariantName)
                {
                    return i;
                }
            }
            throw new ArgumentException(invariantName);
        }

        /// <summary>
        /// Connects through the connect dialog; returns the windows that opened.
        /// </summary>
        private List<string> Connect(string invariantName, string connectionString)
        {
            return Dialogs.Answer(() => Dialogs.Get<ToolStripButton>(form, "connectBtn").PerformClick(), dialog =>
            {
                if (dialog is connectForm)
                {
                    Dialogs.Get<ComboBox>(dialog, "providerComboBox").SelectedIndex = ProviderIndex(invariantName);
                    Dialogs.Get<ComboBox>(dialog, "connStrComboBox").Text = connectionString;
                    Dialogs.Get<Button>(dialog, "okBtn").PerformClick();
                }
                return DialogResult.OK;
            });
        }

        private List<string> Execute(string sql, string menuItem)
        {
            Dialogs.Get<RichTextBox>(form, "SQLBox").Text = sql;
            return Dialogs.Answer(() => Dialogs.Get<ToolStripMenuItem>(form, menuItem).PerformClick(), dialog => DialogResult.OK);
        }

        private DataTable Result(int index)
        {
            return Dialogs.Get<QAResultCollection>(form, "Results").Item(index).ResultTable;
        }

        [Fact]
        public void ConnectsAndSelectsOnBothProviders()
        {
            Assert.Equal(new[] { "Connect: connectForm" }, Connect("Teradata.Client.Provider", TdConnection));
            Assert.Equal("Status: Connected", Dialogs.Get<ToolStripStatusLabel>(form, "statusLabel").Text);
            Assert.Empty(Execute("select 1 as a, 'x' as s", "executeReaderMenuItem"));
            Assert.Equal(new object[] { "1", "x" }, Result(0).Rows[0].ItemArray);
            Assert.Equal(Result(0), Dialogs.Get<DataGridView>(form, "resultDataGridView").DataSource);

            Dialogs.Answer(() => Dialogs.Get<ToolStripButton>(form, "disconnectBtn").PerformClick(), dialog => DialogResult.Yes);
            // Mono.Data.Sqlite has no Restrictions collection; QueryAll shows its error and goes on.
            Assert.Equal(new[] { "Connect: connectForm", ": Specified method is not supported." },
                Connect("Mono.Data.Sqlite", "Data Source=" + Path.Combine(work, "q.db")));
            Assert.Empty(Execute("select 2 as b", "executeReaderMenuItem"));
            Assert.Equal(new object[] { "2" }, Result(0).Rows[0].ItemArray);
        }
    }
}
