/*
 * Currency table model, sorted by currency code in the constructor. Code, Country and Unit at
 * positions 0 to 2 and the timestamp at 6 are read-only. The registration date and the sell and
 * buy values at 3, 4 and 5 have setters, so those are the fields this model can change.
 */
using static AdkNet4Wrapper.Api;
using System;

namespace BELNOLIO.Adk.Models
{
    public class Currency : AdkModel
    {
        public Currency() : base(AdkTables.Currencies)
        {
            AdkSortOrder = ADK_SORT_ORDER.ADK_SORT_BY_kCURRENCY_CURRENCY;
        }

        public string Code
        {
            get
            {
                return this.AsString(0);
            }
        }

        public string Country
        {
            get
            {
                return this.AsString(1);
            }
        }

        public double Unit
        {
            get
            {
                return this.AsDouble(2);
            }
        }

        /// <summary>
        /// Set through SetAsDate and read back through AsDateTime.
        /// </summary>
        public DateTime DateOfRegistration
        {
            get
            {
                return this.AsDateTime(3);
            }
            set
            {
                SetAsDate(3, value);
            }
        }

        public double Sell
        {
            get
            {
                return this.AsDouble(4);
            }
            set
            {
                SetAsDouble(4, value);
            }
        }

        public double Buy
        {
            get
            {
                return this.AsDouble(5);
            }
            set
            {
                SetAsDouble(5, value);
            }
        }

        /// <summary>
        /// Read through AsTimeStamp, not AsDateTime, and has no setter.
        /// </summary>
        public DateTime Timestamp
        {
            get
            {
                return this.AsTimeStamp(6);
            }
        }
    }
}
