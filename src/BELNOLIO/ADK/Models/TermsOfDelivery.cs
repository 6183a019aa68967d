using BELNOLIO.Adk.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// A code of the terms-of-delivery table (LEVVILLK); CodeParityForParametres names its fields.
    /// </summary>
    [AdminDBTableName("LEVVILLK")]
    public class TermsOfDelivery : AdkModel
    {
        public TermsOfDelivery() : base(AdkTables.TermsOfDelivery)
        {
        }

        [AdminDBName("KOD"), AdminLength(4), Description("Kod")]
        [Display(Name = "Kod", ShortName = "Kod")]
        public string Code { get => AsString(0); set => SetAsString(0, value); }

        [AdminDBName("TEXT"), AdminLength(32), Description("Benämning")]
        [Display(Name = "Benämning", ShortName = "Text")]
        public string Text { get => AsString(1); set => SetAsString(1, value); }
    }
}

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// The fields of a code table such as the terms of delivery: the code and its short description.
    /// </summary>
    public enum CodeParityForParametres
    {
        CODE = 0,
        SHORTDESCRIPTION = 1,
    }
}
