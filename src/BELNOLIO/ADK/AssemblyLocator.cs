/*
 * Helps the runtime find the AdkNet4Wrapper assembly by searching three folders given at start-up.
 * Init stores the folders and hooks the application domain's AssemblyLoad and AssemblyResolve
 * events. Every loaded assembly is recorded by full name. A failed resolve checks that record
 * first and then searches the folders, but only for AdkNet4Wrapper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;

namespace BELNOLIO.Adk;

public static class AssemblyLocator
{
    private static Dictionary<string, Assembly> assemblies;

    private static string _adkDllPath;

    private static string _programPath;

    private static string _vismaInstallationPath;

    private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public static event EventHandler<string> AssemblyFound;

    public static void Init(string adkDllPath, string programPath, string vismaInstallationPath)
    {
        Console.WriteLine("AssemblyLocator.Init()");
        // The dictionary is created before the handlers are attached, so neither handler ever sees
        // it null.
        assemblies = new Dictionary<string, Assembly>();
        _adkDllPath = adkDllPath;
        _programPath = programPath;
        _vismaInstallationPath = vismaInstallationPath;
        AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
        AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
    }

    private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
        // A name loaded before is answered from the record. Any other name that is not the wrapper
        // gets null, which leaves resolution to fail as usual.
        if (!assemblies.TryGetValue(args.Name, out var value) && args.Name.Contains("AdkNet4Wrapper,"))
        {
            return TryLoadAdminDLL("AdkNet4Wrapper.dll");
        }
        return value;
    }

    private static Assembly TryLoadAdminDLL(string dllfile)
    {
        // Folders are tried in this order and empty ones are skipped; the first folder holding the
        // file wins and AssemblyFound is raised before loading. A load error is rethrown, so later
        // folders are not tried. Null means no folder had the file.
        string[] array = new string[3] { _adkDllPath, _programPath, _vismaInstallationPath };
        foreach (string text in array)
        {
            if (string.IsNullOrEmpty(text))
            {
                continue;
            }
            string fileName = System.IO.Path.Combine(text, dllfile);
            try
            {
                if (File.Exists(fileName))
                {
                    AssemblyLocator.AssemblyFound?.Invoke(null, fileName);
                    logger.Debug("AdkNet4Wrapper found: " + fileName);
                    return Assembly.Load(AssemblyName.GetAssemblyName(fileName));
                }
            }
            catch (Exception ex)
            {
                logger.Error("Error when loading AdkNet4Wrapper from \"" + fileName + "\": " + ex.Message);
                throw;
            }
        }
        return null;
    }

    private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
    {
        Assembly loadedAssembly = args.LoadedAssembly;
        // Keyed by full name, so a later load with the same name replaces the earlier entry.
        assemblies[loadedAssembly.FullName] = loadedAssembly;
    }
}
