/*
 * Three separate checks of shared helpers. Command-line parsing must keep the known switches and
 * drop an unknown switch and an unknown register name. The log controller must write an error
 * entry, with its exception text, to a file path set at run time. A sortable binding list must
 * reorder its own items when a bound grid sorts a column.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CalraNor.Helpers;
using CalraNor.Logging;
using OneClickShipSvc;
using Xunit;

namespace OneClickShip.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ParseSkipsAnUnknownSwitchAndAnUnknownRegister()
        {
            // The array starts with the executable name, in the shape
            // Environment.GetCommandLineArgs returns. "/okand" with its value "x" and the register
            // "REG_ID_NOTHING" are the inputs that must be passed over without failing the parse.
            var args = new[] { "OneClickShip.exe", "/okand", "x", "/id", "7", "/register", "REG_ID_NOTHING", "/nogui" };

            var p = CommandLineParams.Parse(args);

            Assert.Equal("7", p.DocumentNumber);
            // An unrecognised register name leaves Register at None rather than throwing.
            Assert.Equal(VismaRegisterCommandLine.None, p.Register);
            Assert.Null(p.VismaPath);
            Assert.True(p.DisableGui);
        }

        [Fact]
        public void ItemErrorWritesToTheLogFileSetByChangeLogFileName()
        {
            // A new GUID folder keeps runs apart. The folder does not exist beforehand, so the
            // file can only be found if the appender creates the path.
            var file = Path.Combine(Path.GetTempPath(), "ocs-log-" + Guid.NewGuid().ToString("N"), "OneClickShip.log");
            LogController.Init();
            LogController.ChangeLogFileName("LogFileAppender", file);

            LogController.Instance.ItemError("Misslyckades att hantera order 1001", new InvalidOperationException("ingen order"));

            string text;
            // FileShare.ReadWrite lets the file be read while the logger may still hold it open
            // for writing.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
                text = reader.ReadToEnd();
            }
            Assert.Contains("ERROR", text);
            Assert.Contains("Misslyckades att hantera order 1001", text);
            Assert.Contains("ingen order", text);
        }

        [Fact]
        public void SortableBindingListSortsWhenTheGridSortsAColumn()
        {
            var items = new[]
            {
                new GetDocumentListResponseItem { DocumentNo = 3, CustomerName = "Cesar" },
                new GetDocumentListResponseItem { DocumentNo = 1, CustomerName = "Adam" },
                new GetDocumentListResponseItem { DocumentNo = 2, CustomerName = "Bertil" },
            };
            var list = new SortableBindingList<GetDocumentListResponseItem>(items);
            using (var form = new Form())
            using (var grid = new DataGridView { AutoGenerateColumns = true })
            {
                form.Controls.Add(grid);
                grid.DataSource = new BindingSource { DataSource = list };
                // CreateControl makes the grid bind and generate its columns before one is looked
                // up by its DataPropertyName.
                form.CreateControl();

                var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == nameof(GetDocumentListResponseItem.CustomerName));
                grid.Sort(column, ListSortDirection.Descending);
            }

            // The checks read the list itself after the grid is disposed, so they prove the list's
            // own order changed. DocumentNo following the names shows that whole items moved, not
            // just one property.
            Assert.Equal(new[] { "Cesar", "Bertil", "Adam" }, list.Select(i => i.CustomerName));
            Assert.Equal(new long[] { 3, 2, 1 }, list.Select(i => i.DocumentNo));
        }
    }
}
