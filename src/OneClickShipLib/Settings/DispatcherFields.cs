/*
 * Selects which order field identifies the dispatcher: the dispatcher itself (0), the way of
 * delivery (1) or the terms of delivery (2). Each value carries Swedish display text.
 */
namespace OneClickShipLib.Settings
{
    #region Directives
    using System.ComponentModel;

    #endregion 
                                   
        public enum DispatcherFields
        {
            /// <summary>
            /// Speditör
            /// </summary>
            [Description("Speditör")]
            Dispatcher = 0,
            [Description("Leveranssätt")]
            WayOfDelivery = 1,
            [Description("Leveransvillkor")]
            TermsOfDelivery = 2,
        }
    }
