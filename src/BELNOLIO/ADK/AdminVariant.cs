using System.ComponentModel;

namespace BELNOLIO.Adk
{
    /// <summary>
    /// The program variant of an installation or company. Förening registers under its own executable.
    /// </summary>
    public enum AdminVariant
    {
        [Description("Okänd")]
        Unknown = 0,
        [Description("Visma Administration")]
        Admin2000 = 1,
        [Description("Visma Förening")]
        AdminForening = 2,
        [Description("Visma Fakturering")]
        AdminFakturering = 3,
    }
}
