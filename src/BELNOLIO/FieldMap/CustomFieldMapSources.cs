using System.ComponentModel;

namespace BELNOLIO.FieldMap
{
    /// <summary>
    /// The table numbers of a CustomFieldMap slot that name no Visma table: -1 takes the default
    /// map, -2 uses the slot's field name as a fixed value, -3 leaves the field untouched.
    /// </summary>
    public enum CustomFieldMapSources
    {
        [Description("Rör ej")]
        NoValue = -3,
        [Description("Fast värde")]
        FixedValue = -2,
        [Description("Standard")]
        DefaultValue = -1,
    }
}
