/*
 * Stores the program and company connection settings as a change-notifying object, keeping each
 * password both as plain text and in encrypted form through Encryption. Setting a plain password
 * updates the encrypted copy, and setting the encrypted copy tries to decrypt it, so either side
 * may be loaded first. The plain passwords, the enum form of the SQL auth mode and the list of
 * auth mode choices carry XmlIgnore, so an XmlSerializer writes only the encrypted passwords and
 * the integer mode. Each notifying setter raises PropertyChanged with its own property name.
 */
using CalraNor.Helpers;
using CalraNor.Utils;
using BELNOLIO.Adk;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace CalraNor.Models
{
  public class CommonSettings : ICommonSettings, INotifyPropertyChanged
  {
    public CommonSettings()
    {
      this.companypath = string.Empty;
      this.commonfiles = string.Empty;

      // Field initializers run before this body, so the list already exists here; it receives
      // every pair EnumHelper returns for IntegrationSqlAuthModes.
      foreach (var kvp in CalraNor.Helpers.EnumHelper.ToKeyValuePair(typeof(IntegrationSqlAuthModes)))
      {
        this.CompanySQLAuthModes.Add(kvp);
      }

    }

    private string passwordplain;
    private string passwordencrypted;
    private string sqlpasswordplain;
    private string sqlpasswordencrypted;
    private string companypath = string.Empty;
    private string commonfiles = string.Empty;
    private string programpath = string.Empty;

    private string username = string.Empty;
    private string sqlusername = string.Empty;
    private int sqlauthmode;

    [XmlIgnore]
    public IList<KeyValuePair<int, string>> CompanySQLAuthModes { get; set; } = new List<KeyValuePair<int, string>>();

    public event PropertyChangedEventHandler PropertyChanged;

    public string ProgramPath
    {
      get
      {
        return this.programpath;
      }
      set
      {
        this.programpath = value;
        FirePropertyChanged(nameof(ProgramPath));
      }
    }

    public string CompanyPath
    {
      get
      {
        return this.companypath;
      }
      set
      {
        this.companypath = value;
        FirePropertyChanged(nameof(CompanyPath));
      }
    }

    public string CommonFiles
    {
      get
      {
        return this.commonfiles;
      }
      set
      {
        this.commonfiles = value;
        FirePropertyChanged(nameof(CommonFiles));
      }
    }

  


    public string CompanyUsername
    {
      get
      {
        return this.username;
      }
      set
      {
        this.username = value;
        FirePropertyChanged(nameof(CompanyUsername));
      }
    }
    [XmlIgnore]
    public string CompanyPassword
    {
      get
      {
        return this.passwordplain;
      }
      set
      {
        this.passwordplain = value;
        // Whitespace-only input counts as empty here, so the encrypted copy becomes empty while
        // the plain field keeps the whitespace.
        if (!string.IsNullOrWhiteSpace(value))
        {
          this.passwordencrypted = Encryption.EncryptString(value);
        }
        else
        {
          this.passwordencrypted = string.Empty;
        }
        FirePropertyChanged(nameof(CompanyPassword));
      }
    }

    public string CompanyPasswordEncrypted
    {
      get
      {
        return this.passwordencrypted;
      }
      set
      {
        this.passwordencrypted = value;
        // The plain field first takes the raw value. If decryption then throws, for example on
        // text that is not Base64 or was made with another passphrase, the exception is swallowed
        // and the plain password equals the encrypted text.
        this.passwordplain = value;
        try
        {
          if (value != string.Empty)
          {
            this.passwordplain = Encryption.DecryptString(value);
          }
        }
        catch (Exception)
        {
        }
        FirePropertyChanged(nameof(CompanyPasswordEncrypted));
      }
    }

    public string CompanySQLUsername
    {
      get
      {
        return this.sqlusername;
      }
      set
      {
        this.sqlusername = value;
        FirePropertyChanged(nameof(CompanySQLUsername));
      }
    }

    

    [XmlIgnore]
    public string CompanySQLPassword
    {
      get
      {
        return this.sqlpasswordplain;
      }
      set
      {
        this.sqlpasswordplain = value;
        // Unlike CompanyPassword, a whitespace-only SQL password is encrypted, because only null
        // or empty counts as empty here.
        if (!string.IsNullOrEmpty(value))
        {
          this.sqlpasswordencrypted = Encryption.EncryptString(value);
        }
        else
        {
          this.sqlpasswordencrypted = string.Empty;
        }
        FirePropertyChanged(nameof(CompanySQLPassword));
      }
    }

    public string CompanySQLPasswordEncrypted
    {
      get
      {
        return this.sqlpasswordencrypted;
      }
      set
      {
        this.sqlpasswordencrypted = value;
        this.sqlpasswordplain = value;

        try
        {
          if (value != string.Empty)
          {
            this.sqlpasswordplain = Encryption.DecryptString(value);
          }
        }
        catch (Exception)
        {
        }
        FirePropertyChanged(nameof(CompanySQLPasswordEncrypted));
      }
    }

    /// <summary>
    /// This is the serialized form of the auth mode; it shares sqlauthmode with CompanySQLAuthMode
    /// but raises no PropertyChanged.
    /// </summary>
    public int CompanySQLAuthModeAsInt
    {
      get { return this.sqlauthmode; }
      set { this.sqlauthmode = value; }
    }


    [XmlIgnore]
    public IntegrationSqlAuthModes CompanySQLAuthMode
    {
      // The cast lets integers outside IntegrationSqlAuthModes pass through unchanged.
      get { return (IntegrationSqlAuthModes)this.sqlauthmode; }
      set
      {
        this.sqlauthmode = (int)value;
        FirePropertyChanged(nameof(CompanySQLAuthMode));
      }
    }

    public DateTime LastWebUpdateCheck { get; set; }

    protected virtual void FirePropertyChanged([CallerMemberName] string propertyName = null)
    {
      this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
