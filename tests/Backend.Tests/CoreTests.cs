/*
 * Exercises TorneBex's cache, message queue, REST and SOAP clients and log against the local
 * Redis, RabbitMQ and log file. The constructor loads the settings into CoreConfigSettings before
 * each test. The HTTP tests go through Serve, which takes a free loopback port and runs a
 * background loop. That loop records each request's method, path, body, SOAPAction and content
 * type, then answers with text computed from the request. Cache keys carry a fresh GUID, so
 * repeated or concurrent runs never see each other's entries.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using TorneBex;
using TorneBex.Common;
using TorneBex.Events;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// TorneBex's library jobs against the local Redis, RabbitMQ and an HttpListener the test starts.
    /// </summary>
    public class CoreTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so these settings are applied before every test;
        /// CompressLimit 4096 is the size above which cached values are stored compressed.
        /// </summary>
        public CoreTests()
        {
            CoreConfigSettings.SetConfigs(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["CacheEndPoints"] = "127.0.0.1:6379",
                ["IsRedis"] = "true",
                ["CompressLimit"] = "4096",
                ["MessageQueueHost"] = "127.0.0.1",
                ["DefaultLanguageCode"] = "en",
                ["DorroRioUrl"] = "http://127.0.0.1:5090/",
            }).Build());
        }

        /// <summary>
        /// Parent lets a test build a reference cycle (small.Parent = small) and check it survives
        /// a cache round trip.
        /// </summary>
        public class Item
        {
            public string Name { get; set; }
            public Item Parent { get; set; }
        }

        [Fact]
        public void Cache_SetGetCompressesAboveLimitAndRemoves()
        {
            // Format "N" gives 32 hex digits with no hyphens, so every run gets keys no other run
            // uses.
            var prefix = "core_cache_" + Guid.NewGuid().ToString("N") + "_";
            // The raw Redis connection lets the test read stored strings as written, bypassing the
            // cache's decoding.
            var redis = TorneBex.Cache.RedisStore.RedisCache;
            var small = new Item { Name = "small" };
            small.Parent = small;
            // 5000 characters is above the 4096 CompressLimit, while small stays below it.
            var large = new Item { Name = new string('x', 5000) };

            Services.Cache.Set(prefix + "small", small);
            Services.Cache.Set(prefix + "large", large);

            // The small value is stored as is; the large one is stored compressed, which its
            // leading characters show.
            Assert.False(((string)redis.StringGet(prefix + "small")).StartsWith("H4sI"));
            Assert.StartsWith("H4sI", (string)redis.StringGet(prefix + "large"));
            var readSmall = Services.Cache.Get<Item>(prefix + "small");
            Assert.Equal("small", readSmall.Name);
            // Same, not Equal: the read-back Parent is the very object read, so the cache keeps
            // references rather than copying the cycle.
            Assert.Same(readSmall, readSmall.Parent);
            Assert.Equal(large.Name, Services.Cache.Get<Item>(prefix + "large").Name);
            // A key that was never set reads as null, not as an exception.
            Assert.Null(Services.Cache.Get<Item>(prefix + "missing"));

            Assert.True(Services.Cache.Exists(prefix + "small"));
            Services.Cache.RemoveKey(prefix + "small");
            Assert.False(Services.Cache.Exists(prefix + "small"));

            Services.Cache.Set(prefix + "other", small);
            Services.Cache.Set("core_keep_" + prefix, small);
            // CLIENT LIST prints one line per open connection, so the line count is the number of
            // clients Redis sees.
            int Clients() => ((string)redis.Execute("CLIENT", "LIST")).Split('\n', StringSplitOptions.RemoveEmptyEntries).Length;
            var clientsBefore = Clients();
            var keys = Services.Cache.GetAllKeys();
            // Five GetAllKeys calls in all, so leaking one connection per call would push the
            // count to at least clientsBefore + 5.
            for (var i = 0; i < 4; i++)
                Services.Cache.GetAllKeys();
            // Gives Redis time to drop connections the client has just closed before counting
            // again.
            Thread.Sleep(200);
            // Each call disposes its admin connections, so five calls leave no connections open.
            Assert.True(Clients() < clientsBefore + 5);
            Assert.Contains(prefix + "large", keys);
            // The core_keep_ key contains the prefix but does not start with it and survives, so
            // removal matches only keys that begin with the prefix.
            Services.Cache.RemoveKeyWithPrefix(prefix, keys);
            Assert.False(Services.Cache.IsAnyKeyExists(new List<string> { prefix + "large", prefix + "other" }));
            Assert.True(Services.Cache.Exists("core_keep_" + prefix));
            Services.Cache.RemoveKey("core_keep_" + prefix);
        }

        [Fact]
        public void Cache_EntryExpiresAfterLifespan()
        {
            var key = "core_expiry_" + Guid.NewGuid().ToString("N");
            // A 700 ms lifespan; the 1200 ms sleep below leaves a 500 ms margin for the expiry to
            // take effect.
            Services.Cache.Set(key, new Item { Name = "brief" }, TimeSpan.FromMilliseconds(700));
            Assert.Equal("brief", Services.Cache.Get<Item>(key).Name);

            Thread.Sleep(1200);

            Assert.False(Services.Cache.Exists(key));
            Assert.Null(Services.Cache.Get<Item>(key));
        }

        [Fact]
        public void MessageQueue_SubscriberReceivesPublishedEvent()
        {
            var tag = "core_mq_" + Guid.NewGuid().ToString("N");
            // The callback runs on a consumer thread; the TaskCompletionSource carries its first
            // matching message back to the test, and TrySetResult ignores any later ones.
            var received = new TaskCompletionSource<(string EventType, string Message)>();
            Services.MessageQueue.Subscribe(Microservices.TxServiceRequest, (eventType, message) =>
            {
                // Other messages can arrive on the same queue, so only the one carrying this run's
                // tag completes the wait.
                if (message.Contains(tag))
                    received.TrySetResult((eventType, message));
            });

            var sysEvent = new SysEvCacheReloaded { SysEvId = tag, SysEvTag = TxEventTypes.SysEvCacheReloaded, CacheObjectName = "Lists" };
            Services.MessageQueue.Publish(TxEventTypes.SysEvCacheReloaded, JsonConvert.SerializeObject(sysEvent), Microservices.TxServiceRequest);

            // Fails instead of hanging if nothing arrives within 10 seconds.
            Assert.True(received.Task.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal("SysEvCacheReloaded", received.Task.Result.EventType);
            Assert.Equal("Lists", JsonConvert.DeserializeObject<SysEvCacheReloaded>(received.Task.Result.Message).CacheObjectName);
        }

        [Fact]
        public void RestAndSoapClients_CallLocalEndpoint()
        {
            var requests = new List<(string Method, string Path, string Body, string SoapAction, string ContentType)>();
            // Paths ending in Soap.svc get a SOAP envelope; every other path gets JSON naming the
            // HTTP method, so each assertion shows which verb a client used.
            using var server = Serve(requests, context => context.Request.Url.AbsolutePath.EndsWith("Soap.svc")
                ? "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body><PingResponse>pong</PingResponse></soapenv:Body></soapenv:Envelope>"
                : "{\"Name\":\"" + context.Request.HttpMethod + "\"}", out var url);

            Assert.Equal("POST", Services.RESTClient.Post<Item>(new { Name = "posted" }, url + "Create").Name);
            // The static Get returns the raw body text, while Services.RESTClient.Get<Item>
            // deserialises it.
            Assert.Equal("{\"Name\":\"GET\"}", RESTClient.Get(url + "Read"));
            Assert.Equal("GET", Services.RESTClient.Get<Item>(url + "Read").Name);
            Assert.Equal("{\"Name\":\"POST\"}", HttpClientHelper.CallRestClient(new { Name = "helper" }, url + "Helper", "core_token"));
            var soapReply = Services.SOAPClient.Send(url + "Soap.svc", "<soapenv:Body><Ping>ping</Ping></soapenv:Body>", "urn:Ping");

            Assert.Equal("pong", XDocument.Parse(soapReply).Descendants("PingResponse").Single().Value);
            // Requests are recorded in call order: 0 Post, 1 static Get, 2 generic Get, 3 helper,
            // 4 SOAP; entry 2 is not checked.
            Assert.Equal(("POST", "/core/Create", "{\"Name\":\"posted\"}"), (requests[0].Method, requests[0].Path, requests[0].Body));
            Assert.Equal(("GET", "/core/Read"), (requests[1].Method, requests[1].Path));
            Assert.Equal(("POST", "/core/Helper", "{\"Name\":\"helper\"}", "application/json"), (requests[3].Method, requests[3].Path, requests[3].Body, requests[3].ContentType));
            Assert.Equal("urn:Ping", requests[4].SoapAction);
            // The client wraps the given body in an envelope and adds an empty Header before it.
            Assert.Contains("<soapenv:Header /><soapenv:Body><Ping>ping</Ping></soapenv:Body>", requests[4].Body);
        }

        [Fact]
        public void RestClient_ConcurrentCallsKeepTheirOwnToken()
        {
            // The reply echoes the received Authorization header as Name, so each caller sees
            // which token the server got for its own request.
            using var server = Serve(new List<(string, string, string, string, string)>(), context => "{\"Name\":\"" + context.Request.Headers["Authorization"] + "\"}", out var url);
            // The barrier releases all eight tasks at once, so the calls overlap and could pick up
            // each other's token.
            using var start = new Barrier(8);

            var calls = Enumerable.Range(0, 8).Select(i => Task.Run(() =>
            {
                start.SignalAndWait();
                return Services.RESTClient.Post<Item>(new { Name = i }, url + "Token", TimeSpan.FromSeconds(20), accessToken: "T" + i).Name;
            })).ToArray();

            // WhenAll returns results in task order, so call i must see "Bearer T" followed by i.
            Assert.Equal(Enumerable.Range(0, 8).Select(i => "Bearer T" + i), Task.WhenAll(calls).Result);
        }

        [Fact]
        public void SoapClient_CredentialsServeTheirOwnCallOnly()
        {
            var seen = new List<(string Authorization, string Accept)>();
            // Without an Authorization header the server answers 401 with a Basic challenge.
            using var server = Serve(new List<(string, string, string, string, string)>(), context =>
            {
                seen.Add((context.Request.Headers["Authorization"], context.Request.Headers["Accept"]));
                if (context.Request.Headers["Authorization"] != null)
                    return "<ok/>";
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"core\"");
                return "<denied/>";
            }, out var url);

            Assert.Equal("<ok/>", Services.SOAPClient.Send(url + "Secure.svc", "<soapenv:Body />", httpUsername: "core_user", httpPassword: "core_secret"));
            // The last recorded request carried Basic credentials encoded from user name and
            // password joined by a colon.
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("core_user:core_secret")), seen.Last().Authorization);

            Assert.Equal("<denied/>", Services.SOAPClient.Send(url + "Open.svc", "<soapenv:Body />"));
            // The next call, given no credentials, sends no Authorization header, so the earlier
            // call's credentials were not kept; the 401 body comes back as the result rather than
            // as an exception.
            Assert.Equal((null, "text/xml"), seen.Last());
        }

        [Fact]
        public void Log_WritesToTheFileLog4netConfigNames()
        {
            var tag = "core_log_" + Guid.NewGuid().ToString("N");
            Services.Log.Info(tag, "core_request");
            Services.Log.Error(tag + "_error", "core_request", new InvalidOperationException("boom"));

            // Takes the path from the file element in log4net.config, so the test reads the same
            // file the logger writes.
            var file = XDocument.Load("log4net.config").Descendants("file").Single().Attribute("value").Value;
            string text;
            // ReadWrite and Delete sharing let the file be opened while the logger still holds it.
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                text = new StreamReader(stream).ReadToEnd();
            Assert.Contains("[core_request]" + tag, text);
            Assert.Contains(tag + "_error, requestToken: core_request", text);
            Assert.Contains("Message: boom", text);
        }

        /// <summary>
        /// Answers every request on a free 127.0.0.1 port under /core/ with reply(context), recording it.
        /// </summary>
        static HttpListener Serve(List<(string, string, string, string, string)> requests, Func<HttpListenerContext, string> reply, out string url)
        {
            // Port 0 lets the system choose a free port; the probe is stopped at once so
            // HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/core/";
            probe.Stop();

            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    var context = listener.GetContext();
                    var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    // Entries are added on this background task, and the lock serialises those
                    // adds.
                    lock (requests)
                        requests.Add((context.Request.HttpMethod, context.Request.Url.AbsolutePath, body, context.Request.Headers["SOAPAction"], context.Request.ContentType));
                    // reply runs before anything is written, so a handler can still set the status
                    // code and headers.
                    var bytes = Encoding.UTF8.GetBytes(reply(context));
                    context.Response.OutputStream.Write(bytes);
                    context.Response.Close();
                }
            });
            return listener;
        }
    }
}
