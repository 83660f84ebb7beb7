/*
 * Sends blocking HTTP GET and POST requests and returns the response body as text. Each request
 * sets an optional timeout and bearer token on its own client. POST sends the body serialized as
 * JSON with the given content type. The generic forms parse the returned text with ToObject.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;

using Microsoft.Extensions.Configuration;

using TorneBex;

namespace TorneBex
{
    public sealed class RESTClient
    {
        private static readonly object syncRoot = new object();
        private static volatile RESTClient instance;

        private RESTClient()
        {
        }

        public static RESTClient Instance
        {
            get
            {
               if(instance == null)
                {
                   lock(syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new RESTClient();
                        }
                    }
                }

                return instance;
            }
        }

        public string Post(object body, string url, TimeSpan? timeOut = null, string contentType = "application/json", string accessToken = null)
        {
            // Each call creates and disposes its own HttpClient, so concurrent calls keep their
            // own timeout and token.
            using (var client = new HttpClient())
            {
                if (timeOut.HasValue)
                    client.Timeout = timeOut.Value;

                if (!string.IsNullOrEmpty(accessToken))
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                  
                HttpContent content = new StringContent(body.ToJson(), Encoding.UTF8, contentType);
                // Blocks on the async calls and returns the body whatever the status code, so an
                // error response comes back as its text. A timeout or network failure surfaces
                // from Result wrapped in an AggregateException. Without timeOut, HttpClient's
                // default of 100 seconds applies.
                return client.PostAsync(url, content).Result.Content.ReadAsStringAsync().Result;
            }
        }

        public T Post<T>(object body, string url, TimeSpan? timeOut = null, string contentType = "application/json", string accessToken = null)
        {
            // Parses the response text without checking the status code first.
            return Post(body, url, timeOut, contentType, accessToken).ToObject<T>();
        }

        /// <summary>
        /// Static, so it is called without Instance. Get&lt;T&gt; below binds to it because it is
        /// the only non-generic Get.
        /// </summary>
        public static string Get(string url, TimeSpan? timeOut = null, string contentType = "application/json", string accessToken = null)
        {
            using (var client = new HttpClient())
            {
                if (timeOut.HasValue)
                    client.Timeout = timeOut.Value;

                if (!string.IsNullOrEmpty(accessToken))
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                 
                // Same blocking and status handling as Post.
                return client.GetAsync(url).Result.Content.ReadAsStringAsync().Result;                
            }
        }

        public T Get<T>(string url, TimeSpan? timeOut = null, string contentType = "application/json", string accessToken = null)
        {
            return Get(url, timeOut, contentType, accessToken).ToObject<T>();
        }
    }
}
