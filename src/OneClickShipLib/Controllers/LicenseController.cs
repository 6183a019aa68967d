/*
 * Keeps one lazily created licence object for the application, read from license.xml in the common
 * data directory, and answers whether licensed features may be used. GetOneClickShipLicense
 * creates it and caches it in a static field. ValidateOneClickShipLicense checks it and logs
 * failures. CanDo maps each capability to a feature flag, and AdministrativeMode bypasses every
 * check. CanDoWithMessage adds an information box when the answer is false.
 */
using BELNOLIO.License;
using CalraNor.Logging;
using System;
using System.IO;
using System.Windows.Forms;

namespace OneClickShipLib.Controllers
{
    public class LicenseController
    {
        /// <summary>
        /// Static cache shared by all calls. Only GetOneClickShipLicense sets it, and CanDo reads
        /// it directly, so that method must run first.
        /// </summary>
        static BELNOLIOLicence ocslizzie;

        public static bool AdministrativeMode { get; set; }

        public static BELNOLIOLicence GetOneClickShipLicense()
        {
            if (ocslizzie == null)
            {
                // The application name, user count and version are set only when the object is
                // first created.
                ocslizzie = new BELNOLIOLicence(Path.Combine(Globals.Instance.GetCommonDataDir(), "license.xml"));
                ocslizzie.App.appname = "OneClickShip";
                ocslizzie.App.users = "1";
                ocslizzie.App.version = "1.0";
            }
            return ocslizzie;
        }

        public static void ValidateOneClickShipLicense()
        {
            try
            {
                // Every failure, including a false Validate, is logged and ends in an exception
                // with the same generic "Invalid license" message.
                var lizzie = GetOneClickShipLicense();
                if (!lizzie.Validate())
                {
                    LogController.Instance.ItemError("Ogiltlig licens");
                    throw new Exception("Invalid license");
                }
            }
            catch (Exception ex)
            {
                LogController.Instance.ItemError("Licensuppdatering misslyckades", ex);
                throw new Exception("Invalid license");
            }
        }

        /// <summary>
        /// Licens-kvick som utifrån gjorda licensinköp kollar om en viss funktion är tillåten
        /// </summary>
        /// <param name="cap"></param>
        /// <returns></returns>
        public static bool CanDo(LicenseCapabilities cap)
        {
            try
            {
                // Administrative mode returns true before any validation, so it works even before
                // the cached licence exists.
                if (AdministrativeMode)
                {
                    return true;
                }

                // The licence is revalidated on every call. A missing cached licence or a failed
                // validation lands in the catch, which logs it and throws a wrapped message.
                if (!ocslizzie.Validate())
                {
                    throw new Exception(string.Format("Felkod {0}: {1}", 10, "Felaktig licens."));
                }

                bool retval = false;
                // The three mapping capabilities share one feature flag, and CustomsDeclaration
                // has its own. ExportDispatcherMappings, GodFather and any capability not listed
                // return false.
                switch (cap)
                {
                    case LicenseCapabilities.AddCustomDispatcherMapping:
                        retval = ocslizzie.GetFeatureAsBool("ANPASSADE");
                        break;
                    case LicenseCapabilities.DeleteCustomDispatcherMapping:
                        retval = ocslizzie.GetFeatureAsBool("ANPASSADE");
                        break;
                    case LicenseCapabilities.CloneDispatcherMapping:
                        retval = ocslizzie.GetFeatureAsBool("ANPASSADE");
                        break;
                    case LicenseCapabilities.CustomsDeclaration:
                        retval = ocslizzie.GetFeatureAsBool("TULLDEKL");
                        break;
                    case LicenseCapabilities.ExportDispatcherMappings:
                        retval = false;
                        break;
                    case LicenseCapabilities.GodFather:
                        retval = false;
                        break;
                }
                return retval;
            }
            catch (Exception ex)
            {
                string msg = "Fel uppstod i LicenseController.CanDo(" + cap.ToString() + "): " + ex.Message;
                LogController.Instance.ItemError(msg, ex);
                throw new Exception(msg);
            }
        }

        public static bool CanDoWithMessage(LicenseCapabilities cap, string msgOnFalse, int? msgCode)
        {
            try
            {
                bool doit = CanDo(cap);

                if (!doit)
                {
                    // msgCode may be null, in which case the code part of the text is empty.
                    MessageBox.Show(string.Format("Felkod {0}: {1}", msgCode, msgOnFalse),
                        "Licensbegränsning",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                return doit;
            }
            catch (Exception ex)
            {
                string msg = "Fel uppstod i LicenseController.CanDoWithMessage(" + cap.ToString() + "): " + ex.Message;
                LogController.Instance.ItemError(msg, ex);
                throw new Exception(msg);
            }
        }
    }
}
