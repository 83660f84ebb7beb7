/*
 * Sends a SOAP request over HTTP POST and returns the raw response body as a string. Send builds
 * the envelope from the opening tag, header, body and closing tag, sets the SOAP headers, and
 * optionally attaches a client certificate file and network credentials. It then writes the
 * envelope and reads the whole response synchronously.
 */
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace TxLibrary
{
    public static class SOAPClient
    {
        public static string Send(string url, string soapBody, string soapAction = "", string soapHeader = "<soapenv:Header />", string soapEnv = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\">", string certificatePath = null, string httpUsername = null, string httpPassword = null)
        {
            string result = null;

            // The body is inserted as it stands, without escaping, so soapBody must already be XML
            // that uses the soapenv prefix declared in soapEnv.
            var envelope = soapEnv + soapHeader + soapBody + " </soapenv:Envelope>";

            WebResponse response = null;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // The action is wrapped in quotes, so an empty soapAction sends the header value "".
            request.Headers.Add("SOAPAction", "\"" + soapAction + "\"");
            request.Headers.Add("To", url);
            request.ContentType = "text/xml;charset=\"utf-8\"";
            request.Accept = "text/xml";
            request.Method = "POST";

            if (!string.IsNullOrEmpty(certificatePath))
                request.ClientCertificates.Add(X509Certificate.CreateFromCertFile(certificatePath));


            // Credentials are set only when both the username and the password are non-empty.
            if (!string.IsNullOrEmpty(httpUsername) && !string.IsNullOrEmpty(httpPassword))
                request.Credentials = new NetworkCredential(httpUsername, httpPassword);

            // Disposing the writer flushes and closes the request stream before GetResponse is
            // called.
            using (Stream stm = request.GetRequestStream())
            {
                using (StreamWriter stmw = new StreamWriter(stm))
                {
                    stmw.Write(envelope);
                }
            }

            // GetResponse throws WebException on an error status code, so error bodies are not
            // returned by this method.
            response = request.GetResponse();
            using (response)
            using (Stream responseStream = response.GetResponseStream())
            using (StreamReader sr = new StreamReader(responseStream))
            {
                result = sr.ReadToEnd();
            }
            return result;
        }
    }
}
