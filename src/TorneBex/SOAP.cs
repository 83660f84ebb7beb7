/*
 * Declares a static Call entry point taking a service address, contract, invocation name,
 * credentials and arguments.
 */
using System.Net.Http.Headers;
using System.Xml.XPath;

namespace TorneBex
{
    public static class SOAP
    {
        public static object Call(string serviceUri, string serviceContract, string serviceInvocation, string username, string password, object[] stringInfo)
        {
            return null;
        }
    }
}
