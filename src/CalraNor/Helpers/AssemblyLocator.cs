/*
 * Records each assembly the current AppDomain loads, keyed by full name, and answers the domain's
 * resolve requests from that record. If a requested name is not recorded and contains
 * AdkNet4Wrapper, the DLL is searched for in the folders given to Init. Init creates the
 * dictionary before attaching both handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CalraNor.Logging;

namespace CalraNor.Helpers
{
    public static class AssemblyLocator
    {
        private static Dictionary<string, Assembly> assemblies;
        private static string _adkDllPath;
        private static string _programPath;
        private static string _vismaInstallationPath;

        public static void Init(string adkDllPath, string programPath, string vismaInstallationPath)
        {
            // Calling Init again replaces the dictionary and attaches the handlers a second time.
            assemblies = new Dictionary<string, Assembly>();
            _adkDllPath = adkDllPath;
            _programPath = programPath;
            _vismaInstallationPath = vismaInstallationPath;
            AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly assembly;
            // A hit needs args.Name to match a recorded full name exactly. Any other unrecorded
            // name returns null, leaving the failure to the runtime.
            if (!assemblies.TryGetValue(args.Name, out assembly))
            {
                if (args.Name.Contains("AdkNet4Wrapper,"))
                {
                    assembly = TryLoadAdminDLL("AdkNet4Wrapper.dll");
                }
            }
            return assembly;
        }

        private static Assembly TryLoadAdminDLL(string dllfile)
        {
            try
            {
                // The folders are tried in this order. Null or empty entries are skipped, and the
                // first folder holding the file wins.
                string[] dlls = new string[] { _adkDllPath, _programPath, _vismaInstallationPath };
                foreach (string dll in dlls)
                {
                    if (!string.IsNullOrEmpty(dll))
                    {
                        string psth = Path.Combine(dll, dllfile);
                        if (File.Exists(psth))
                        {
                            var log = LogController.Log;
                            log.Debug(psth);
                            return Assembly.Load(AssemblyName.GetAssemblyName(psth));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached when no folder has the file, or when any step throws, because the catch
            // discards the exception.
            return null;
        }

        private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            Assembly loadedAssembly = args.LoadedAssembly;
            // Assigning through the indexer keeps the latest assembly for a repeated full name
            // rather than throwing.
            assemblies[loadedAssembly.FullName] = loadedAssembly;
        }
    }
}
