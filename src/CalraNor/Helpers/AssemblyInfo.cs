using System.IO;
using System.Reflection;

namespace CalraNor.Helpers
{
    /// <summary>
    /// Title, version and folder of the running program (the entry assembly).
    /// </summary>
    public static class AssemblyInfo
    {
        private static Assembly Program
        {
            get
            {
                return Assembly.GetEntryAssembly() ?? typeof(AssemblyInfo).Assembly;
            }
        }

        public static string Title
        {
            get
            {
                var attribute = Program.GetCustomAttribute<AssemblyTitleAttribute>();
                if (attribute != null && !string.IsNullOrEmpty(attribute.Title))
                {
                    return attribute.Title;
                }
                return Program.GetName().Name;
            }
        }

        public static string Version
        {
            get
            {
                return Program.GetName().Version.ToString();
            }
        }

        public static string ExeDirectory
        {
            get
            {
                return Path.GetDirectoryName(Program.Location);
            }
        }
    }
}
