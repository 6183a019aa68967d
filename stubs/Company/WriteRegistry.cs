// Stand-in for what the Visma Administration installer writes to the registry: the App Paths key of
// SpcsAdm.exe that AdkRegInfo and AdkRegistryInfo read. Mono keeps the registry in files.
// Usage: mono WriteRegistry.exe <common files folder> <companies folder> <program folder>
using System;
using System.IO;
using Microsoft.Win32;

static class WriteRegistry
{
    const string Key = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.exe";

    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: WriteRegistry.exe <common files> <companies folder> <program folder>");
            return 2;
        }
        using (var key = Registry.LocalMachine.CreateSubKey(Key))
        {
            key.SetValue("CommonFiles", args[0]);
            key.SetValue("CommonApp", args[0]);
            key.SetValue("AdkDll", args[0]);
            key.SetValue("AdmIni", Path.Combine(args[0], "SPCSAdm.ini"));
            key.SetValue("DefaultCompanyPath", args[1]);
            key.SetValue("Path", args[2]);
            key.SetValue("InstallType", "Standalone");
            key.SetValue("InstalledTypeForSql", "SQLite");
            key.SetValue("XSQL", "1");
            key.SetValue("Share", "0");
        }
        Console.WriteLine("HKLM\\" + Key + " -> " + args[0]);
        return 0;
    }
}
