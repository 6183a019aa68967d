namespace OneClickShipLib.Settings
{
    #region Directives
    using System.ComponentModel;

    #endregion 

        /// <summary>
        /// Values start at 1, so the default value 0 of this type matches no named member.
        /// </summary>
        public enum CreateKolliItemsModes
        {
            /// <summary>
            /// Kolli från order kollitabellen.
            /// </summary>
            [Description("Från kollitabellen.")]
            FromKolliTable = 1,
            /// <summary>
            /// Kolli från order och speditör inställningar, "Antal rader" etc.
            /// </summary>
            [Description("Från order och speditör inställningar")]
            FromOrderRowsAndSettings = 2,
            [Description("Via extern databas (logistik)")]
            FromExternalDBLogistik = 3,
        }
    }
