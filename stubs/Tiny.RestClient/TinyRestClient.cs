// Stand-in for the Tiny.RestClient library (not served by any registry here): a small working
// client over HttpClient with only the members part 001 calls (GET/POST/PUT, query and form
// parameters, a headers handler, a curl listener, string and JSON results).
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Tiny.RestClient
{
    public class Headers : Dictionary<string, string>
    {
    }

    public class Listeners
    {
        internal bool Curl { get; private set; }

        /// <summary>Writes each request as a curl command line to the console.</summary>
        public void AddCurl()
        {
            Curl = true;
        }
    }

    public class RestClientSettings
    {
        public Listeners Listeners { get; } = new Listeners();

        /// <summary>Called before each request; its headers are sent with it.</summary>
        public Func<Task<Headers>> CalculateHeadersHandler { get; set; }
    }

    public class TinyRestClient
    {
        private readonly HttpClient httpClient;
        private readonly string serverAddress;

        public RestClientSettings Settings { get; } = new RestClientSettings();

        public TinyRestClient(HttpClient httpClient, string serverAddress)
        {
            this.httpClient = httpClient;
            this.serverAddress = serverAddress;
        }

        public Request GetRequest(string route) => new Request(this, HttpMethod.Get, route);

        public Request PostRequest(string route) => new Request(this, HttpMethod.Post, route);

        public Request PutRequest(string route) => new Request(this, new HttpMethod("PUT"), route);

        internal async Task<string> SendAsync(Request request)
        {
            var uri = new Uri(new Uri(serverAddress), request.Route.Trim());
            if (request.Query.Count > 0)
            {
                var query = string.Join("&", request.Query.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
                uri = new UriBuilder(uri) { Query = string.IsNullOrEmpty(uri.Query) ? query : uri.Query.TrimStart('?') + "&" + query }.Uri;
            }
            using (var message = new HttpRequestMessage(request.Method, uri))
            {
                if (request.Form.Count > 0)
                {
                    message.Content = new FormUrlEncodedContent(request.Form);
                }
                if (Settings.CalculateHeadersHandler != null)
                {
                    var headers = await Settings.CalculateHeadersHandler();
                    if (headers != null)
                    {
                        foreach (var header in headers)
                        {
                            message.Headers.TryAddWithoutValidation(header.Key, header.Value);
                        }
                    }
                }
                if (Settings.Listeners.Curl)
                {
                    Console.WriteLine("curl -X " + request.Method.Method + " \"" + uri + "\""
                        + string.Concat(message.Headers.Select(h => " -H \"" + h.Key + ": " + string.Join(",", h.Value) + "\""))
                        + string.Concat(request.Form.Select(p => " -d \"" + p.Key + "=" + p.Value + "\"")));
                }
                using (var response = await httpClient.SendAsync(message))
                {
                    var body = await response.Content.ReadAsStringAsync();
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase}: {body}");
                    }
                    return body;
                }
            }
        }
    }

    public class Request
    {
        private readonly TinyRestClient client;
        internal HttpMethod Method { get; }
        internal string Route { get; }
        internal List<KeyValuePair<string, string>> Query { get; } = new List<KeyValuePair<string, string>>();
        internal List<KeyValuePair<string, string>> Form { get; } = new List<KeyValuePair<string, string>>();

        internal Request(TinyRestClient client, HttpMethod method, string route)
        {
            this.client = client;
            Method = method;
            Route = route;
        }

        public Request AddQueryParameters(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            Query.AddRange(parameters);
            return this;
        }

        public Request AddFormParameters(IEnumerable<KeyValuePair<string, string>> parameters)
        {
            Form.AddRange(parameters);
            return this;
        }

        public Task<string> ExecuteAsStringAsync()
        {
            return client.SendAsync(this);
        }

        public async Task<T> ExecuteAsync<T>()
        {
            return JsonConvert.DeserializeObject<T>(await client.SendAsync(this));
        }
    }
}
