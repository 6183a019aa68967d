using BELNOLIO.Adk;

namespace CalraNor.Models
{
    /// <summary>
    /// The Visma company connection that every settings store of the program holds.
    /// </summary>
    public interface ICommonSettings
    {
        string ProgramPath { get; set; }
        string CompanyPath { get; set; }
        string CommonFiles { get; set; }
        string CompanyUsername { get; set; }
        string CompanyPassword { get; set; }
        string CompanySQLUsername { get; set; }
        string CompanySQLPassword { get; set; }
        IntegrationSqlAuthModes CompanySQLAuthMode { get; set; }
    }
}
