/*
 * Wraps an AdkUtils connection behind a connect-once flag. ConnectAdk creates the AdkUtils object,
 * calls AdkUtils.GetAdkDLL and connects with the common-files path, company path and credentials
 * from SettingsModel, while Dispose disconnects.
 */
using OneClickShipLib.Settings;
using System;
using BELNOLIO.Adk;

namespace OneClickShipLib.Controllers
{
    public class VismaController : IDisposable
    {
        /// <summary>
        /// Makes repeated ConnectAdk calls do nothing until Dispose resets it.
        /// </summary>
        bool isConnected;
        AdkUtils util;

        #region Properties

        public AdkUtils Util
        {
            get
            {
                return util;
            }
        }


        #endregion

        #region Constructors

        public VismaController() : this(false)
        {

        }

        public VismaController(bool autoconnect)
        {
            isConnected = false;
            util = null;
            if (autoconnect)
            {
                ConnectAdk();
            }
        }

        #endregion

        public void ConnectAdk()
        {
            if (isConnected)
            {
                return;
            }

            // Each real connect replaces any earlier AdkUtils object, so a reconnect after Dispose
            // starts fresh.
            util = new AdkUtils(null);

            string adkpath = string.Empty;
            if (string.IsNullOrEmpty(adkpath))
            {
                AdkUtils.GetAdkDLL();
            }

            try
            {
                var sm = SettingsModel.Instance;
                util.ConnectAdk(SettingsModel.CommonFiles, SettingsModel.CompanyPath,
                    SettingsModel.CompanyUsername, SettingsModel.CompanyPassword);
                // Set only after the connect call returns, so a failed connection leaves the flag
                // false and a later call tries again.
                isConnected = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Dispose()
        {
            // util is kept after disconnecting, so Util still returns the now disconnected object.
            if (util != null)
            {
                util.DisconnectAdk();
                isConnected = false;
            }
        }
    }
}
