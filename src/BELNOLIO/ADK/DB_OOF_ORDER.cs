/*
 * Gathers string constants for an order record, each giving a readable C# name to a short code
 * string; the class has no other members. Because every member is const, the compiler copies each
 * value into every caller at build time. A changed value therefore reaches other assemblies only
 * after they are rebuilt. Most values are upper-case codes, and several groups follow numbered
 * patterns.
 */
using AdkNet4Wrapper;

namespace BELNOLIO.Adk
{
    public class DB_OOF_ORDER
    {
        public const string DB_OOF_DOCTYPE = "DOKTYP";
        public const string DB_OOF_CANCELLED = "MAKUL";
        public const string DB_OOF_CARGO = "FRAKT";
        public const string DB_OOF_CARGO_VAT_CODE = "FRAKTMK";
        public const string DB_OOF_CARGO_ACCOUNT = "KNTFRAKT";
        public const string DB_OOF_CURRENCY_CODE = "VALUTAKOD";
        public const string DB_OOF_CUSTOMER_ORDER_NUMBER = "ERORDER";
        /// <summary>
        /// These two values are written in lower case, unlike the codes around them, so any exact,
        /// case-sensitive comparison matches only this spelling.
        /// </summary>
        public const string DB_OOF_CUSTOMER_REFERENCE_NUMBER = "eroffref";
        public const string DB_OOF_CUSTOMER_REFERENCE_SIGN = "ref_sign";
        public const string DB_OOF_CUSTOMERNAME = "NAMN";
        public const string DB_OOF_CUSTOMERNO = "KUNDNR";
        public const string DB_OOF_CUSTOMER_DEMAND_ACCOUNT = "KNTKUNDF";
        /// <summary>
        /// DATE1 to DATE3 differ only by the trailing digit: DB_OOF_DATE2 is "DATUM" followed by
        /// "2". TEXT1 to TEXT3 below follow the same form.
        /// </summary>
        public const string DB_OOF_DATE1 = "DATUM1";
        public const string DB_OOF_DATE2 = "DATUM2";
        public const string DB_OOF_DATE3 = "DATUM3";
        public const string DB_OOF_DELIVERED = "ORDERLEV";
        public const string DB_OOF_DELIVERY_CODE_OF_COUNTRY = "LEVLANDKOD";
        public const string DB_OOF_DELIVERY_EAN = "LEVEANLOC";
        /// <summary>
        /// Unlike its neighbours, this value is the same text as the constant's own name.
        /// </summary>
        public const string DB_OOF_DELIVERY_NOTE_PRINTED = "DB_OOF_DELIVERY_NOTE_PRINTED";
        public const string DB_OOF_DELIVERY_ID = "LEVADRID";
        public const string DB_OOF_DISPATCH_FEE = "EXPAVG";
        public const string DB_OOF_DISPATCH_FEE_ACCOUNT = "KNTEXPAVG";
        public const string DB_OOF_VAT_CODE_DISPATCH_FEE = "EXPAVGMK";
        public const string DB_OOF_DISPATCHER = "SPEDITOR";
        public const string DB_OOF_DISTRICT_CODE = "DISTRIKT";
        public const string DB_OOF_ELECTRONIC_REFERENCE = "EREDIREF";
        public const string DB_OOF_ELECTRONIC_INVOICE_ATTACHMENT = "BILAGAPATH";
        /// <summary>
        /// Address lines come in pairs whose second value appends a 2, here POSTADR and POSTADR2.
        /// The delivery pair LEVADR and LEVADR2 further down has the same form.
        /// </summary>
        public const string DB_OOF_INVOICE_ADDRESS1 = "POSTADR";
        public const string DB_OOF_INVOICE_ADDRESS2 = "POSTADR2";
        public const string DB_OOF_INVOICE_CITY = "ORT";
        public const string DB_OOF_INVOICE_CODE_OF_COUNTRY = "LANDKOD";
        public const string DB_OOF_INVOICE_COUNTRY = "LAND";
        public const string DB_OOF_INVOICE_DELIVERY_ADDRESS1 = "LEVADR";
        public const string DB_OOF_INVOICE_DELIVERY_ADDRESS2 = "LEVADR2";
        public const string DB_OOF_INVOICE_DELIVERY_CITY = "LEVORT";
        public const string DB_OOF_INVOICE_DELIVERY_COUNTRY = "LEVLAND";
        public const string DB_OOF_INVOICE_DELIVERY_NAME = "LEVNAMN";
        public const string DB_OOF_INVOICE_DELIVERY_ZIP = "LEVPOSTNR";
        public const string DB_OOF_INVOICE_EAN = "EANLOC";
        /// <summary>
        /// INVOICE_NO and OFFER_NO share one stem and differ only in the last digit: 2 here and 1
        /// for OFFER_NO. Swapping the two constants therefore selects the other value.
        /// </summary>
        public const string DB_OOF_INVOICE_NO = "KOPPL_DOK2";
        public const string DB_OOF_INVOICE_ZIPCODE = "POSTNR";
        public const string DB_OOF_INVOICE_INTEREST = "RAENTEFKT";
        public const string DB_OOF_INVOICE_DISCOUNT = "FKTRBT";
        public const string DB_OOF_LANGUAGE_CODE = "SPRAAKKOD";
        public const string DB_OOF_LOCAL_REMARK = "LOKALANM";
        public const string DB_OOF_NOT_DONE = "EJ_KLAR";
        public const string DB_OOF_OFFER_NO = "KOPPL_DOK1";
        public const string DB_OOF_OUR_REFERENCE_NAME = "VAARREF";
        public const string DB_OOF_PRINTED = "UTSK";
        public const string DB_OOF_PICKLIST_PRINTED = "ORDERPLOCK";
        public const string DB_OOF_EXTRADOC_PRINTED = "UTSKEXTRA";
        public const string DB_OOF_REMINDER = "KRAVBREV";
        public const string DB_OOF_DEMAND_FEE = "KRAVAVG";
        public const string DB_OOF_EXPORT = "EXPORT";
        public const string DB_OOF_INCLUDING_VAT = "INKLMOMS";
        public const string DB_OOF_DO_NOT_CREATE_BACKORDER = "RESTN_EJ";
        public const string DB_OOF_LIST_OF_PRICE_CODE = "PRISL";
        public const string DB_OOF_CODE_OF_DISCOUNT = "KUNDRBTNR";
        public const string DB_OOF_PENALTY_INTEREST_RATE = "RAENTA";
        /// <summary>
        /// The identifier ends in a lower-case l, and callers must spell it exactly that way.
        /// </summary>
        public const string DB_OOF_NUMBER_OF_ORIGINAl_INVOICE = "KVITTFKTNR";
        public const string DB_OOF_DISCOUNT_ACCOUNT = "KNTGIVRBT";
        public const string DB_OOF_SUMMARY_INVOICE = "SAMLFAKT";
        public const string DB_OOF_EU_ACCOUNT_FOR_QUARTERLY = "EU_KVARTAL";
        public const string DB_OOF_EU_THIRD_PART_TRADE = "EU_TREPART";
        public const string DB_OOF_TYPE_IN_TEXT = "TYPTXT";
        public const string DB_OOF_NROWS = "ANTALRADER";
        public const string DB_OOF_BUILDSERVICE = "BYGGTJANST";
        public const string DB_OOF_LAST_PAYMENT = "SENBETDAT";
        public const string DB_OOF_CASH_RECEIPT = "KKVITTO";
        public const string DB_OOF_AGREEMENT_DATE_TYPE = "AVTAL_FAKTURA_DATUM";
        public const string DB_OOF_TIMESTAMP = "TIMESTAMP";
        public const string DB_OOF_SAVE_TEXT = "SPARATEXT";
        public const string DB_OOF_BOOK_ORDER = "BESTORDER";
        public const string DB_OOF_CREATED_INVCOM = "FKTKOMM";
        public const string DB_OOF_CREATED_SEND = "FKTKOMSKI";
        public const string DB_OOF_CREATED_RECEIVED = "FKTKOMHAM";
        public const string DB_OOF_REFERENCE_NAME = "ERREF";
        public const string DB_OOF_SELLER_CODE = "SAELJARE";
        public const string DB_OOF_TERMS_OF_DELIVERY = "LEVVILLK";
        public const string DB_OOF_TERMS_OF_PAYMENT = "BETVILLK";
        public const string DB_OOF_TEXT1 = "TXT1";
        public const string DB_OOF_TEXT2 = "TXT2";
        public const string DB_OOF_TEXT3 = "TXT3";
        public const string DB_OOF_TOTAL = "TOTALT";
        public const string DB_OOF_WAY_OF_DELIVERY = "LEVSAETT";
        public const string DB_OOF_TOT_SHIPWT = "SANDVIKT";
        public const string DB_OOF_STOCK_SHIP_VER_DATE = "ORDERTDATE";
        public const string DB_OOF_REDUCED_GENERAL_PENSION_FEE = "NEDEGENAVG";
        public const string DB_OOF_PROFIT_CENTRE = "RESENH";
        public const string DB_OOF_PROJECT = "PROJEKT";
        /// <summary>
        /// BALANCE2 is not BALANCE with a digit appended; its value carries a separate suffix, so
        /// the two are unrelated codes.
        /// </summary>
        public const string DB_OOF_BALANCE = "SALDO";
        public const string DB_OOF_BALANCE2 = "SALDO_KR";
        public const string DB_OOF_GROSS = "BRUTTO";
        public const string DB_OOF_NET = "NETTO";
        public const string DB_OOF_EXCLUDING_OF_VAT = "EXKLMOMS";
        /// <summary>
        /// This code has no digit, so it is distinct from the numbered VAT_AMOUNT1 to VAT_AMOUNT4
        /// further down.
        /// </summary>
        public const string DB_OOF_VAT_AMOUNT = "MOMSBEL";
        public const string DB_OOF_CONTRIBUTION_MARGIN = "TBBEL_KR";
        public const string DB_OOF_VALUE = "VAERDE_KR";
        /// <summary>
        /// The VAT groups below are numbered per rate, and rates 1 to 4 appear in each group. For
        /// rate 3 the codes are MOMS3, MOMSU3, MOMSBEL3 and KNTMOMS3.
        /// </summary>
        public const string DB_OOF_VAT1 = "MOMS1";
        public const string DB_OOF_VAT2 = "MOMS2";
        public const string DB_OOF_VAT3 = "MOMS3";
        public const string DB_OOF_VAT4 = "MOMS4";
        /// <summary>
        /// Only the basis group also has a 0 entry, so a loop from 0 to 4 fits here alone; the
        /// other VAT groups start at 1.
        /// </summary>
        public const string DB_OOF_VAT_BASIS0 = "MOMSU0";
        public const string DB_OOF_VAT_BASIS1 = "MOMSU1";
        public const string DB_OOF_VAT_BASIS2 = "MOMSU2";
        public const string DB_OOF_VAT_BASIS3 = "MOMSU3";
        public const string DB_OOF_VAT_BASIS4 = "MOMSU4";
        public const string DB_OOF_VAT_AMOUNT1 = "MOMSBEL1";
        public const string DB_OOF_VAT_AMOUNT2 = "MOMSBEL2";
        public const string DB_OOF_VAT_AMOUNT3 = "MOMSBEL3";
        public const string DB_OOF_VAT_AMOUNT4 = "MOMSBEL4";
        /// <summary>
        /// Like every constant in this class whose name ends in _ACCOUNT, these values begin with
        /// KNT.
        /// </summary>
        public const string DB_OOF_VAT1_ACCOUNT = "KNTMOMS1";
        public const string DB_OOF_VAT2_ACCOUNT = "KNTMOMS2";
        public const string DB_OOF_VAT3_ACCOUNT = "KNTMOMS3";
        public const string DB_OOF_VAT4_ACCOUNT = "KNTMOMS4";
        public const string DB_OOF_ROUNDOFF = "AVRUND";
        public const string DB_OOF_ROUND_OFF_ACCOUNT = "KNTAVRUND";
        public const string DB_OOF_OCR = "OCRNR";
        public const string DB_OOF_CONTRACT_NO = "KONTRAKTNR";
        public const string DB_OOF_CURRENCY_RATE = "VALUTAKURS";
        public const string DB_OOF_CURRENCY_UNIT = "VALUTAENH";
        public const string DB_OOF_CREDIT_NOTE_STORAGE_AFFECT = "KRFKTLAGER";
        public const string DB_OOF_TAX_REDUCTION_INCLUDED = "H_SKVHUS"; /* Skattereduktion hushållsarbete, ROT (Y,N) */
        public const string DB_OOF_TAX_REDUCTION_MANUALLY = "H_MANUELL"; /* Skattereduktion uppgifter fylls i manuellt (Y,N) */
        public const string DB_OOF_TAX_REDUCTION_TAX_BASIS = "H_UNDERLAG"; /* Skattereduktion, uppgifter till underlag */
        public const string DB_OOF_TAX_REDUCTIOND = "H_SKATTRED"; /* Skattreducering Ja/Nej */
        public const string DB_OOF_TAX_REDUCTION_NUMBER_OF_PERSONS = "H_PERSANT";
        public const string DB_OOF_TAX_REDUCTION_BUILDING_WORK = "H_ROTARB"; /* Skattereduktion hushållsarbete, ROT (Byggnadsarbetet utförts i) */
        public const string DB_OOF_TAX_REDUCTION_AMOUNT_TO_PAY = "H_ATTBET";  /* Skattereduktion hushållsarbete, ROT (Att betala) */
        /// <summary>
        /// The first print option has no digit, while the delivery-note and extra-document variants
        /// add 2 and 3, so no UTSKVAL1 exists.
        /// </summary>
        public const string DB_OOF_PRINTOPTION = "UTSKVAL";
        public const string DB_OOF_PRINTOPTION_DELIVERY_NOTE = "UTSKVAL2";
        public const string DB_OOF_PRINTOPTION_EXTRA_DOCUMENT = "UTSKVAL3";
    }
}
