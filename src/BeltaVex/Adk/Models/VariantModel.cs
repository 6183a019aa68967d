namespace BeltaVex.Adk.Models
{
    /// <summary>
    /// The installed program's variant as the integration kit reports it.
    /// </summary>
    public class VariantModel
    {
        public VariantModel(string expireDate, bool isDemo, int variant)
        {
            ExpireDate = expireDate;
            IsDemo = isDemo;
            Variant = (BELNOLIO.Adk.AdminVariant)variant;
        }

        public string ExpireDate { get; }

        public bool IsDemo { get; }

        public BELNOLIO.Adk.AdminVariant Variant { get; }
    }
}
