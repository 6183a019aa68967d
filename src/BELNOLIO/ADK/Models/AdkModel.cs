using System;
using AdkNet4Wrapper;

namespace BELNOLIO.Adk.Models
{
    /// <summary>
    /// One record buffer of an integration-kit table. The properties of a model read and write the
    /// buffer by field index; navigation and writes go to the company through the kit. The key that
    /// AdkNavFind searches on is field 0 of the model's table.
    /// </summary>
    public class AdkModel : IDisposable
    {
        protected int adkstruct;

        /// <summary>
        /// The kit's return codes for a record that is not there and for the end of a table.
        /// </summary>
        protected const int RecordNotFound = 115;

        protected const int EndOfTable = 116;

        private readonly bool ownsStruct;

        private Api.ADK_SORT_ORDER sortOrder;

        public AdkTables Table { get; }

        public AdkModel(AdkTables table)
        {
            Table = table;
            adkstruct = Api.AdkCreateData((int)table);
            if (adkstruct == 0)
            {
                throw new Exception($"Visma Integration: tabellen {table} finns inte");
            }
            ownsStruct = true;
        }

        /// <summary>
        /// Wraps a handle that belongs to someone else, such as a row of a document; it is not
        /// released on Dispose.
        /// </summary>
        protected AdkModel(AdkTables table, int existingStruct)
        {
            Table = table;
            adkstruct = existingStruct;
            ownsStruct = false;
        }

        public Api.ADK_SORT_ORDER AdkSortOrder
        {
            get { return sortOrder; }
            set
            {
                AdkHelper.HandleError(Api.AdkSetSortOrder(adkstruct, value));
                sortOrder = value;
            }
        }

        #region fields

        public string AsString(int field)
        {
            AdkHelper.HandleError(Api.AdkGetStr(adkstruct, field, out string value));
            return value;
        }

        public void SetAsString(int field, string value)
        {
            string v = value ?? string.Empty;
            AdkHelper.HandleError(Api.AdkSetStr(adkstruct, field, ref v));
        }

        public double AsDouble(int field)
        {
            AdkHelper.HandleError(Api.AdkGetDouble(adkstruct, field, out double value));
            return value;
        }

        public void SetAsDouble(int field, double value)
        {
            AdkHelper.HandleError(Api.AdkSetDouble(adkstruct, field, value));
        }

        public int AsInteger(int field)
        {
            return Convert.ToInt32(AsDouble(field));
        }

        public bool AsBoolean(int field)
        {
            AdkHelper.HandleError(Api.AdkGetBool(adkstruct, field, out bool value));
            return value;
        }

        public void SetAsBoolean(int field, bool value)
        {
            AdkHelper.HandleError(Api.AdkSetBool(adkstruct, field, value));
        }

        public DateTime AsDateTime(int field)
        {
            AdkHelper.HandleError(Api.AdkGetDate(adkstruct, field, out DateTime value));
            return value;
        }

        public void SetAsDate(int field, DateTime value)
        {
            AdkHelper.HandleError(Api.AdkSetDate(adkstruct, field, value));
        }

        /// <summary>
        /// The time of the record's last change, which the kit sets on every add and update.
        /// </summary>
        public DateTime AsTimeStamp(int field)
        {
            return AsDateTime(field);
        }

        #endregion

        /// <summary>
        /// The number of rows of the current document, the table number of the rows and that table's
        /// name.
        /// </summary>
        public void GetChildRowData(out int nrows, out int rowtable, out string rowtablename)
        {
            AdkHelper.HandleError(Api.AdkGetRowCount(adkstruct, out nrows, out rowtable));
            rowtablename = ((AdkTables)rowtable).ToString();
        }

        /// <summary>
        /// The field id of an extended field of a data model, or -1 when the company has no such field.
        /// </summary>
        public int GetExtFieldId(Guid dataModelId, string fieldName)
        {
            var error = Api.AdkGetExtFieldId(adkstruct, dataModelId.ToString(), fieldName, out int id);
            return error.lRc == 0 ? id : -1;
        }

        #region navigation

        /// <summary>
        /// False when the table is empty; other errors throw.
        /// </summary>
        public bool AdkNavFirst()
        {
            var error = Api.AdkFirst(adkstruct);
            if (error.lRc == EndOfTable)
            {
                return false;
            }
            AdkHelper.HandleError(error);
            return true;
        }

        /// <summary>
        /// Finds the record whose key (field 0 in the current sort order) is the value. With
        /// exactMatch the record found must have that key, compared trimmed and without case;
        /// otherwise the nearest following record counts. A missing record gives false; other errors
        /// throw when throwOnError is set, and give false otherwise.
        /// </summary>
        public bool AdkNavFind(string value, bool exactMatch, bool throwOnError)
        {
            try
            {
                SetAsString(0, value);
                var error = Api.AdkFind2(adkstruct, true);
                if (error.lRc == RecordNotFound)
                {
                    return false;
                }
                AdkHelper.HandleError(error);
                if (exactMatch)
                {
                    return string.Equals(AsString(0).Trim(), (value ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
                }
                return true;
            }
            catch (Exception)
            {
                if (throwOnError)
                {
                    throw;
                }
                return false;
            }
        }

        #endregion

        #region writing

        public void AddRecord()
        {
            AdkHelper.HandleError(Api.AdkAdd(adkstruct));
        }

        public void UpdateRecord()
        {
            AdkHelper.HandleError(Api.AdkUpdate(adkstruct));
        }

        /// <summary>
        /// Deletes the current record; the buffer keeps the values it had.
        /// </summary>
        public void DeleteAndForget()
        {
            AdkHelper.HandleError(Api.AdkDeleteRecord(adkstruct));
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (ownsStruct && adkstruct != 0)
            {
                Api.AdkDeleteStruct(adkstruct);
            }
            adkstruct = 0;
        }
    }
}
