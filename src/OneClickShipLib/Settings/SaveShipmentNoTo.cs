namespace OneClickShipLib.Settings
{
    #region Directives
    using System.ComponentModel;

    #endregion

        /// <summary>
        /// Values are plain ordinals from 0 to 3, not bit flags. KolliBatchNoAndOrderLocalRemark is
        /// its own value rather than 0 OR-ed with 1. KolliBatchNo, at 0, is the default.
        /// </summary>
        public enum SaveShipmentNoTo
        {
            /// <summary>
            /// Sändningsnr i kollitabell batchnr
            /// </summary>
            [Description("Sändningsnr i kollitabell batchnr.")]
            KolliBatchNo = 0,
            /// <summary>
            /// Sändningsnr i lokal anmärkning på order
            /// </summary>
            [Description("Sändningsnr i order lokal anmärkning")]
            OrderLocalRemark = 1,
            /// <summary>
            /// Sändningsnr i kollitabell batchnr och lokal anmärkning på order
            /// </summary>
            [Description("Sändningsnr i kollitabell batchnr och order lokal anmärkning")]
            KolliBatchNoAndOrderLocalRemark = 2,
            /// <summary>
            /// Sändningsnr + kollinummer i order lokal anmärkning
            /// </summary>
            [Description("Sändningsnr + kollinummer i order lokal anmärkning")]
            KollinrInLocalRemark = 3
        }
    }
