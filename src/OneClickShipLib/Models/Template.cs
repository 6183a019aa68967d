using OneClickShipLib.Settings;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OneClickShipLib.Models
{
    /// <summary>
    /// Looks up the dispatcher template for the code an order carries (dispatcher, way or terms
    /// of delivery, by the settings). Build runs after the settings are loaded.
    /// </summary>
    public class Template
    {
        private static Dictionary<string, Dispatcher> templates = new Dictionary<string, Dispatcher>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Indexes the loaded templates by their code, without regard to case. Of two templates
        /// with the same code the first one is used.
        /// </summary>
        public static void Build()
        {
            var index = new Dictionary<string, Dispatcher>(StringComparer.OrdinalIgnoreCase);
            foreach (var d in SettingsModel.Instance.DispatcherSettings.Where(q => q != null))
            {
                var code = d.Code ?? string.Empty;
                if (!index.ContainsKey(code))
                {
                    index.Add(code, d);
                }
            }
            templates = index;
        }

        /// <summary>
        /// The template for the code. Templates added since the last Build are found too. A code
        /// without a template gives a blank template with that code: every field then takes the
        /// default dispatcher's map, and the shipment has no service until one is chosen.
        /// </summary>
        public static Dispatcher GetTemplate(string code)
        {
            code = code ?? string.Empty;
            Dispatcher template;
            if (templates.TryGetValue(code, out template) && SettingsModel.Instance.DispatcherSettings.Contains(template))
            {
                return template;
            }

            template = SettingsModel.Instance.GetDispatcher(code);
            if (template != null)
            {
                return template;
            }

            return new Dispatcher()
            {
                Code = code,
                KolliSettings = SettingsModel.Instance.DefaultDispatcher.KolliSettings,
            };
        }
    }
}
