/*
 * Sends an object as a JSON POST request and returns the raw response text. CallRestClient
 * serializes the body, passes it to RESTCall to do the HTTP exchange, and builds a single log
 * message covering the URL, request and response. It logs a warning when the response is not a
 * JSON object, and logs an error while returning null when any exception is thrown.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorneBex
{
    public static class HttpClientHelper
    {
        private static HttpClient client = new HttpClient();

        /// <summary>
        /// Returns null whenever an exception occurs, so callers must handle null as well as
        /// non-JSON text. requestToken only labels the log lines.
        /// </summary>
        public static string CallRestClient(object body, string url, string requestToken)
        {
            string response = null;

            // The log text is accumulated across steps so that a single entry, written only on a
            // warning or an error, holds the whole exchange.
            string logMsg = string.Empty;
            string logToken = "[TxTopology][" + requestToken + "] ";
            try
            {
                logMsg = logMsg + logToken + "Calling: " + url;

                var requestContent = JsonConvert.SerializeObject(body);
                logMsg = logMsg + Environment.NewLine + logToken + "Request: " + requestContent;

                response = RESTCall(requestContent, url, "application/json");

                logMsg = logMsg + Environment.NewLine + logToken + "Response: " + response;

                // A response that fails this check is still returned unchanged; the check only
                // decides whether a warning is logged.
                if (!response.IsValidateJSON())
                {
                    logMsg = logMsg + Environment.NewLine + logToken + "Error: Response is invalid JSON";

                    log4net.ILog log = LogManager.GetLogger(typeof(HttpClientHelper));
                    log.Warn(logMsg);
                }
            }
            catch (HttpRequestException hre)
            {
                logMsg = logMsg + Environment.NewLine + logToken + "HttpRequestException: " + hre.ToString();

                log4net.ILog log = LogManager.GetLogger(typeof(HttpClientHelper));
                log.Error(logMsg);
            }
            catch (Exception ex)
            {
                logMsg = logMsg + Environment.NewLine + logToken + "Exception: " + ex.ToString();

                log4net.ILog log = LogManager.GetLogger(typeof(HttpClientHelper));
                log.Error(logMsg);
            }

            return response;
        }

        /// <summary>
        /// Returns true only for text that parses as a JSON object. A top-level array such as
        /// "[1]", a bare value and null all return false, because every parse exception is caught.
        /// </summary>
        public static bool IsValidateJSON(this string s)
        {
            try
            {
                JObject.Parse(s);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// HttpWebRequest.GetResponse throws WebException for error status codes, and that
        /// exception reaches the general catch in CallRestClient.
        /// </summary>
        private static string RESTCall(string jsonBody, string url, string contentType)
        {
            string responseAsString = string.Empty;

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = contentType;
            request.Method = "POST";

            // Disposing the writer closes the request stream, which has to happen before
            // GetResponse sends the request.
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(jsonBody);
                streamWriter.Flush();
                streamWriter.Close();
            }

            var httpResponse = (HttpWebResponse)request.GetResponse();
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                responseAsString = streamReader.ReadToEnd();
            }

            return responseAsString;
        }
    }
}
