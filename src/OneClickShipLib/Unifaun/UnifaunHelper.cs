/*
 * Builds request URIs and HTTP clients for the shipping REST API. Each UnifaunMethods value
 * carries a PathAttribute whose relative path is resolved against a base URI from application
 * settings. Clients send a bearer token from SettingsModel and ask for JSON.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using OneClickShipLib.Properties;

namespace OneClickShipLib.Unifaun
{
    class PathAttribute : Attribute
    {
        private string path;

        public string Path
        {
            get { return path; }
        }

        public PathAttribute(string path)
        {
            this.path = path;
        }
    }

    
    public class UnifaunHelper
    {
        /// <summary>
        /// Read once, when the type is initialized, so later changes to the setting are not seen.
        /// </summary>
        public static Uri BaseURI = new Uri(OneClickShipLib.Properties.Settings.Default.UnifaunBaseURI);

        public static Uri GetMethodUri(UnifaunMethods meth)
        {
            // Follows standard Uri resolution. A relative path without a leading slash is appended
            // after the base's last "/", while one starting with "/" replaces the base path.
            return new Uri(BaseURI, GetRelativePathFor(meth));
        }

        public static string GetRelativePathFor(UnifaunMethods meth)
        {
            // Finds the enum member's field by name and takes its first PathAttribute. A value
            // without one throws IndexOutOfRangeException.
            return ((PathAttribute)meth.GetType().GetField(meth.ToString()).GetCustomAttributes(typeof(PathAttribute), true)[0]).Path;
        }

   
        public static HttpClient GetDefaultClient()
        {
            // The API key is read only when the client is created, so a changed key needs a new
            // client.
            HttpClient client = new HttpClient()
            {
                BaseAddress = BaseURI,
                DefaultRequestHeaders = 
                {
                    Authorization = new AuthenticationHeaderValue("Bearer", global::OneClickShipLib.Settings.SettingsModel.Instance.TAApiKey),
                    Accept = { new MediaTypeWithQualityHeaderValue("application/json") }
                }
            };
            return client;
        }

        public static string GetBearer()
        {
            return global::OneClickShipLib.Settings.SettingsModel.Instance.TAApiKey;
        }

    }
}
