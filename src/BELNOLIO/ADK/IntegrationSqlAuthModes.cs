using System.ComponentModel;

namespace BELNOLIO.Adk
{
    /// <summary>
    /// How the SQL connection to a company database signs in. The value is stored as an int in the
    /// settings, and the descriptions are what the settings list shows.
    /// </summary>
    public enum IntegrationSqlAuthModes
    {
        [Description("Som Visma (Windows-inloggning)")]
        Default = 0,
        [Description("Windows-autentisering")]
        Windows = 1,
        [Description("SQL Server-autentisering")]
        SqlServer = 2,
    }
}
