namespace Proxies.TxDataMart
{
    /// <summary>
    /// Client of the TxDataMart service. Operations are POSTed as JSON to the base url plus
    /// the operation name; none is called from these sources yet.
    /// </summary>
    public class TxDataMart
    {
        private readonly string _baseUrl;
        private readonly System.Net.Http.HttpClient _httpClient;

        public TxDataMart(string baseUrl, System.Net.Http.HttpClient httpClient)
        {
            _baseUrl = baseUrl;
            _httpClient = httpClient;
        }
    }
}
