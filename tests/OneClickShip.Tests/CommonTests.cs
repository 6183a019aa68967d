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
        public void ParseReadsTheVismaMenuCommandLine()
        {
            // What Visma starts for AdkMenuItem.StandardAdkMenuParams + "/none", with a company
            // folder that has a space in its name.
            var args = new[] { "OneClickShip.exe", "/vismapath", @"C:\Ftg\Demo", "AB", "/register", "REG_ID_ORDER", "/id", "1001", "/commonfiles", @"C:\Gemensamma", "/none" };

            var p = CommandLineParams.Parse(args);

            Assert.Equal("1001", p.DocumentNumber);
            Assert.Equal(VismaRegisterCommandLine.OrderManagement, p.Register);
            Assert.Equal(@"C:\Ftg\Demo AB", p.VismaPath);
            Assert.Equal(@"C:\Gemensamma", p.CommonFiles);
            Assert.False(p.DisableGui);
            Assert.False(p.Shutdown);
        }

        [Fact]
        public void ParseSkipsAnUnknownSwitchAndAnUnknownRegister()
        {
            var args = new[] { "OneClickShip.exe", "/okand", "x", "/id", "7", "/register", "REG_ID_NOTHING", "/nogui" };

            var p = CommandLineParams.Parse(args);

            Assert.Equal("7", p.DocumentNumber);
            Assert.Equal(VismaRegisterCommandLine.None, p.Register);
            Assert.Null(p.VismaPath);
            Assert.True(p.DisableGui);
        }

        [Fact]
        public void SecondSendToPipeReachesTheListeningInstance()
        {
            PipeHelper.PipeName = "OneClickShipTest" + Guid.NewGuid().ToString("N");
            string[] received = null;
            var arrived = new ManualResetEventSlim();
            EventHandler<PipeHelper.PipeCommandArgs> handler = (s, e) => { received = e.Args; arrived.Set(); };
            PipeHelper.Instance.OnNewCommand += handler;
            try
            {
                PipeHelper.StartNewPipes = true;
                PipeHelper.Instance.Init();

                Assert.True(PipeHelper.SendToPipe(new[] { "OneClickShip.exe", "/id", "1001" }));
                Assert.True(arrived.Wait(5000));
                Assert.Equal(new[] { "OneClickShip.exe", "/id", "1001" }, received.Select(a => a.Trim()));
            }
            finally
            {
                PipeHelper.Instance.OnNewCommand -= handler;
                PipeHelper.Instance.Dispose();
            }
        }

        [Fact]
        public void SendToPipeIsFalseWhenNoInstanceListens()
        {
            PipeHelper.PipeName = "OneClickShipTest" + Guid.NewGuid().ToString("N");

            Assert.False(PipeHelper.SendToPipe(new[] { "OneClickShip.exe", "/id", "1001" }));
        }

        [Fact]
        public void ItemErrorWritesToTheLogFileSetByChangeLogFileName()
        {
            var file = Path.Combine(Path.GetTempPath(), "ocs-log-" + Guid.NewGuid().ToString("N"), "OneClickShip.log");
            LogController.Init();
            LogController.ChangeLogFileName("LogFileAppender", file);

            LogController.Instance.ItemError("Misslyckades att hantera order 1001", new InvalidOperationException("ingen order"));

            string text;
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
                form.CreateControl();

                var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == nameof(GetDocumentListResponseItem.CustomerName));
                grid.Sort(column, ListSortDirection.Descending);
            }

            Assert.Equal(new[] { "Cesar", "Bertil", "Adam" }, list.Select(i => i.CustomerName));
            Assert.Equal(new long[] { 3, 2, 1 }, list.Select(i => i.DocumentNo));
        }
    }
}
