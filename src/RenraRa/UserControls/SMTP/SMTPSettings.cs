/*
 * Holds SMTP client settings for XML serialization: relay host, port, user name, SSL flag and
 * password. The password is kept in two fields that stay in step. The plain-text property is
 * marked XmlIgnore, so the serializer writes and reads only the encrypted form. Setting either
 * password property updates the other through Encryption. On load, the serializer sets
 * SMTPPasswordEncrypted, which decrypts the value back into the plain field.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

using CalraNor.Logging;
using CalraNor.Utils;

namespace RenraRa.UserControls.SMTP
{	
	/// <summary>
	/// Settings for the SMTP client.
	/// </summary>
	[Serializable]
	public class SMTPSettings
	{
        private string smtpRelayAddress;
        private int smtpPort;
        private string smtpPasswordPlain;
        private string smtpPasswordEncrypted;
        string smtpUserName;
        private bool smtpUseSSL;

        public SMTPSettings()
        {
            // Defaults are port 25 with SSL off and a fixed relay host; callers override them
            // through the properties.
            smtpPort = 25;
            smtpRelayAddress = @"smtprelay1.telia.com";

            // Both password fields start empty rather than null, so the getters return empty
            // strings and the empty checks in the setters hold for a fresh instance.
            smtpPasswordPlain = String.Empty;
            smtpPasswordEncrypted = String.Empty;

            smtpUserName = String.Empty;

            smtpUseSSL = false;
        }

        public Boolean SMTPUseSSL
        {
            get { return smtpUseSSL; }
            set { smtpUseSSL = value; }
        }

        public String SMTPRelayAddress
        {
            get { return smtpRelayAddress; }
            set { smtpRelayAddress = value; }
        }

        public int SMTPPort
        {
            get { return smtpPort; }
            set { smtpPort = value; }
        }

        [XmlIgnore]
        public String SMTPPassword
        {
            get 
            {
                return smtpPasswordPlain;
            }
            set 
            {
                // An empty value clears the encrypted field instead of encrypting an empty string,
                // so both fields stay empty together.
                smtpPasswordPlain = value;
                if (String.Empty != value)
                {
                    smtpPasswordEncrypted = Encryption.EncryptString(value);
                }
                else
                {
                    smtpPasswordEncrypted = String.Empty;
                }
            }
        }

        public String SMTPPasswordEncrypted
        {
            get
            {
                return smtpPasswordEncrypted;
            }
            set
            {
                smtpPasswordEncrypted = value;
                // The plain field first takes the raw value. If decryption throws, it keeps the
                // encrypted text as given, and the exception is only logged at debug level.
                smtpPasswordPlain = value;
                try
                {
                    // An empty value skips decryption, so both fields end up empty.
                    if (value != String.Empty)
                    {
                        smtpPasswordPlain = Encryption.DecryptString(value);
                    }
                }
                catch (Exception ex)
                {
                    LogController.Instance.AddEventDebug("PasswordEncrypted.Set", ex.Message);
                }
            }
        }

        public String SMTPUserName
        {
            get
            {
                return smtpUserName;
            }
            set
            {
                smtpUserName = value;
            }
        }
    }
}
