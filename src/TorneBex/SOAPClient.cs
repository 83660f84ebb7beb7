/*
 * Posts SOAP envelopes and returns the raw response text. Send wraps the caller's body between an
 * envelope opening, a header and a closing tag, adds the SOAPAction and To headers, and blocks on
 * the call. Plain calls share one HttpClient that asks for text/xml. Calls with a certificate or
 * credentials get their own client built on a per-call handler.
 */
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;

namespace TorneBex
{
    public sealed class SOAPClient
    {
        private static readonly object syncRoot = new object();
        private static volatile SOAPClient instance;

        private static HttpClient Client { get; set; }

        private SOAPClient()
        {
            // Static and set by the private constructor, which runs once, so every plain call
            // shares this client and its Accept header.
            Client = new HttpClient();
            Client.DefaultRequestHeaders.Add("Accept", "text/xml");
        }

        public static SOAPClient Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new SOAPClient();
                        }
                    }
                }

                return instance;
            }
        }

        public string Send(string url, string soapBody, string soapAction = "", string soapHeader = "<soapenv:Header />", string soapEnv = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\">", string certificatePath = null, string httpUsername = null, string httpPassword = null)
        {
            // Plain concatenation with no escaping, so soapBody must already be XML that fits
            // inside the envelope. Example: the defaults with body "<x/>" give the envelope
            // opening, "<soapenv:Header />", "<x/>", then " </soapenv:Envelope>".
            var soapFullBody = soapEnv + soapHeader + soapBody + " </soapenv:Envelope>";

            using (HttpContent content = new StringContent(soapFullBody, Encoding.UTF8, "text/xml"))
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, url))
                {
                    // A new handler is made on every call, but it is used only when a certificate
                    // or credentials are given below.
                    var handler = new HttpClientHandler();

                    //if to handle the certificate (skip if no certificate path provided)
                    if (!string.IsNullOrEmpty(certificatePath))
                        handler.ClientCertificates.Add(X509Certificate.CreateFromCertFile(certificatePath));

                    //If to handle the username and password (skip if no username or password provided)
                    if (!string.IsNullOrEmpty(httpUsername) && !string.IsNullOrEmpty(httpPassword))
                        handler.Credentials = new System.Net.NetworkCredential(httpUsername, httpPassword);

                    // A certificate or credentials get a client using this handler for this call
                    // only; other calls keep the shared Client.
                    var client = Client;
                    // Same conditions as the two checks above, so the per-call client is built
                    // exactly when the handler was given something.
                    if (!string.IsNullOrEmpty(certificatePath) || (!string.IsNullOrEmpty(httpUsername) && !string.IsNullOrEmpty(httpPassword)))
                    {
                        client = new System.Net.Http.HttpClient(handler);
                        client.DefaultRequestHeaders.Add("Accept", "text/xml");
                    }

                    // The SOAPAction header is sent even when it is empty, which is its default.
                    request.Headers.Add("SOAPAction", soapAction);
                    request.Headers.Add("To", url);
                    request.Content = content;

                    // ResponseHeadersRead returns once the headers arrive; the body is read in
                    // full on the next line.
                    var result = client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead).Result;

                    return result.Content.ReadAsStringAsync().Result;
                }
            }
        }
    }
}
