using System;
using AdkNet4Wrapper;

namespace BELNOLIO.Adk
{
    /// <summary>
    /// Reads fields of an existing data handle and turns the kit's error structures into exceptions.
    /// </summary>
    public class AdkHelper
    {
        private readonly AdkTables table;
        private readonly int adkstruct;

        public AdkHelper(AdkTables table, int adkstruct)
        {
            this.table = table;
            this.adkstruct = adkstruct;
        }

        public string AsString(int field)
        {
            HandleError(Api.AdkGetStr(adkstruct, field, out string value));
            return value;
        }

        /// <summary>
        /// Throws when the return code is not 0, with the kit's own error text and the table and field
        /// it names.
        /// </summary>
        public static void HandleError(Api.ADKERROR error)
        {
            if (error.lRc == 0)
            {
                return;
            }
            string text = Api.AdkGetErrorText(error, Api.ADK_ERROR_TEXT_TYPE.elRc);
            string where = Api.AdkGetErrorText(error, Api.ADK_ERROR_TEXT_TYPE.elDbTable);
            string field = Api.AdkGetErrorText(error, Api.ADK_ERROR_TEXT_TYPE.elField);
            if (!string.IsNullOrEmpty(field))
            {
                where += "." + field;
            }
            throw new Exception($"Visma Integration felkod {error.lRc}: {text}" + (string.IsNullOrEmpty(where) ? string.Empty : $" ({where})"));
        }
    }
}
