namespace Proxies.TxAudit
{
    /// <summary>
    /// Client of the TxAudit service. Operations are POSTed as JSON to the base url plus the
    /// operation name; none is called from these sources yet.
    /// </summary>
    public class TxAudit
    {
        private readonly string _baseUrl;
        private readonly System.Net.Http.HttpClient _httpClient;

        public TxAudit(string baseUrl, System.Net.Http.HttpClient httpClient)
        {
            _baseUrl = baseUrl;
            _httpClient = httpClient;
        }
    }
}
