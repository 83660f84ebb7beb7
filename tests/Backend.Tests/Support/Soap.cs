using System.Text;
using System.Xml.Linq;

namespace Backend.Tests.Support
{
    /// <summary>
    /// Posts a SOAP 1.1 envelope the way a client of the services does, and reads the reply.
    /// </summary>
    public static class Soap
    {
        private static readonly HttpClient Http = new HttpClient();

        public static Reply Call(string url, string action, string body)
        {
            var envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>";
            var content = new StringContent(envelope, Encoding.UTF8, "text/xml");
            content.Headers.Add("SOAPAction", action);
            var response = Http.PostAsync(url, content).GetAwaiter().GetResult();
            return new Reply(XDocument.Parse(response.Content.ReadAsStringAsync().GetAwaiter().GetResult()));
        }

        public sealed class Reply
        {
            public Reply(XDocument document) { Document = document; }

            public XDocument Document { get; }

            /// <summary>All elements of that local name, in document order.</summary>
            public List<XElement> All(string name) => Document.Descendants().Where(e => e.Name.LocalName == name).ToList();

            /// <summary>The text of the first element of that local name, or null.</summary>
            public string Value(string name) => All(name).FirstOrDefault()?.Value;

            public override string ToString() => Document.ToString();
        }
    }
}
