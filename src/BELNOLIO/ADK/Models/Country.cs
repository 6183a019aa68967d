/*
 * Country table model sorted by country code. Code and Name at positions 0 and 1 can be read and
 * written, while ISO at position 2 and the timestamp at position 3 are read-only.
 */
using static AdkNet4Wrapper.Api;
using System;

namespace BELNOLIO.Adk.Models
{
    public class Country : AdkModel
    {
        public Country() : base(AdkTables.Countries)
        {
            AdkSortOrder = ADK_SORT_ORDER.ADK_SORT_BY_kCOUNTRY_CODE;
        }

        public string Code
        {
            set { SetAsString(0, value); }
            get
            {
                return this.AsString(0);
            }
        }

        public string Name
        {
            set { SetAsString(1, value); }
            get
            {
                return this.AsString(1);
            }
        }

        /// <summary>
        /// ISO3166 code of country
        /// https://www.iso.org/obp/ui/#search
        /// </summary>
        public string ISO
        {
            get
            {
                return this.AsString(2);
            }
        }

        /// <summary>
        /// Read through AsTimeStamp rather than AsDateTime, as in Contact and Currency.
        /// </summary>
        public DateTime Timestamp
        {
            get
            {
                return this.AsTimeStamp(3);
            }
        }
    }
}
