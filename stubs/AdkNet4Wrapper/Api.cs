// Stand-in for Visma's AdkNet4Wrapper.dll (the .NET wrapper of the Visma Administration integration kit, ADK).
// Only the Api members that OneClickShip calls are here. A company is a folder with Ftg.ini whose
// [DataSource] names the company database; the stand-in keeps every record there (through ODBC), so what
// is written through this Api is what SQL reads, and the other way round. Users for login-activated
// companies are in the common-files database (table ANVANDARE), named by SPCSAdm.ini in the common files.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace AdkNet4Wrapper
{
    public class Api
    {
        public struct ADKERROR
        {
            public int lRc;
            public int lDbTable;
            public int lField;
            public int lFunction;
        }

        public enum ADK_ERROR_TEXT_TYPE
        {
            elRc = 0,
            elDbTable = 1,
            elField = 2,
            elFunction = 3,
        }

        public enum ADK_CODE_OF_CUSTOMERPRICE
        {
            eUnknown = 0,
            eArticle = 1,
            eCustomer = 2,
        }

        public enum ADK_SORT_ORDER
        {
            ADK_SORT_DEFAULT = 0,
            ADKSO_1 = 1,
            ADKSO_2 = 2,
            ADKSO_3 = 3,
            ADKSO_4 = 4,
            ADKSO_5 = 5,
            ADKSO_6 = 6,
            ADKSO_7 = 7,
            ADKSO_8 = 8,
            ADK_SORT_ON_TYP = 20,
            ADK_SORT_ON_TIMESTAMP = 21,
            ADK_SORT_BY_kCONTACT_SIGN = 30,
            ADK_SORT_BY_kCONTACT_CUSTNO_RTF = 31,
            ADK_SORT_BY_kCOUNTRY_CODE = 32,
            ADK_SORT_BY_kCURRENCY_CURRENCY = 33,
            ADK_SORT_BY_kVERIFICATEYEAR_ID = 34,
        }

        // Return codes of the stand-in.
        public const int ADKE_OK = 0;
        public const int ADKE_COMPANY_NOT_FOUND = 100;
        public const int ADKE_COMMONFILES_NOT_FOUND = 101;
        public const int ADKE_NOT_OPEN = 102;
        public const int ADKE_TABLE_NOT_FOUND = 103;
        public const int ADKE_BAD_HANDLE = 104;
        public const int ADKE_FIELD_NOT_FOUND = 105;
        public const int ADKE_NO_CURRENT_RECORD = 106;
        public const int ADKE_SORT_ORDER = 107;
        public const int ADKE_ROW_INDEX = 108;
        public const int ADKE_NO_EXTENDED_FIELD = 109;
        public const int ADKE_NOT_FOUND = 115;
        public const int ADKE_END_OF_TABLE = 116;
        public const int ADKE_DATABASE = 120;
        public const int ADKE_LOGIN_REQUIRED = 675;
        public const int ADKE_LOGIN_DENIED = 674;
        public const int ADKE_LOGIN_FAILED = 676;

        private static readonly Dictionary<int, string> ErrorTexts = new Dictionary<int, string>
        {
            { ADKE_OK, "OK" },
            { ADKE_COMPANY_NOT_FOUND, "Företaget finns inte (Ftg.ini saknas i företagsmappen)" },
            { ADKE_COMMONFILES_NOT_FOUND, "Gemensamma filer hittades inte" },
            { ADKE_NOT_OPEN, "Inget företag är öppnat" },
            { ADKE_TABLE_NOT_FOUND, "Tabellen finns inte i företaget" },
            { ADKE_BAD_HANDLE, "Ogiltig datastruktur" },
            { ADKE_FIELD_NOT_FOUND, "Fältet finns inte i tabellen" },
            { ADKE_NO_CURRENT_RECORD, "Ingen aktuell post" },
            { ADKE_SORT_ORDER, "Sorteringsordningen finns inte för tabellen" },
            { ADKE_ROW_INDEX, "Radnumret finns inte" },
            { ADKE_NO_EXTENDED_FIELD, "Det utökade fältet finns inte" },
            { ADKE_NOT_FOUND, "Posten finns inte" },
            { ADKE_END_OF_TABLE, "Inga fler poster" },
            { ADKE_DATABASE, "Databasfel" },
            { ADKE_LOGIN_REQUIRED, "Inloggning krävs för företaget" },
            { ADKE_LOGIN_DENIED, "Användaren är spärrad" },
            { ADKE_LOGIN_FAILED, "Felaktigt användarnamn eller lösenord" },
        };

        private const string ProgramKey = "Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\SpcsAdm.exe";

        private static readonly object sync = new object();
        private static OdbcConnection connection;
        private static string openCompany;
        private static string openCommonFiles;
        private static string lastDbError;
        private static int nextHandle = 1;
        private static readonly Dictionary<int, Data> handles = new Dictionary<int, Data>();

        private sealed class Data
        {
            public TableDef Table;
            public object[] Values;
            public long? RowId;
            public int[] Key;
            public List<long> Walk;
            public int WalkPos;
            public List<int> Rows;        // row block: handles of its rows
            public int RowBlock;          // a document's row block (loaded with it, or attached)
            public bool RowsAttached;     // attached by AdkSetData: written with the next add or update
            public bool IsRow;
        }

        #region company

        public static ADKERROR AdkOpen(ref string commonfiles, ref string ftg)
        {
            return Open(commonfiles, ftg, null, null, false);
        }

        public static ADKERROR AdkOpen2(string commonfiles, string ftg, string user, string password)
        {
            return Open(commonfiles, ftg, user, password, true);
        }

        public static ADKERROR AdkClose()
        {
            lock (sync)
            {
                handles.Clear();
                connection?.Dispose();
                connection = null;
                openCompany = null;
                openCommonFiles = null;
                return Ok();
            }
        }

        public static ADKERROR AdkIsLoginActivated(string commonfiles, string ftg, out bool pblnUsermode)
        {
            pblnUsermode = false;
            var rc = CheckFolders(commonfiles, ftg);
            if (rc.lRc != 0)
            {
                return rc;
            }
            pblnUsermode = ReadIni(Path.Combine(ftg, "Ftg.ini"), "Company", "LoginActivated") == "1";
            return Ok();
        }

        public static ADKERROR AdkGetCompanyNameEx(string ftg, bool blnOnlyName, string commonfiles, out string pszName, out int variant, out int version, out int build)
        {
            pszName = string.Empty;
            variant = 0;
            version = 0;
            build = 0;
            string ini = Path.Combine(ftg ?? string.Empty, "Ftg.ini");
            if (!File.Exists(ini))
            {
                return Error(ADKE_COMPANY_NOT_FOUND);
            }
            pszName = ReadIni(ini, "Company", "Name");
            int.TryParse(ReadIni(ini, "Company", "Variant"), out variant);
            int.TryParse(ReadIni(ini, "Company", "Version"), out version);
            int.TryParse(ReadIni(ini, "Company", "Build"), out build);
            return Ok();
        }

        public static string AdkGetErrorText(ADKERROR error, ADK_ERROR_TEXT_TYPE type)
        {
            switch (type)
            {
                case ADK_ERROR_TEXT_TYPE.elDbTable:
                    return Schema.Tables.TryGetValue(error.lDbTable, out var t) ? t.Name : string.Empty;
                case ADK_ERROR_TEXT_TYPE.elField:
                    return Schema.Tables.TryGetValue(error.lDbTable, out var tf) && error.lField >= 0 && error.lField < tf.Columns.Length ? tf.Columns[error.lField] ?? string.Empty : string.Empty;
                default:
                    string text = ErrorTexts.TryGetValue(error.lRc, out var s) ? s : "Okänt fel";
                    if (error.lRc == ADKE_DATABASE && !string.IsNullOrEmpty(lastDbError))
                    {
                        text += ": " + lastDbError;
                    }
                    return text;
            }
        }

        /// <summary>The version of the installed program, from SPCSAdm.ini [Program] Version in the common files the registry names.</summary>
        public static ADKERROR AdkGetProgramVersion(out int palMajorVersion, out int palMinorVersion)
        {
            palMajorVersion = 0;
            palMinorVersion = 0;
            string version = ReadIni(Path.Combine(InstalledCommonFiles() ?? string.Empty, "SPCSAdm.ini"), "Program", "Version");
            var parts = version.Split('.');
            if (parts.Length < 2 || !int.TryParse(parts[0], out palMajorVersion) || !int.TryParse(parts[1], out palMinorVersion))
            {
                return Error(ADKE_COMMONFILES_NOT_FOUND);
            }
            return Ok();
        }

        public static ADKERROR AdkGetVariant(out int iVariant, out bool isDemo, out string expireDate, string pszCustomVariant)
        {
            iVariant = 0;
            isDemo = false;
            expireDate = string.Empty;
            string ini = Path.Combine(openCommonFiles ?? InstalledCommonFiles() ?? string.Empty, "SPCSAdm.ini");
            if (!File.Exists(ini))
            {
                return Error(ADKE_COMMONFILES_NOT_FOUND);
            }
            int.TryParse(ReadIni(ini, "Program", "Variant"), out iVariant);
            isDemo = ReadIni(ini, "Program", "Demo") == "1";
            expireDate = ReadIni(ini, "Program", "ExpireDate");
            return Ok();
        }

        /// <summary>Price each of an article (ART.PRIS) for a quantity; a customer price (KUNDPRIS) wins at customer level.</summary>
        public static ADKERROR AdkGetCustomerPrice(string customerno, string articleno, double qty, bool blnArticleLevel, bool blnCustomerLevel, bool blnPriceRounding, ADK_CODE_OF_CUSTOMERPRICE code, out double fPrice)
        {
            fPrice = 0.0;
            lock (sync)
            {
                if (connection == null)
                {
                    return Error(ADKE_NOT_OPEN);
                }
                try
                {
                    object price = null;
                    if (blnCustomerLevel)
                    {
                        price = Scalar("select PRIS from KUNDPRIS where KUNDNR = ? and ARTNR = ?", customerno, articleno, true);
                    }
                    if ((price == null || price == DBNull.Value) && blnArticleLevel)
                    {
                        price = Scalar("select PRIS from ART where ARTNR = ?", articleno);
                    }
                    if (price == null || price == DBNull.Value)
                    {
                        return Error(ADKE_NOT_FOUND, 3);
                    }
                    fPrice = Convert.ToDouble(price, CultureInfo.InvariantCulture);
                    if (blnPriceRounding)
                    {
                        fPrice = Math.Round(fPrice, 2);
                    }
                    return Ok();
                }
                catch (OdbcException ex)
                {
                    return DbError(ex, 3);
                }
            }
        }

        #endregion

        #region data structures

        /// <summary>A new record buffer for an ADK table; 0 when the table is not in the company.</summary>
        public static int AdkCreateData(int nStructType)
        {
            lock (sync)
            {
                if (!Schema.Tables.TryGetValue(nStructType, out var t))
                {
                    return 0;
                }
                return NewHandle(new Data { Table = t, Values = new object[t.Columns.Length], Key = t.DefaultKey });
            }
        }

        /// <summary>A block of nRows empty rows of an ADK row table.</summary>
        public static int AdkCreateDataRow(int nStructType, int nRows)
        {
            lock (sync)
            {
                if (!Schema.Tables.TryGetValue(nStructType, out var t))
                {
                    return 0;
                }
                var block = new Data { Table = t, Rows = new List<int>() };
                for (int i = 0; i < nRows; i++)
                {
                    block.Rows.Add(NewHandle(new Data { Table = t, Values = new object[t.Columns.Length], IsRow = true }));
                }
                return NewHandle(block);
            }
        }

        public static ADKERROR AdkDeleteStruct(int pData)
        {
            lock (sync)
            {
                if (handles.TryGetValue(pData, out var d))
                {
                    if (d.RowBlock != 0 && handles.TryGetValue(d.RowBlock, out var block) && block.Rows != null)
                    {
                        block.Rows.ForEach(r => handles.Remove(r));
                        handles.Remove(d.RowBlock);
                    }
                    handles.Remove(pData);
                }
                return Ok();
            }
        }

        /// <summary>Attaches a row block (from AdkCreateDataRow) to the rows field of a document.</summary>
        public static ADKERROR AdkSetData(int pData, int nFieldId, int pRowData)
        {
            lock (sync)
            {
                if (!handles.TryGetValue(pData, out var d) || !handles.TryGetValue(pRowData, out var block) || block.Rows == null)
                {
                    return Error(ADKE_BAD_HANDLE);
                }
                if (nFieldId != d.Table.RowsField)
                {
                    return Error(ADKE_FIELD_NOT_FOUND, d.Table.Id, nFieldId);
                }
                d.RowBlock = pRowData;
                d.RowsAttached = true;
                return Ok();
            }
        }

        /// <summary>The handle of row nRow (from 0) of a document's rows.</summary>
        public static ADKERROR AdkGetRowData(int pData, int nRow, out int pRowData)
        {
            pRowData = 0;
            lock (sync)
            {
                var block = RowBlockOf(pData);
                if (block == null)
                {
                    return Error(ADKE_BAD_HANDLE);
                }
                if (nRow < 0 || nRow >= block.Rows.Count)
                {
                    return Error(ADKE_ROW_INDEX, block.Table.Id);
                }
                pRowData = block.Rows[nRow];
                return Ok();
            }
        }

        /// <summary>The number of rows of a document and the ADK table they belong to.</summary>
        public static ADKERROR AdkGetRowCount(int pData, out int nRows, out int nRowStructType)
        {
            nRows = 0;
            nRowStructType = 0;
            lock (sync)
            {
                if (!handles.TryGetValue(pData, out var d))
                {
                    return Error(ADKE_BAD_HANDLE);
                }
                nRowStructType = d.Table.RowTable;
                var block = RowBlockOf(pData);
                nRows = block?.Rows.Count ?? 0;
                return Ok();
            }
        }

        public static ADKERROR AdkDeleteRow(int pData, int nRow)
        {
            lock (sync)
            {
                var block = RowBlockOf(pData);
                if (block == null)
                {
                    return Error(ADKE_BAD_HANDLE);
                }
                if (nRow < 0 || nRow >= block.Rows.Count)
                {
                    return Error(ADKE_ROW_INDEX, block.Table.Id);
                }
                handles.Remove(block.Rows[nRow]);
                block.Rows.RemoveAt(nRow);
                return Ok();
            }
        }

        /// <summary>Extended fields are not defined in the stand-in company.</summary>
        public static ADKERROR AdkGetExtFieldId(int pData, string pszDataModelId, string pszFieldName, out int nFieldId)
        {
            nFieldId = -1;
            lock (sync)
            {
                if (!handles.TryGetValue(pData, out var d))
                {
                    return Error(ADKE_BAD_HANDLE);
                }
                // In this stub every call with a valid handle fails with ADKE_NO_EXTENDED_FIELD
                // and leaves nFieldId at -1, whatever data model id and field name are passed,
                // whereas the library returns the id of an extended field that is defined for the
                // table.
                return Error(ADKE_NO_EXTENDED_FIELD, d.Table.Id);
            }
        }

        #endregion

        #region fields

        public static ADKERROR AdkGetStr(int pData, int nFieldId, out string ppszValue)
        {
            var rc = Get(pData, nFieldId, out object v);
            ppszValue = v == null || v == DBNull.Value ? string.Empty : (v is DateTime dt ? dt.ToString("yyyy-MM-dd") : Convert.ToString(v, CultureInfo.InvariantCulture));
            return rc;
        }

        public static ADKERROR AdkSetStr(int pData, int nFieldId, ref string ppszValue)
        {
            return Set(pData, nFieldId, ppszValue ?? string.Empty);
        }

        public static ADKERROR AdkGetDouble(int pData, int nFieldId, out double pValue)
        {
            var rc = Get(pData, nFieldId, out object v);
            pValue = 0.0;
            if (v is string s)
            {
                double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out pValue);
            }
            else if (v != null && v != DBNull.Value && !(v is DateTime))
            {
                pValue = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            }
            return rc;
        }

        public static ADKERROR AdkSetDouble(int pData, int nFieldId, double value)
        {
            return Set(pData, nFieldId, value);
        }

        public static ADKERROR AdkGetBool(int pData, int nFieldId, out bool pValue)
        {
            var rc = AdkGetDouble(pData, nFieldId, out double d);
            Get(pData, nFieldId, out object v);
            pValue = d != 0.0 || (v is string s && (s == "Y" || s.Equals("true", StringComparison.OrdinalIgnoreCase))) || (v is bool b && b);
            return rc;
        }

        public static ADKERROR AdkSetBool(int pData, int nFieldId, bool value)
        {
            return Set(pData, nFieldId, value ? 1 : 0);
        }

        public static ADKERROR AdkGetDate(int pData, int nFieldId, out DateTime pValue)
        {
            var rc = Get(pData, nFieldId, out object v);
            pValue = DateTime.MinValue;
            if (v is DateTime dt)
            {
                pValue = dt;
            }
            else if (v is string s && s.Length > 0)
            {
                DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out pValue);
            }
            return rc;
        }

        public static ADKERROR AdkSetDate(int pData, int nFieldId, DateTime value)
        {
            return Set(pData, nFieldId, value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        private static ADKERROR Get(int pData, int field, out object value)
        {
            value = null;
            lock (sync)
            {
                if (!handles.TryGetValue(pData, out var d) || d.Values == null)
                {
                    return Error(ADKE_BAD_HANDLE);
                }
                if (field < 0 || field >= d.Values.Length)
                {
                    return Error(ADKE_FIELD_NOT_FOUND, d.Table.Id, field);
                }
                value = d.Values[field];
                return Ok();
            }
        }

        private static ADKERROR Set(int pData, int field, object value)
        {
            lock (sync)
            {
                if (!handles.TryGetValue(pData, out var d) || d.Values == null)
                {
                    return Error(ADKE_BAD_HANDLE);
                }
                if (field < 0 || field >= d.Values.Length || field == d.Table.RowsField)
                {
                    return Error(ADKE_FIELD_NOT_FOUND, d.Table.Id, field);
                }
                d.Values[field] = value;
                return Ok();
            }
        }

        #endregion

        #region navigation and writing

        public static ADKERROR AdkSetSortOrder(int pData, ADK_SORT_ORDER order)
        {
            lock (sync)
            {
                if (!handles.TryGetValue(pData, out var d))
                {
                    return Error(ADKE_BAD_HANDLE);
                }
                if (order == ADK_SORT_ORDER.ADK_SORT_DEFAULT)
                {
                    d.Key = d.Table.DefaultKey;
                }
                else if (d.Table.SortKeys.TryGetValue(order, out var key))
                {
                    d.Key = key;
                }
                else
                {
                    return Error(ADKE_SORT_ORDER, d.Table.Id);
                }
                return Ok();
            }
        }

        /// <summary>Goes to the first record in the current sort order.</summary>
        public static ADKERROR AdkFirst(int pData)
        {
            lock (sync)
            {
                var rc = Check(pData, out var d);
                if (rc.lRc != 0)
                {
                    return rc;
                }
                try
                {
                    d.Walk = new List<long>();
                    using (var cmd = Command($"select rowid from {d.Table.Name} where {Filter(d.Table)} order by {OrderBy(d)}"))
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            d.Walk.Add(Convert.ToInt64(r.GetValue(0)));
                        }
                    }
                    d.WalkPos = 0;
                    if (d.Walk.Count == 0)
                    {
                        return Error(ADKE_END_OF_TABLE, d.Table.Id);
                    }
                    return Load(d, d.Walk[0]);
                }
                catch (OdbcException ex)
                {
                    return DbError(ex, d.Table.Id);
                }
            }
        }

        public static ADKERROR AdkNext(int pData)
        {
            lock (sync)
            {
                var rc = Check(pData, out var d);
                if (rc.lRc != 0)
                {
                    return rc;
                }
                if (d.Walk == null)
                {
                    return Error(ADKE_NO_CURRENT_RECORD, d.Table.Id);
                }
                if (d.WalkPos + 1 >= d.Walk.Count)
                {
                    return Error(ADKE_END_OF_TABLE, d.Table.Id);
                }
                d.WalkPos++;
                try
                {
                    return Load(d, d.Walk[d.WalkPos]);
                }
                catch (OdbcException ex)
                {
                    return DbError(ex, d.Table.Id);
                }
            }
        }

        /// <summary>
        /// Finds by the key fields of the current sort order, whose values are in the buffer. With
        /// blnNearest the first record at or after the key is taken; otherwise only an equal key.
        /// </summary>
        public static ADKERROR AdkFind2(int pData, bool blnNearest)
        {
            lock (sync)
            {
                var rc = Check(pData, out var d);
                if (rc.lRc != 0)
                {
                    return rc;
                }
                var args = new List<object>();
                string cond;
                if (blnNearest)
                {
                    // Empty key fields at the end count as the lowest value, so they are left out:
                    // (k1 > v1) or (k1 = v1 and k2 > v2) ... or (all equal)
                    int[] key = d.Key;
                    while (key.Length > 0 && IsEmpty(d.Values[key[key.Length - 1]]))
                    {
                        key = key.Take(key.Length - 1).ToArray();
                    }
                    var ors = new List<string>();
                    for (int i = 0; i <= key.Length; i++)
                    {
                        var ands = new List<string>();
                        for (int j = 0; j < i && j < key.Length; j++)
                        {
                            ands.Add($"{d.Table.Columns[key[j]]} = ? collate nocase");
                            args.Add(KeyValue(d, key[j]));
                        }
                        if (i < key.Length)
                        {
                            ands.Add($"{d.Table.Columns[key[i]]} > ? collate nocase");
                            args.Add(KeyValue(d, key[i]));
                        }
                        if (ands.Count > 0)
                        {
                            ors.Add("(" + string.Join(" and ", ands) + ")");
                        }
                    }
                    cond = ors.Count == 0 ? "1=1" : "(" + string.Join(" or ", ors) + ")";
                }
                else
                {
                    cond = string.Join(" and ", d.Key.Select(k => $"{d.Table.Columns[k]} = ? collate nocase"));
                    args.AddRange(d.Key.Select(k => KeyValue(d, k)));
                }
                try
                {
                    object rowid = Scalar($"select rowid from {d.Table.Name} where {Filter(d.Table)} and {cond} order by {OrderBy(d)} limit 1", args.ToArray());
                    if (rowid == null || rowid == DBNull.Value)
                    {
                        return Error(ADKE_NOT_FOUND, d.Table.Id);
                    }
                    d.Walk = null;
                    return Load(d, Convert.ToInt64(rowid));
                }
                catch (OdbcException ex)
                {
                    return DbError(ex, d.Table.Id);
                }
            }
        }

        public static ADKERROR AdkFind(int pData)
        {
            return AdkFind2(pData, true);
        }

        /// <summary>Adds the buffer as a new record; numbered fields that are empty get the next number.</summary>
        public static ADKERROR AdkAdd(int pData)
        {
            lock (sync)
            {
                var rc = Check(pData, out var d);
                if (rc.lRc != 0)
                {
                    return rc;
                }
                var t = d.Table;
                try
                {
                    if (t.AutoNumberField >= 0 && IsEmpty(d.Values[t.AutoNumberField]))
                    {
                        string scope = string.Join("", t.AutoNumberScope.Select(i => $" and {t.Columns[i]} = ?"));
                        object max = Scalar($"select max({t.Columns[t.AutoNumberField]}) from {t.Name} where 1=1{scope}", t.AutoNumberScope.Select(i => d.Values[i]).ToArray());
                        d.Values[t.AutoNumberField] = (max == null || max == DBNull.Value ? 0.0 : Convert.ToDouble(max, CultureInfo.InvariantCulture)) + 1;
                    }
                    var cols = new List<string>();
                    var args = new List<object>();
                    for (int i = 0; i < t.Columns.Length; i++)
                    {
                        if (t.Columns[i] == null || d.Values[i] == null || IsFilterColumn(t, i) || IsTimestamp(t, i))
                        {
                            continue;
                        }
                        cols.Add(t.Columns[i]);
                        args.Add(d.Values[i]);
                    }
                    if (t.FilterColumn != null)
                    {
                        cols.Add(t.FilterColumn);
                        args.Add(t.FilterValue);
                    }
                    if (t.IndexOf("TIMESTAMP") >= 0)
                    {
                        cols.Add("TIMESTAMP");
                        args.Add(Now());
                    }
                    using (var cmd = Command($"insert into {t.Name} ({string.Join(",", cols)}) values ({string.Join(",", cols.Select(c => "?"))})", args.ToArray()))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    long rowid = Convert.ToInt64(Scalar("select last_insert_rowid()"));
                    WriteRows(d, rowid);
                    return Load(d, rowid);
                }
                catch (OdbcException ex)
                {
                    return DbError(ex, t.Id);
                }
            }
        }

        /// <summary>Writes the buffer back to the current record.</summary>
        public static ADKERROR AdkUpdate(int pData)
        {
            lock (sync)
            {
                var rc = Check(pData, out var d);
                if (rc.lRc != 0)
                {
                    return rc;
                }
                if (d.RowId == null)
                {
                    return Error(ADKE_NO_CURRENT_RECORD, d.Table.Id);
                }
                var t = d.Table;
                try
                {
                    var sets = new List<string>();
                    var args = new List<object>();
                    for (int i = 0; i < t.Columns.Length; i++)
                    {
                        if (t.Columns[i] == null || IsFilterColumn(t, i) || IsTimestamp(t, i) || sets.Contains(t.Columns[i] + " = ?"))
                        {
                            continue;
                        }
                        sets.Add(t.Columns[i] + " = ?");
                        args.Add(d.Values[i] ?? DBNull.Value);
                    }
                    if (t.IndexOf("TIMESTAMP") >= 0)
                    {
                        sets.Add("TIMESTAMP = ?");
                        args.Add(Now());
                    }
                    args.Add(d.RowId.Value);
                    using (var cmd = Command($"update {t.Name} set {string.Join(", ", sets)} where rowid = ?", args.ToArray()))
                    {
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            return Error(ADKE_NO_CURRENT_RECORD, t.Id);
                        }
                    }
                    WriteRows(d, d.RowId.Value);
                    return Load(d, d.RowId.Value);
                }
                catch (OdbcException ex)
                {
                    return DbError(ex, t.Id);
                }
            }
        }

        /// <summary>Deletes the current record; the buffer keeps its values.</summary>
        public static ADKERROR AdkDeleteRecord(int pData)
        {
            lock (sync)
            {
                var rc = Check(pData, out var d);
                if (rc.lRc != 0)
                {
                    return rc;
                }
                if (d.RowId == null)
                {
                    return Error(ADKE_NO_CURRENT_RECORD, d.Table.Id);
                }
                try
                {
                    var head = new object[d.Values.Length];
                    Array.Copy(d.Values, head, head.Length);
                    DeleteRows(d, head);
                    using (var cmd = Command($"delete from {d.Table.Name} where rowid = ?", d.RowId.Value))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    d.RowId = null;
                    return Ok();
                }
                catch (OdbcException ex)
                {
                    return DbError(ex, d.Table.Id);
                }
            }
        }

        #endregion

        #region helpers

        private static ADKERROR Open(string commonfiles, string ftg, string user, string password, bool withLogin)
        {
            lock (sync)
            {
                var rc = AdkIsLoginActivated(commonfiles, ftg, out bool login);
                if (rc.lRc != 0)
                {
                    return rc;
                }
                if (login)
                {
                    if (!withLogin)
                    {
                        return Error(ADKE_LOGIN_REQUIRED);
                    }
                    rc = CheckUser(commonfiles, ftg, user, password);
                    if (rc.lRc != 0)
                    {
                        return rc;
                    }
                }
                string cs = DatabaseConnectionString(Path.Combine(ftg, "Ftg.ini"), ftg);
                if (cs == null)
                {
                    return Error(ADKE_COMPANY_NOT_FOUND);
                }
                try
                {
                    var c = new OdbcConnection(cs);
                    c.Open();
                    connection?.Dispose();
                    handles.Clear();
                    connection = c;
                    openCompany = ftg;
                    openCommonFiles = commonfiles;
                    return Ok();
                }
                catch (OdbcException ex)
                {
                    return DbError(ex, 0);
                }
            }
        }

        private static ADKERROR CheckFolders(string commonfiles, string ftg)
        {
            if (string.IsNullOrWhiteSpace(commonfiles) || !Directory.Exists(commonfiles))
            {
                return Error(ADKE_COMMONFILES_NOT_FOUND);
            }
            if (string.IsNullOrWhiteSpace(ftg) || !File.Exists(Path.Combine(ftg, "Ftg.ini")))
            {
                return Error(ADKE_COMPANY_NOT_FOUND);
            }
            return Ok();
        }

        private static ADKERROR CheckUser(string commonfiles, string ftg, string user, string password)
        {
            string cs = DatabaseConnectionString(Path.Combine(commonfiles, "SPCSAdm.ini"), commonfiles);
            if (cs == null)
            {
                return Error(ADKE_COMMONFILES_NOT_FOUND);
            }
            try
            {
                using (var c = new OdbcConnection(cs))
                using (var cmd = new OdbcCommand("select LOSEN, SPARRAD from ANVANDARE where ANVID = ? collate nocase", c))
                {
                    c.Open();
                    cmd.Parameters.Add(new OdbcParameter { Value = user ?? string.Empty });
                    using (var r = cmd.ExecuteReader())
                    {
                        if (!r.Read() || Convert.ToString(r.GetValue(0)) != (password ?? string.Empty))
                        {
                            return Error(ADKE_LOGIN_FAILED);
                        }
                        if (!r.IsDBNull(1) && Convert.ToInt32(r.GetValue(1)) != 0)
                        {
                            return Error(ADKE_LOGIN_DENIED);
                        }
                    }
                }
                return Ok();
            }
            catch (OdbcException ex)
            {
                return DbError(ex, 0);
            }
        }

        /// <summary>
        /// [DataSource] Driver and Database of an ini file; a relative database file is taken from the
        /// ini file's folder.
        /// </summary>
        private static string DatabaseConnectionString(string ini, string folder)
        {
            if (!File.Exists(ini))
            {
                return null;
            }
            string driver = ReadIni(ini, "DataSource", "Driver");
            string database = ReadIni(ini, "DataSource", "Database");
            if (driver.Length == 0 || database.Length == 0)
            {
                return null;
            }
            if (!Path.IsPathRooted(database))
            {
                database = Path.Combine(folder, database);
            }
            return $"Driver={driver};Database={database}";
        }

        private static string InstalledCommonFiles()
        {
            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(ProgramKey, false))
                {
                    return key?.GetValue("CommonFiles")?.ToString();
                }
            }
            catch
            {
                return null;
            }
        }

        private static string ReadIni(string file, string section, string key)
        {
            if (!File.Exists(file))
            {
                return string.Empty;
            }
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(file, Encoding.GetEncoding("iso-8859-1")))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (inSection)
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(eq + 1).Trim();
                    }
                }
            }
            return string.Empty;
        }

        private static int NewHandle(Data d)
        {
            int h = nextHandle++;
            handles[h] = d;
            return h;
        }

        private static ADKERROR Check(int pData, out Data d)
        {
            if (!handles.TryGetValue(pData, out d) || d.Values == null || d.IsRow)
            {
                return Error(ADKE_BAD_HANDLE);
            }
            if (connection == null)
            {
                return Error(ADKE_NOT_OPEN, d.Table.Id);
            }
            return Ok();
        }

        private static Data RowBlockOf(int pData)
        {
            if (!handles.TryGetValue(pData, out var d))
            {
                return null;
            }
            if (d.Rows != null)
            {
                return d;
            }
            return d.RowBlock != 0 && handles.TryGetValue(d.RowBlock, out var block) ? block : null;
        }

        private static string Filter(TableDef t)
        {
            return t.FilterColumn == null ? "1=1" : $"{t.FilterColumn} = '{t.FilterValue}'";
        }

        private static string OrderBy(Data d)
        {
            return string.Join(", ", d.Key.Select(k => d.Table.Columns[k] + " collate nocase")) + ", rowid";
        }

        private static object KeyValue(Data d, int field)
        {
            var v = d.Values[field];
            return v == null ? string.Empty : v;
        }

        private static bool IsEmpty(object v)
        {
            return v == null || v == DBNull.Value || (v is string s && s.Trim().Length == 0) || (v is double x && x == 0.0);
        }

        private static bool IsFilterColumn(TableDef t, int i)
        {
            return t.FilterColumn != null && string.Equals(t.Columns[i], t.FilterColumn, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsTimestamp(TableDef t, int i)
        {
            return string.Equals(t.Columns[i], "TIMESTAMP", StringComparison.OrdinalIgnoreCase);
        }

        private static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static ADKERROR Load(Data d, long rowid)
        {
            var t = d.Table;
            var cols = t.Columns.Select(c => c ?? "NULL").ToArray();
            using (var cmd = Command($"select {string.Join(",", cols)} from {t.Name} where rowid = ?", rowid))
            using (var r = cmd.ExecuteReader())
            {
                if (!r.Read())
                {
                    return Error(ADKE_NOT_FOUND, t.Id);
                }
                for (int i = 0; i < cols.Length; i++)
                {
                    d.Values[i] = t.Columns[i] == null || r.IsDBNull(i) ? null : r.GetValue(i);
                }
            }
            d.RowId = rowid;
            if (t.RowTable >= 0)
            {
                LoadRows(d);
            }
            return Ok();
        }

        private static void LoadRows(Data d)
        {
            var t = d.Table;
            var rt = Schema.Tables[t.RowTable];
            if (d.RowBlock != 0 && handles.TryGetValue(d.RowBlock, out var old))
            {
                old.Rows.ForEach(r => handles.Remove(r));
                handles.Remove(d.RowBlock);
            }
            var block = new Data { Table = rt, Rows = new List<int>() };
            var cols = rt.Columns.Select(c => c ?? "NULL").ToArray();
            var (cond, args) = RowCondition(d, d.Values);
            using (var cmd = Command($"select {string.Join(",", cols)} from {rt.Name} where {cond} order by {t.RowOrder}", args))
            using (var r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    var values = new object[cols.Length];
                    for (int i = 0; i < cols.Length; i++)
                    {
                        values[i] = rt.Columns[i] == null || r.IsDBNull(i) ? null : r.GetValue(i);
                    }
                    block.Rows.Add(NewHandle(new Data { Table = rt, Values = values, IsRow = true }));
                }
            }
            d.RowBlock = NewHandle(block);
            d.RowsAttached = false;
        }

        /// <summary>A document's rows in the database are replaced by its attached row block.</summary>
        private static void WriteRows(Data d, long rowid)
        {
            if (d.Table.RowTable < 0 || !d.RowsAttached || !handles.TryGetValue(d.RowBlock, out var block))
            {
                return;
            }
            d.RowsAttached = false;
            var head = new object[d.Values.Length];
            using (var cmd = Command($"select {string.Join(",", d.Table.Columns.Select(c => c ?? "NULL"))} from {d.Table.Name} where rowid = ?", rowid))
            using (var r = cmd.ExecuteReader())
            {
                r.Read();
                for (int i = 0; i < head.Length; i++)
                {
                    head[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                }
            }
            DeleteRows(d, head);
            var rt = Schema.Tables[d.Table.RowTable];
            int radnr = 0;
            foreach (int h in block.Rows)
            {
                var row = handles[h];
                radnr++;
                var cols = new List<string>();
                var args = new List<object>();
                for (int i = 0; i < rt.Columns.Length; i++)
                {
                    if (rt.Columns[i] != null && !cols.Contains(rt.Columns[i]))
                    {
                        cols.Add(rt.Columns[i]);
                        args.Add(row.Values[i]);
                    }
                }
                for (int p = 0; p < d.Table.RowLink.Length; p += 2)
                {
                    int i = cols.IndexOf(d.Table.RowLink[p]);
                    args[i] = head[d.Table.IndexOf(d.Table.RowLink[p + 1])];
                }
                int rn = cols.IndexOf(d.Table.RowOrder);
                if (rn >= 0 && IsEmpty(args[rn]))
                {
                    args[rn] = radnr;
                }
                using (var cmd = Command($"insert into {rt.Name} ({string.Join(",", cols)}) values ({string.Join(",", cols.Select(c => "?"))})", args.Select(a => a ?? DBNull.Value).ToArray()))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static void DeleteRows(Data d, object[] head)
        {
            if (d.Table.RowTable < 0)
            {
                return;
            }
            var (cond, args) = RowCondition(d, head);
            using (var cmd = Command($"delete from {Schema.Tables[d.Table.RowTable].Name} where {cond}", args))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private static (string, object[]) RowCondition(Data d, object[] head)
        {
            var t = d.Table;
            var conds = new List<string>();
            var args = new List<object>();
            for (int p = 0; p < t.RowLink.Length; p += 2)
            {
                conds.Add(t.RowLink[p] + " = ?");
                args.Add(head[t.IndexOf(t.RowLink[p + 1])] ?? DBNull.Value);
            }
            return (string.Join(" and ", conds), args.ToArray());
        }

        private static OdbcCommand Command(string sql, params object[] args)
        {
            var cmd = new OdbcCommand(sql, connection);
            foreach (var a in args)
            {
                cmd.Parameters.Add(new OdbcParameter { Value = a ?? DBNull.Value });
            }
            return cmd;
        }

        private static object Scalar(string sql, params object[] args)
        {
            using (var cmd = Command(sql, args))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Like Scalar, but a missing table reads as no value.</summary>
        private static object Scalar(string sql, string a, string b, bool optionalTable)
        {
            try
            {
                return Scalar(sql, a, b);
            }
            catch (OdbcException) when (optionalTable)
            {
                return null;
            }
        }

        private static ADKERROR Ok()
        {
            return new ADKERROR { lRc = ADKE_OK };
        }

        private static ADKERROR Error(int rc, int table = 0, int field = -1)
        {
            return new ADKERROR { lRc = rc, lDbTable = table, lField = field };
        }

        private static ADKERROR DbError(OdbcException ex, int table)
        {
            lastDbError = ex.Message;
            return Error(ADKE_DATABASE, table);
        }

        #endregion
    }
}
