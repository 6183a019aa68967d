/*
 * Read-only view of the VerificateYears table. The constructor sorts by year id, and Id, Start and
 * End read field positions 0, 1 and 2.
 */
using static AdkNet4Wrapper.Api;
using System;

namespace BELNOLIO.Adk.Models
{
    public class BookingYear : AdkModel
    {
        public BookingYear() : base(AdkTables.VerificateYears)
        {
            AdkSortOrder = ADK_SORT_ORDER.ADK_SORT_BY_kVERIFICATEYEAR_ID;
        }

        public string Id
        {
            get
            {
                return this.AsString(0);
            }
        }

        public DateTime Start
        {
            get
            {
                return this.AsDateTime(1);
            }
        }

        public DateTime End
        {
            get
            {
                return this.AsDateTime(2);
            }
        }
    }
}
