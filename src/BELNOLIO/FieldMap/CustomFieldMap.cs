/*
 * Holds a mapping of up to three table-and-field pairs (primary, secondary and tertiary), each
 * stored as an int table code plus a field name. Each setter stores its value and then raises
 * PropertyChanged with the property's name, even when the value is unchanged. The three
 * ...TableName getters derive read-only display text from the stored codes: -2, -1 and -3 are
 * special cases, and any other code is cast to MappableTables and described through EnumHelper.
 * Clone copies the six fields into a fresh instance.
 */
using OneClickShipLib.Models;
using BELNOLIO.Adk;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BELNOLIO.FieldMap
{
    public class CustomFieldMap : INotifyPropertyChanged, ICloneable
    {
        private int _ptable;
        private string _pfieldname;
        private int _stable;
        private string _sfieldname;
        private int _ttable;
        private string _tfieldname;

        public int PrimaryTable
        {
            get
            {
                return _ptable;
            }
            set
            {
                _ptable = value;
                FirePropertyChanged("PrimaryTable");
            }
        }

        public string PrimaryFieldName
        {
            get
            {
                return _pfieldname;
            }
            set
            {
                _pfieldname = value;
                FirePropertyChanged("PrimaryFieldName");
            }
        }

        /// <summary>
        /// Code -2 returns the primary field name itself, so PrimaryTable -2 with PrimaryFieldName
        /// "Freight" yields "Freight". Codes -1 and -3 give fixed text. Setting PrimaryTable raises
        /// no change event for this property.
        /// </summary>
        public string PrimaryTableName
        {
            get
            {
                if (_ptable == -2)
                    return _pfieldname;
                if (_ptable == -1)
                    return "Standard";
                if (_ptable == -3)
                    return "TOMT";
                return EnumHelper.GetDescription((MappableTables)_ptable);
            }
        }

        public int SecondaryTable
        {
            get
            {
                return _stable;
            }
            set
            {
                _stable = value;
                FirePropertyChanged("SecondaryTable");
            }
        }

        public string SecondaryFieldName
        {
            get
            {
                return _sfieldname;
            }
            set
            {
                _sfieldname = value;
                FirePropertyChanged("SecondaryFieldName");
            }
        }

        /// <summary>
        /// Same rules as PrimaryTableName, applied to the secondary code and field name.
        /// </summary>
        public string SecondaryTableName
        {
            get
            {
                if (_stable == -2)
                    return _sfieldname;
                if (_stable == -1)
                    return "Standard";
                if (_stable == -3)
                    return "TOMT";
                return EnumHelper.GetDescription((MappableTables)_stable);
            }
        }

        public int TertiaryTable
        {
            get
            {
                return _ttable;
            }
            set
            {
                _ttable = value;
                FirePropertyChanged("TertiaryTable");
            }
        }

        public string TertiaryFieldName
        {
            get
            {
                return _tfieldname;
            }
            set
            {
                _tfieldname = value;
                FirePropertyChanged("TertiaryFieldName");
            }
        }

        /// <summary>
        /// Same rules, applied to the tertiary code and field name.
        /// </summary>
        public string TertiaryTableName
        {
            get
            {
                if (_ttable == -2)
                    return _tfieldname;
                if (_ttable == -1)
                    return "Standard";
                if (_ttable == -3)
                    return "TOMT";
                return EnumHelper.GetDescription((MappableTables)_ttable);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Writes the backing fields directly, so building the copy raises no events, and the copy
        /// starts with no PropertyChanged subscribers.
        /// </summary>
        public virtual object Clone()
        {
            return new CustomFieldMap()
            {
                _pfieldname = this._pfieldname,
                _ptable = this._ptable,
                _sfieldname = this._sfieldname,
                _stable = this._stable,
                _tfieldname = this._tfieldname,
                _ttable = this._ttable
            };
        }

        protected virtual void FirePropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Reading the event into a local first means a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var handler = this.PropertyChanged;
            if (handler != null)
                handler((object)this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
