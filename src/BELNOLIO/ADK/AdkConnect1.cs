/*
 * Passes both strings to the wrapper's AdkOpen call and returns its error code unchanged.
 */
using System.Runtime.ExceptionServices;
using AdkNet4Wrapper;

namespace BELNOLIO.Adk
{
    public class AdkConnect1
    {
        [HandleProcessCorruptedStateExceptions]
        public static AdkNet4Wrapper.Api.ADKERROR Open(string commonfiles, string ftg)
        {
            // Any changes AdkOpen makes through ref affect only Open's parameter copies, never the
            // caller's strings.
            var error = AdkNet4Wrapper.Api.AdkOpen(ref commonfiles, ref ftg);
            return error;
        }
    }
}
