using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using static TorneBex.ExtensionMethods;

namespace TorneBex
{
    /// <summary>
    /// Single shared instance created lazily through Instance; the constructor is private.
    /// </summary>
    public sealed class RestClient
    {
        private static volatile RestClient instance;
        private static object syncRoot = new object();

        private static HttpClient client { get; set; }
        private RestClient() 
        {
            client = new HttpClient();
        }

        public static RestClient Instance
        {
            get
            {
                if (instance == null) //  lan dau khoi tao se chay vao if, neu ko co if nay thi lan sau khoi tao se acquiring lock
                {
                    lock (syncRoot)
                    {
                        if (instance == null) // neu da co object instance thi ko tao nua => giup instance la singleton
                            instance = new RestClient();
                    }
                }

                return instance;
            }
        }

        public string Post(object body, string url, TimeSpan? timeOut = null, string contentType = "application/json", string accessToken = null)
        {
            // Timeout cua HttpClient default la 100s cho moi request, de override trong 1 request theo cau tri la tao instance moi voi timeout khac di
            var httpClient = new HttpClient();
            client = httpClient;
            using (httpClient)
            {
                // Timeout must be positive or Timeout.InfiniteTimeSpan, otherwise the setter
                // throws.
                if (timeOut.HasValue)
                    httpClient.Timeout = timeOut.Value;

                if (!string.IsNullOrEmpty(accessToken))
                    httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);

                var content = new StringContent(body.ToJson(false, false), Encoding.UTF8, contentType);
                // .Result blocks the calling thread until the response body is read; the body is
                // returned whatever the status code, and failures surface as AggregateException.
                return httpClient.PostAsync(url, content).Result.Content.ReadAsStringAsync().Result;
            }
        }
        /// <summary>
        /// Deserializes the raw response text with ToObject, so an error body that does not match T
        /// fails here.
        /// </summary>
        public T Post<T>(object body, string url, TimeSpan? timeOut = null, string contentType = "application/json", string accessToken = null)
        {
            return Post(body, url, timeOut, contentType, accessToken).ToObject<T>();
        }

        public string Get(string url, TimeSpan? timeOut = null, string contentType = "application/json", string accessToken = null)
        {
            var httpClient = new HttpClient();
            client = httpClient;
            using (httpClient)
            {
                if (timeOut.HasValue)
                    httpClient.Timeout = timeOut.Value;

                if (!string.IsNullOrEmpty(accessToken))
                    httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);

                // Same blocking and status handling as Post.
                return httpClient.GetAsync(url).Result.Content.ReadAsStringAsync().Result;
            }
        }
        public T Get<T>(string url, TimeSpan? timeOut = null, string contentType = "application/json", string accessToken = null)
        {
            return Get(url, timeOut, contentType, accessToken).ToObject<T>();
        }
    }
}
