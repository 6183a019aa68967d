/*
 * Holds a single string constant, which the compiler copies into each caller at build time.
 */
using AdkNet4Wrapper;

namespace BELNOLIO.Adk
{
    public class DB_OOF_INVOICE
    {
        public const string DB_OOF_TYPE_OF_INVOICE = "FKTTYP";


    }
}
