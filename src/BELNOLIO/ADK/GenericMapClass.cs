/*
 * Maps an AdkTables value and a MappableFieldsOrder field onto ADK data handles kept in a shared
 * static array, indexed by table number. Prepare must run first to allocate the array.
 * RegisterMapClass then creates a handle with Api.AdkCreateData the first time a table's slot is
 * zero. GetValue reads the mapped field from that handle as a string through AdkHelper. Clear
 * zeroes every slot, so the next registration of each table creates a new handle.
 */
using System;
using AdkNet4Wrapper;

namespace BELNOLIO.Adk
{
    public class GenericMapClass
    {
        /// <summary>
        /// We must map all structures to all fields.
        /// We support a total of max 66 tables
        /// </summary>
        private static int[] adkstructs;
        private MappableFieldsOrder field;
        private int adkfield;
        private AdkTables table;


        public GenericMapClass()
        {
            Table = AdkTables.None;
        }

        /// <summary>
        /// Enum.Parse accepts a numeric string even when no member has that value, so table 70
        /// becomes (AdkTables)70 without an error here.
        /// </summary>
        public GenericMapClass(int table, int field)
        {
            this.Table = (AdkTables)Enum.Parse(typeof(AdkTables), table.ToString());
            this.Field = (MappableFieldsOrder)Enum.Parse(typeof(MappableFieldsOrder), field.ToString());
        }

        public GenericMapClass(AdkTables table, int field)
        {
            this.Table = table;
            // The number is parsed directly as MappableFieldsOrder, so the same integer is kept.
            this.Field = (MappableFieldsOrder)Enum.Parse(typeof(MappableFieldsOrder), field.ToString());
        }

        static public int[] AdkStructs { get { return adkstructs; } }


        public MappableFieldsOrder Field
        {
            get { return field; }
            set
            {
                field = value;
                // For an int-backed enum, GetHashCode returns its numeric value, so adkfield holds
                // the field's number.
                this.adkfield = field.GetHashCode();
            }
        }


        public AdkTables Table
        {
            get { return table; }
            set
            {
                table = value;
            }
        }

        /// <summary>
        /// Clear expects Prepare to have allocated the array; before that, AdkStructs is null and
        /// Array.Clear throws.
        /// </summary>
        static public void Clear()
        {
            Array.Clear(GenericMapClass.AdkStructs, 0, 66);
        }

        static public void Prepare()
        {
            adkstructs = new int[66];
            Array.Clear(GenericMapClass.AdkStructs, 0, 66);
        }

        static public void RegisterMapClass(GenericMapClass item)
        {
            // We do not need "None"
            if (item.Table == AdkTables.None)
                return;

            // The table's number is used as the slot index, so a value of 66 or more throws
            // IndexOutOfRangeException on the next line.
            int tab = item.Table.GetHashCode();

            // Zero marks an empty slot, so each table gets one handle, and repeated registrations
            // reuse it.
            if (AdkStructs[tab] == 0)
                adkstructs[tab] = Api.AdkCreateData(tab);

        }

        /// <summary>
        /// Returns the row of AdkFields.GetAvailableFields at the table's number. None gives null,
        /// and a number past the last row throws.
        /// </summary>
        public string[] GetFieldDescriptions()
        {
            string[][] AvailableFields = AdkFields.GetAvailableFields();

            if (Table == AdkTables.None)
                return null;

            int iTable = Table.GetHashCode();

            if (iTable >= AvailableFields.Length)
                throw new Exception(string.Format("Implementation ERROR: Fält {0:d} finns inte angiven som tabell", iTable));

            return AvailableFields[iTable];
        }

        /// <summary>
        /// Any failure, including an unregistered table whose slot is still 0 or a skipped Prepare,
        /// is swallowed and returns an empty string. A caller therefore cannot tell failure from an
        /// empty field.
        /// </summary>
        public string GetValue()
        {
            try
            {
                if (Table == AdkTables.None)
                    return string.Empty;

                AdkHelper helper = new AdkHelper(this.Table, AdkStructs[this.Table.GetHashCode()]);

                helper.AsString(Field.GetHashCode());

                return helper.AsString(Field.GetHashCode());
            }
            catch
            {

            }

            return string.Empty;
        }
    }
}
