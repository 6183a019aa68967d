using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CalraNor.Helpers
{
    /// <summary>
    /// The Visma register a menu command was started from (the value Visma puts for %R). The
    /// description is the register id that the menu entry names (AdkMenuItem.ModuleId).
    /// </summary>
    public enum VismaRegisterCommandLine
    {
        [Description("")]
        None = 0,
        [Description("REG_ID_ORDER")]
        OrderManagement,
        [Description("REG_ID_INVOICE")]
        Invoicing
    }

    /// <summary>
    /// The switches that Visma's integration menu puts on the command line
    /// (AdkMenuItem.StandardAdkMenuParams: /vismapath %F /register %R /id %U /commonfiles %G)
    /// and the program's own /nogui, /shutdown and /install.
    /// </summary>
    public class CommandLineParams
    {
        public string DocumentNumber { get; set; }

        public VismaRegisterCommandLine Register { get; set; }

        public string VismaPath { get; set; }

        public string CommonFiles { get; set; }

        public bool DisableGui { get; set; }

        public bool Shutdown { get; set; }

        public bool Install { get; set; }

        /// <summary>
        /// A switch is a token starting with "/" and holding no other "/" (so a path such as
        /// /home/x is a value), matched without regard to case; the tokens up
        /// to the next switch are its value, joined by single spaces (a path with spaces may come
        /// split). Tokens before the first switch (the program path) and switches this class
        /// does not know are skipped. A register value that is not a known register id leaves
        /// Register at None.
        /// </summary>
        public static CommandLineParams Parse(string[] args)
        {
            var result = new CommandLineParams();
            var values = new Dictionary<string, string>();
            string key = null;

            foreach (var arg in args ?? new string[0])
            {
                var token = (arg ?? string.Empty).Trim();
                if (token.StartsWith("/") && token.IndexOf('/', 1) < 0)
                {
                    key = token.ToLower();
                    values[key] = string.Empty;
                }
                else if (key != null && token.Length > 0)
                {
                    values[key] = (values[key] + " " + token).Trim();
                }
            }

            string value;
            if (values.TryGetValue("/vismapath", out value))
            {
                result.VismaPath = value;
            }
            if (values.TryGetValue("/commonfiles", out value))
            {
                result.CommonFiles = value;
            }
            if (values.TryGetValue("/id", out value))
            {
                result.DocumentNumber = value;
            }
            if (values.TryGetValue("/register", out value))
            {
                try
                {
                    result.Register = (VismaRegisterCommandLine)new GenericEnumConverter(typeof(VismaRegisterCommandLine)).ConvertFrom(null, null, value);
                }
                catch (ArgumentException)
                {
                    result.Register = VismaRegisterCommandLine.None;
                }
            }
            result.DisableGui = values.ContainsKey("/nogui");
            result.Shutdown = values.ContainsKey("/shutdown");
            result.Install = values.ContainsKey("/install");

            return result;
        }
    }
}
