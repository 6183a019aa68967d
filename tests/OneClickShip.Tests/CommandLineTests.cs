using CalraNor.Helpers;
using CalraNor.Models;
using OneClickShip.Controllers;
using OneClickShip.Helpers.Application;
using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace OneClickShip.Tests
{
    /// <summary>
    /// The installer's /setup and /uninstall, the arguments of Visma's integration menu and the
    /// single-instance pipe, each joined as Program.Main joins them: ApplicationController.Init
    /// first, then SetupController or ApplicationCommandLines.
    /// </summary>
    [Collection("Settings")]
    public class CommandLineTests : IDisposable
    {
        private readonly StandIn visma;
        private readonly string dir;
        private readonly string dataDir;
        private readonly string commonFiles;
        private readonly string company;
        private readonly string oldCurrentDirectory;
        private readonly string appConfig;
        private readonly string appConfigOld;

        public CommandLineTests()
        {
            // The stand-in Visma folder and company, registered as the installed program registers them.
            visma = new StandIn();
            commonFiles = visma.CommonFiles;
            company = visma.CompanyPath;
            dir = Path.Combine(visma.Root, "install");
            dataDir = Path.Combine(visma.Root, "data");
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(dataDir);

            // Program.Main: the data folder, then the three menu entries.
            SettingsModel.DataPath = dataDir;
            if (!ApplicationController.AdkMenuItems.Any())
            {
                typeof(ApplicationController).GetMethod("Init", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }

            // setup.xml is read from the folder the installer starts the program in.
            oldCurrentDirectory = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);

            appConfig = Path.Combine(Path.GetDirectoryName(typeof(SetupController).Assembly.Location), "OneClickShip.exe.config");
            appConfigOld = appConfig + DateTime.Now.ToString("yyyyMMdd") + ".old";
            File.Delete(appConfigOld);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldCurrentDirectory);
            try { File.Delete(appConfigOld); } catch { }
            visma.Dispose();
        }

        private void WriteSetupXml(string companyPath, string apiKey)
        {
            var config = new XElement("VismaSetupConfig",
                new XElement("VismaAdminInstallDir", visma.ProgramFolder),
                new XElement("VismaAdminCommonFilesDir", commonFiles),
                new XElement("CompanyUsername", "ADM"),
                new XElement("CompanySQLAuthMode", "1"));
            if (companyPath != null)
            {
                config.AddFirst(new XElement("CompanyPath", companyPath));
            }
            new XDocument(new XElement("Setup", config, new XElement("SettingsModel", new XElement("TAApiKey", apiKey))))
                .Save(Path.Combine(dir, "setup.xml"));
        }

        private XElement UiConfig()
        {
            return XDocument.Load(Path.Combine(dataDir, OneClickShipLib.Defs.UIConfigFile)).Root;
        }

        private List<XElement> MenuItems()
        {
            return XDocument.Load(Path.Combine(commonFiles, "DynamicMenu.xml")).Descendants("MenuItem").ToList();
        }

        /// <summary>
        /// The command line Visma starts for a menu entry, with its fields filled in.
        /// </summary>
        private string[] VismaStarts(AdkMenuItem item, string orderNo)
        {
            var line = item.Params.Replace("%F", company).Replace("%R", "REG_ID_ORDER").Replace("%U", orderNo).Replace("%G", commonFiles);
            return new[] { item.ExePath }.Concat(line.Split(' ')).ToArray();
        }

        [Fact]
        public void Setup_WritesTheConfigTheSettingsAndThreeMenuEntries()
        {
            WriteSetupXml(company, "setup-key");

            SetupController.Setup();

            Assert.True(File.Exists(appConfig));
            Assert.True(File.Exists(appConfigOld));
            Assert.Equal(XDocument.Load(appConfigOld).ToString(), XDocument.Load(appConfig).ToString());

            var ui = UiConfig();
            Assert.Equal(company, (string)ui.Element("CompanyPath"));
            Assert.Equal(commonFiles, (string)ui.Element("CommonFiles"));
            Assert.Equal("ADM", (string)ui.Element("CompanyUsername"));
            Assert.Equal("1", (string)ui.Element("CompanySQLAuthModeAsInt"));
            SettingsModel.Load();
            Assert.Equal("setup-key", SettingsModel.Instance.TAApiKey);

            var items = MenuItems();
            Assert.Equal(new[] { "OneClickShip-1", "OneClickShip-2", "OneClickShip-3" }, items.Select(q => (string)q.Attribute("App")));
            Assert.All(items, q => Assert.Equal("REG_ID_ORDER", (string)q.Attribute("ModuleId")));
            Assert.Equal(new[] { "Click To Ship", "OneClickShip orderlista", "Skicka alla till Unifaun Online" }, items.Select(q => q.Value));
            Assert.Equal("/vismapath %F /register %R /id %U /commonfiles %G /none", (string)items[0].Attribute("Parameters"));
            Assert.Equal("/vismapath %F", (string)items[1].Attribute("Parameters"));
            Assert.Equal("/vismapath %F /register %R /id %U /commonfiles %G /sendall", (string)items[2].Attribute("Parameters"));
        }

        [Fact]
        public void Setup_WithoutCompanyPath_KeepsTheCompanyAndAppliesTheRest()
        {
            WriteSetupXml(company, "first-key");
            SetupController.Setup();
            File.Delete(appConfigOld);

            WriteSetupXml(null, "second-key");
            File.Delete(Path.Combine(commonFiles, "DynamicMenu.xml"));
            SetupController.Setup();

            Assert.Equal(company, (string)UiConfig().Element("CompanyPath"));
            SettingsModel.Load();
            Assert.Equal("second-key", SettingsModel.Instance.TAApiKey);
            Assert.Equal(3, MenuItems().Count);
        }

        [Fact]
        public void Setup_WithoutSetupXml_ChangesNothing()
        {
            SetupController.Setup();

            Assert.False(File.Exists(appConfigOld));
            Assert.False(File.Exists(Path.Combine(commonFiles, "DynamicMenu.xml")));
            Assert.False(File.Exists(Path.Combine(dataDir, OneClickShipLib.Defs.UIConfigFile)));
        }

        [Fact]
        public void Uninstall_RemovesOnlyTheProgramsMenuEntries()
        {
            new XDocument(new XElement("DynamicMenuSetup",
                new XElement("MenuItem", new XAttribute("Path", "other.exe"), new XAttribute("App", "Other-1"), "Annat program"))).Save(Path.Combine(commonFiles, "DynamicMenu.xml"));
            WriteSetupXml(company, "key");
            SetupController.Setup();
            Assert.Equal(4, MenuItems().Count);

            SetupController.Uninstall();

            Assert.Equal(new[] { "Other-1" }, MenuItems().Select(q => (string)q.Attribute("App")));
        }

        [Fact]
        public void MenuArguments_GiveTheOrderTheRegisterAndTheAction()
        {
            var items = ApplicationController.AdkMenuItems;

            var open = ApplicationCommandLines.Parse(VismaStarts(items[0], "1001"));
            Assert.Equal(CommandLineActionTypes.None, open.Action);
            Assert.Equal(VismaRegisterCommandLine.OrderManagement, open.Register);
            Assert.Equal("1001", open.DocumentNumber);
            Assert.Equal(company, open.VismaPath);

            var list = ApplicationCommandLines.Parse(VismaStarts(items[1], "1001"));
            Assert.Equal(CommandLineActionTypes.None, list.Action);
            Assert.Equal(VismaRegisterCommandLine.None, list.Register);
            Assert.Null(list.DocumentNumber);

            var all = ApplicationCommandLines.Parse(VismaStarts(items[2], "1001"));
            Assert.Equal(CommandLineActionTypes.All, all.Action);

            var send = ApplicationCommandLines.Parse(VismaStarts(items[0], "1001").Concat(new[] { "/send" }).ToArray());
            Assert.Equal(CommandLineActionTypes.Send, send.Action);
            Assert.Equal("1001", send.DocumentNumber);

            var invoice = ApplicationCommandLines.Parse(new[] { "OneClickShip.exe", "/register", "REG_ID_INVOICE", "/id", "7" });
            Assert.Equal(VismaRegisterCommandLine.Invoicing, invoice.Register);
        }

        [Fact]
        public void SecondStart_HandsItsArgumentsToTheFirst()
        {
            // Program.Main, PipeMode 1: the first start finds no pipe and listens.
            PipeHelper.PipeName = "OneClickShip" + Environment.UserName + Guid.NewGuid().ToString("N");
            Assert.False(PipeHelper.SendToPipe(new[] { "OneClickShip.exe" }));
            PipeHelper.StartNewPipes = true;
            PipeHelper.Instance.Init();

            string[] got = null;
            var arrived = new ManualResetEventSlim();
            EventHandler<PipeHelper.PipeCommandArgs> handler = (s, e) => { got = e.Args; arrived.Set(); };
            PipeHelper.Instance.OnNewCommand += handler;
            try
            {
                // The second start sends its command line and exits.
                Assert.True(PipeHelper.SendToPipe(VismaStarts(ApplicationController.AdkMenuItems[0], "1003")));
                Assert.True(arrived.Wait(10000));
            }
            finally
            {
                PipeHelper.Instance.OnNewCommand -= handler;
                PipeHelper.Instance.Dispose();
            }

            var cmd = ApplicationCommandLines.Parse(got);
            Assert.Equal("1003", cmd.DocumentNumber);
            Assert.Equal(VismaRegisterCommandLine.OrderManagement, cmd.Register);
            Assert.Equal(company, cmd.VismaPath);
        }
    }
}
