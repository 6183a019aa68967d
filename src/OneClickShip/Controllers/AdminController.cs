/*
 * Opens and closes one shared AdkUtils connection for the application. Callers get the lazily
 * created Instance and call ConnectToAdk, which builds an AdkUtils and connects it using folders
 * and login read from UISettings; later they call DisconnectFromAdk or Dispose. The held AdkUtils
 * field doubles as the connected flag. Each connect and disconnect method logs errors through
 * LogController and then rethrows them.
 */
using System;
using System.Windows.Forms;
using OneClickShip.Models;
using BELNOLIO.Adk;
using CalraNor.Logging;

namespace OneClickShip.Controllers
{
    public class AdminController : IDisposable
    {
        /// <summary>
        /// Created by Instance on first read and reused after that.
        /// </summary>
        static AdminController _me;
        /// <summary>
        /// Non-null only while connected, because ConnectedToAdk tests this reference.
        /// </summary>
        AdkUtils db;

        public AdminController() { }

        /// <summary>
        /// Disconnects only if connected. If DisconnectFromAdk throws, the exception leaves Dispose
        /// before db is cleared.
        /// </summary>
        public void Dispose()
        {
            if (ConnectedToAdk)
            {
                DisconnectFromAdk(db);
            }
            db = null;
        }

        #region public method
        /// <summary>
        /// Does nothing if already connected. db is assigned only after the connect call returns, so
        /// ConnectedToAdk reads false while the connect is still running or if it fails.
        /// </summary>
        public void ConnectToAdk()
        {
            try
            {
                if (ConnectedToAdk) return;
                AdkUtils adk = new AdkUtils(null);
                ConnectToAdk(adk);
                db = adk;
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError(String.Format("ConnectToAdk(): {0}", ex.Message), ex);
                throw;
            }
        }
        /// <summary>
        /// db is cleared only after the disconnect call returns, so a failed disconnect leaves
        /// ConnectedToAdk true.
        /// </summary>
        public void DisconnectFromAdk()
        {
            try
            {
                if (ConnectedToAdk)
                {
                    DisconnectFromAdk(db);
                    db = null;
                }
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError(String.Format("DisconnectToAdk(): {0}", ex.Message), ex);
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Reads the common files folder, company path, username and password from UISettings on
        /// every call and passes them to the five-argument overload.
        /// </summary>
        public static void ConnectToAdk(AdkUtils adkDb)
        {
            try
            {
                ConnectToAdk(adkDb, UISettings.Instance.CommonFiles, UISettings.Instance.CompanyPath, UISettings.Instance.CompanyUsername, UISettings.Instance.CompanyPassword);
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError(String.Format("ConnectToAdk(): {0}", ex.Message), ex);
                throw;
            }
        }
        /// <summary>
        /// The company folder is logged before connecting, so the attempt shows in the log even if
        /// ConnectAdk throws. A failure is logged at each overload it passes through as it is
        /// rethrown.
        /// </summary>
        public static void ConnectToAdk(AdkUtils adkDb, string commonFilesFolder, string companyFolder, string username, string password)
        {
            try
            {
                LogController.Instance.OpenAdmin();
                LogController.Instance.AddEvent(String.Format("Ansluter via: {0:s}", companyFolder));
                adkDb.ConnectAdk(commonFilesFolder, companyFolder, username, password);
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError(String.Format("ConnectToAdk(): {0}", ex.Message), ex);
                throw;
            }
        }
        /// <summary>
        /// Logs the admin close before asking AdkUtils to disconnect.
        /// </summary>
        public static void DisconnectFromAdk(AdkUtils adkDb)
        {
            try
            {
                LogController.Instance.CloseAdmin();
                adkDb.DisconnectAdk();
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError(String.Format("DisconnectAdk(): {0}", ex.Message), ex);
                throw;
            }
        }

        /// <summary>
        /// Creates the controller on first read and returns that same object on every later read.
        /// </summary>
        public static AdminController Instance
        {
            get
            {
                if (_me == null)
                {
                    _me = new AdminController();
                }
                return _me;
            }
        }
        public bool ConnectedToAdk { get { return (db != null); } }
    }
}
