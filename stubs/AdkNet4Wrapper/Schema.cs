// Stand-in for Visma's AdkNet4Wrapper.dll (the .NET wrapper of the Visma Administration integration kit, ADK).
// This file holds the stand-in's table catalogue: which ADK table number reads and writes which table of
// the company database, and which column each ADK field index stands for. The numbers match
// BELNOLIO.Adk.AdkTables and the field indexes the models in src/BELNOLIO/ADK/Models pass to AsX/SetAsX.
using System.Collections.Generic;

namespace AdkNet4Wrapper
{
    internal sealed class TableDef
    {
        public int Id;
        public string Name;            // table in the company database
        public string[] Columns;       // field index -> column (null: the field has no column here)
        public int[] DefaultKey = { 0 };
        public Dictionary<Api.ADK_SORT_ORDER, int[]> SortKeys = new Dictionary<Api.ADK_SORT_ORDER, int[]>();
        public string FilterColumn;    // rows of this ADK table have FilterColumn = FilterValue
        public string FilterValue;
        public int AutoNumberField = -1;       // numbered on add when it is empty
        public int[] AutoNumberScope = new int[0];
        public int RowsField = -1;     // field that holds the row block of a document
        public int RowTable = -1;      // ADK table of those rows
        public string[] RowLink;       // pairs: row column, head column
        public string RowOrder;

        public int IndexOf(string column)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (Columns[i] != null && string.Equals(Columns[i], column, System.StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }

    internal static class Schema
    {
        public static readonly Dictionary<int, TableDef> Tables = new Dictionary<int, TableDef>();

        private static readonly string[] OofColumns =
        {
            "DOKNR", "DOKTYP", "KUNDNR", "NAMN", "POSTADR", "POSTADR2", "POSTNR", "ORT", "LANDKOD", "LAND",
            "EANLOC", "LEVNAMN", "LEVADR", "LEVADR2", "LEVPOSTNR", "LEVORT", "LEVLANDKOD", "LEVLAND", "LEVEANLOC", "LEVADRID",
            "SPEDITOR", "LEVVILLK", "LEVSAETT", "DATUM1", "DATUM2", "VAARREF", "ERREF", "REF_SIGN", "ERORDER", "SAELJARE",
            "VALUTAKOD", "MOMSNR", "KONTRAKTNR", "RESENH", "PROJEKT", "TXT1", "TXT2", "TXT3", "LOKALANM", "ORDERLEV",
            "UTSK", "MAKUL", "EJ_KLAR", "KOPPL_DOK1", "KOPPL_DOK2", "SANDVIKT", "TOTALT", "ANTALRADER", null, "TIMESTAMP",
            "UTSKEXTRA", "ORDERTDATE", "KKVITTO",
        };

        private static readonly string[] ArtradColumns =
        {
            "ARTNR", "LEVARTNR", "ANTAL1", "ANTAL2", "ANTAL3", "PRIS_ST_V", null, "RABATT", "BEL_RAB_FL", "BELOPP_V",
            "BELOPP_I", "KONTO", "RESENH", "PROJEKT", "TXT", "ENHET", "MOMSKOD", "RESTN_EJ", "DATUM2", "RADTYP",
            null, null, null, null, null, "STRECKKOD", "DATUM3", "ARTTYP", null, null,
            null, "RADNR", "TYP", "DOKNR", null, "SERIENR", "BATCHNR", "BASTFORE", null, null,
            "PINBST", "ANTPINBST", null, null,
        };

        static Schema()
        {
            Add(new TableDef { Id = 1, Name = "KUND", Columns = new[]
            {
                "KUNDNR", "NAMN", "KORTNAMN", "POSTADR", "POSTADR2", "POSTNR", "ORT", "LANDKOD", "LAND", "EANLOC",
                "TEL", "TEL2", "TEL3", "MBTEL", "EPOST", "ORGNR", "MOMSNR", "BGIRO", "PGIRO", "KATEGORI",
                "DISTRIKT", "SAELJARE", "VALUTAKOD", "SPRAAKKOD", "KREDITGR", "KREDITSP", "DOKPATH", "EREDIREF", "RESENH", "PROJEKT",
                "ERREF", "REF_SIGN", "ANM1", "ANM2", "SORTBEGR", "LEVVILLK", "BETVILLK", "LEVSAETT", "SPEDITOR", "REFORD_ID",
                "REFORD_TYP", "TIMESTAMP",
            } });
            Add(new TableDef { Id = 3, Name = "ART", Columns = new[]
            {
                "ARTNR", "BENAEMN", "ENHETSKOD", "VIKT", "VOLYM", "EXPORTKOD", "URSPRLAND", "ANM1", "ANM2", "LEVNR1",
                "PRIS", "TIMESTAMP",
            } });
            foreach (var doc in new[] { (4, "O", 5), (6, "F", -1), (7, "OF", -1) })
            {
                var t = new TableDef
                {
                    Id = doc.Item1, Name = "OOF", Columns = OofColumns, FilterColumn = "DOKTYP", FilterValue = doc.Item2,
                    AutoNumberField = 0, RowsField = 48, RowTable = 5, RowLink = new[] { "DOKNR", "DOKNR", "TYP", "DOKTYP" }, RowOrder = "RADNR",
                };
                t.SortKeys[Api.ADK_SORT_ORDER.ADKSO_8] = new[] { 0 };
                t.SortKeys[Api.ADK_SORT_ORDER.ADK_SORT_ON_TIMESTAMP] = new[] { 49 };
                Add(t);
            }
            Add(new TableDef { Id = 5, Name = "ARTRAD", Columns = ArtradColumns, DefaultKey = new[] { 33, 31 } });
            var contact = new TableDef { Id = 10, Name = "KONTAKT", Columns = new[]
            {
                "KONTAKTID", "SIGN", "NAMN", "KUNDNR", "LEVNR", "TITELID", "TEL", "TEL2", "MBTEL", "EPOST",
                "FTGNAMN", "POSTADR", "POSTADR2", "BESOEK", "POSTNR", "ORT", "LANDKOD", "LAND", "ANTECK1", "GODK_EPOST",
                "GODK_SMS", null, null, "TIMESTAMP",
            }, AutoNumberField = 0 };
            contact.SortKeys[Api.ADK_SORT_ORDER.ADK_SORT_BY_kCONTACT_SIGN] = new[] { 1 };
            contact.SortKeys[Api.ADK_SORT_ORDER.ADK_SORT_BY_kCONTACT_CUSTNO_RTF] = new[] { 3, 2 };
            Add(contact);
            Add(new TableDef { Id = 14, Name = "INKPRIS", Columns = new[] { "ARTNR", "LEVNR", "LEVARTNR", "PRIS", "GRUND" }, DefaultKey = new[] { 0, 1 } });
            Add(new TableDef { Id = 15, Name = "SAELJARE", Columns = new[] { "SAELJARE", "NAMN", "EPOST", "TEL" } });
            Add(new TableDef { Id = 16, Name = "PRM", Columns = new[]
            {
                "NAMN", "ORGNR", "POSTADR", "BESOEK", "POSTNR", "ORT", "LANDKOD", "TEL", "TEL2", "FAX",
                "EPOST", "MOMSNR", "LEVNAMN", "LEVADR", "LEVADR2", "LEVPOSTNR", "LEVORT", "LEVLANDKOD", "LEVEANLOC", "LEVREF",
                "LEVTEL",
            } });
            Add(new TableDef { Id = 17, Name = "PRM", Columns = new[] { "MOMS1", "MOMS2", "MOMS3", "MOMS4" } });
            Add(new TableDef { Id = 18, Name = "AVVIKLEVADR", Columns = new[]
            {
                "KUNDNR", "LEVADRID", "LEVNAMN", "LEVADR", "LEVADR2", "LEVBESOEK", "LEVPOSTNR", "LEVORT", "LEVLANDKOD", "LEVLAND",
                "LEVEANLOC", "LEVTEL", "LEVTEL2", "LEVTEL3", "LEVFAX", "TIMESTAMP",
            }, DefaultKey = new[] { 0, 1 }, AutoNumberField = 1, AutoNumberScope = new[] { 0 } });
            Add(new TableDef { Id = 19, Name = "SPEDITOR", Columns = new[] { "SPEDITOR", "TEXT", "KUNDNR" } });
            Add(new TableDef
            {
                Id = 20, Name = "KOLLI", Columns = new[]
                {
                    "KOPPL_DOK", "RADNR", "ANTAL", "KOLLITYP", "IDENT", "BATCHNR", "BRUTTOVIKT", "NETTOVIKT", "BRUTTOVOLYM", "NETTOVOLYM",
                    "YTA", "KOPPL_TYP",
                },
                DefaultKey = new[] { 0, 1 }, FilterColumn = "KOPPL_TYP", FilterValue = "O", AutoNumberField = 1, AutoNumberScope = new[] { 0 },
            });
            var tod = new TableDef { Id = 21, Name = "LEVVILLK", Columns = new[] { "KOD", "TEXT" } };
            tod.SortKeys[Api.ADK_SORT_ORDER.ADK_SORT_ON_TYP] = new[] { 0 };
            Add(tod);
        }

        private static void Add(TableDef t)
        {
            Tables[t.Id] = t;
        }
    }
}
