/*
 * Opens an Admin company by passing the common-files path, ftg, user name and password to AdkOpen2
 * and returning its error struct unchanged.
 */
using System.Runtime.ExceptionServices;
using AdkNet4Wrapper;

namespace BELNOLIO.Adk
{
    public class AdkConnect2
    {

        [HandleProcessCorruptedStateExceptions]
        public static Api.ADKERROR Open(string commonfiles, string ftg, string username, string password)
        {
            Api.ADKERROR rc = Api.AdkOpen2(commonfiles,
                                            ftg,
                                            username, password);
            return rc;
        }
    }
}
