using Newtonsoft.Json;
using TxAgnostic.Contracts;

namespace Proxies.DorroRio
{
    /// <summary>
    /// Client of DorroRio: an operation POSTs its request as JSON to the base url plus the
    /// operation name and reads the JSON answer.
    /// </summary>
    public class DorroRio
    {
        private readonly string _baseUrl;
        private readonly System.Net.Http.HttpClient _httpClient;

        public DorroRio(string baseUrl, System.Net.Http.HttpClient httpClient)
        {
            _baseUrl = baseUrl;
            _httpClient = httpClient;
        }

        /// <summary>
        /// The app canvas of one microservice.
        /// </summary>
        public async System.Threading.Tasks.Task<GetAppCanvasResponse> GetAppCanvasAsync(GetAppCanvasRequest body)
        {
            var content = new System.Net.Http.StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync(_baseUrl + "GetAppCanvas", content).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<GetAppCanvasResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }

    public class GetAppCanvasRequest
    {
        [JsonProperty("ActivityTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ActivityTag { get; set; }

        [JsonProperty("LanguageCode", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        [JsonProperty("MicroserviceTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string MicroserviceTag { get; set; }
    }

    /// <summary>
    /// The app canvas of the microservice asked for, in the lists AppCanvasUpdate takes.
    /// </summary>
    public class GetAppCanvasResponse : AppCanvasUpdateRequest
    {
    }
}
