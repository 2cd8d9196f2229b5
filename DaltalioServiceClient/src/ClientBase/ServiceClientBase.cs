/*
 * Sends HTTP calls to one service and turns their replies into typed results or a
 * ServiceException. Each Make*CallAsync method builds a URL from a method name plus a query string
 * made from an object's properties. It sends a GET, a multipart POST or a JSON POST through
 * ExecuteRequest, which maps transport failures and status codes, and then reads the body with
 * ReadContentAsync. HttpClient instances live in a static dictionary keyed by base URL, so every
 * client built for the same service shares one HttpClient. JSON bodies use camelCase names and
 * omit null and default values.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Daltalio.ServiceClient.ClientBase
{
    /// <summary>
    /// Subclasses pass the service root to the constructor and call the protected Make*CallAsync
    /// methods. A non-200 reply or a transport failure reaches them as ServiceException.
    /// </summary>
    public class ServiceClientBase
    {
        /// <summary>
        /// Used only for request bodies. Responses are read with a default JsonSerializer, whose
        /// case-insensitive name matching maps camelCase JSON onto the PascalCase properties.
        /// DefaultValueHandling.Ignore also drops false and 0, so those values never appear in a
        /// posted body.
        /// </summary>
        private static readonly JsonSerializerSettings JsonSerializationSettings =
            new JsonSerializerSettings {
                DefaultValueHandling = DefaultValueHandling.Ignore,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };

        /// <summary>
        /// Keyed by the slash-terminated base URL. Entries are added and never removed, so each
        /// distinct service URL keeps one HttpClient for the life of the process.
        /// </summary>
        private static readonly ConcurrentDictionary<string, HttpClient> HttpClients = new ConcurrentDictionary<string, HttpClient>();

        private readonly HttpClient httpClient;

        private static MediaTypeHeaderValue ContentTypeJson = new MediaTypeHeaderValue("application/json");

        protected ServiceClientBase(string serviceUrl)
        {
            // The trailing slash matters because relative paths resolve against BaseAddress: with
            // base .../api/v1 a request for login resolves to .../api/login, while .../api/v1/
            // gives .../api/v1/login. It also lets .../api/v1 and .../api/v1/ share one cache
            // entry. A null serviceUrl throws NullReferenceException here.
            if (!serviceUrl.EndsWith("/"))
            {
                serviceUrl += "/";
            }

            httpClient = GetHttpClient(serviceUrl);
        }

        private static HttpClient GetHttpClient(string serviceUrl)
        {
            return HttpClients.GetOrAdd(serviceUrl, _ => new HttpClient
                {
                    BaseAddress = new Uri(serviceUrl)
                });
        }

        /// <summary>
        /// A string T returns the body text unchanged. Any other T is streamed through
        /// Newtonsoft.Json without first reading the whole body into a string. Parse or
        /// type-mismatch errors are rethrown as a plain Exception that names T and keeps the
        /// original as inner, not as ServiceException.
        /// </summary>
        private static async Task<T> ReadContentAsync<T>(HttpContent content)
        {
            using (var stream = await content.ReadAsStreamAsync())
            {
                using (var reader = new StreamReader(stream))
                {
                    if (typeof(T) == typeof(string))
                    {
                        return (T)(object)reader.ReadToEnd();
                    }

                    try
                    {
                        using (var jsonReader = new JsonTextReader(reader))
                        {
                            var jsonSerializer = new JsonSerializer();
                            return jsonSerializer.Deserialize<T>(jsonReader);
                        }
                    }
                    catch (Exception e)
                    {
                        throw new Exception($"Could not deserialize object of type {typeof(T)}", e);
                    }
                }
            }
        }

        /// <summary>
        /// Takes a delegate so every send goes through one mapping of failures. On success the
        /// caller owns the returned response and must dispose it, as the using declarations in the
        /// Make*CallAsync methods do; on any other status the response is disposed here before
        /// throwing.
        /// </summary>
        private async Task<HttpResponseMessage> ExecuteRequest(Func<Task<HttpResponseMessage>> func)
        {
            HttpResponseMessage response;

            try
            {
                var originalContext = SynchronizationContext.Current;
                response = await func();
                SynchronizationContext.SetSynchronizationContext(originalContext);
            }
            catch (HttpRequestException e) when (IsConnectionFailure(e))
            {
                // A refused connection or an unknown host is reported as Connection.
                throw new ServiceException(ServiceExceptionType.Connection, "Could not connect to the server");
            }
            catch
            {
                // Any other transport failure, including timeouts and bad URLs, is reported as
                // Unknown and the original exception is dropped.
                throw new ServiceException(ServiceExceptionType.Unknown, "Unknown exception occured");
            }

            var status = response.StatusCode;

            // Only 200 counts as success; 201, 204 and other 2xx codes fall through to the Unknown
            // exception below.
            if (status == HttpStatusCode.OK)
            {
                return response;
            }

            response.Dispose();

            if (status == HttpStatusCode.NotFound)
            {
                throw new ServiceException(ServiceExceptionType.NotFound, "Not found");
            }

            if (status == HttpStatusCode.Unauthorized)
            {
                throw new ServiceException(ServiceExceptionType.Unauthorized, "Unauthorized");
            }

            // For example, a 500 reply gives a message ending in (InternalServerError/500).
            throw new ServiceException(ServiceExceptionType.Unknown, $"The HTTP status code of the response was not expected ({status}/{(int)status}).");
        }

        /// <summary>
        /// Starts from e.InnerException, not from e itself, and walks the whole chain. Any
        /// SocketException matches, while a WebException matches only for ConnectFailure or
        /// NameResolutionFailure; because &amp;&amp; binds tighter than ||, the status test applies
        /// only to the WebException branch.
        /// </summary>
        private static bool IsConnectionFailure(Exception e)
        {
            for (var inner = e.InnerException; inner != null; inner = inner.InnerException)
            {
                if (inner is SocketException || inner is WebException web
                    && (web.Status == WebExceptionStatus.ConnectFailure || web.Status == WebExceptionStatus.NameResolutionFailure))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The ? is appended even with no parameters, so a null queryParameters gives login? with
        /// an empty query. For example, new { token = "a b" } with method login yields
        /// login?token=a+b, since WebUtility.UrlEncode turns spaces into plus signs; keys are not
        /// encoded.
        /// </summary>
        private static string GetRequestUrl(string methodName, object queryParameters)
        {
            var dict = ObjectToDict(queryParameters);
            var queryString = string.Join("&", dict.Select(MakeUrlParam));
            return methodName + "?" + queryString;
        }

        private static string MakeUrlParam(KeyValuePair<string, object> p)
        {
            // A null value becomes an empty string, so the key is still sent as key=.
            var value = WebUtility.UrlEncode(p.Value?.ToString() ?? "");
            return $"{p.Key}={value}";
        }

        /// <summary>
        /// Reads public properties that have a getter, so anonymous objects such as new { token }
        /// work. Property names become keys exactly as written, without camelCasing. Null gives an
        /// empty dictionary, which yields an empty query or form.
        /// </summary>
        private static Dictionary<string, object> ObjectToDict(object parameters)
        {
            if (parameters == null)
            {
                return new Dictionary<string, object>();
            }

            return parameters.GetType().GetProperties()
                .Where(p => p.GetMethod != null)
                .ToDictionary(p => p.Name, p => p.GetValue(parameters));
        }

        /// <summary>
        /// The response is disposed only after ReadContentAsync finishes, because the stream it
        /// reads belongs to the response.
        /// </summary>
        protected async Task<T> MakeGetCallAsync<T>(string methodName, object queryParameters = null)
        {
            var requestUrl = GetRequestUrl(methodName, queryParameters);
            using var response = await ExecuteRequest(() => httpClient.GetAsync(requestUrl));
            return await ReadContentAsync<T>(response.Content);
        }

        /// <summary>
        /// parameters become multipart fields while queryParameters go into the URL; the two sets
        /// are independent.
        /// </summary>
        protected async Task<T> MakeFormPostCallAsync<T>(string methodName, IEnumerable<FormFile> files, object parameters = null, object queryParameters = null)
        {
            var request = MakeFormDataRequest(files, parameters);
            var requestUrl = GetRequestUrl(methodName, queryParameters);
            using var response = await ExecuteRequest(() => httpClient.PostAsync(requestUrl, request));
            return await ReadContentAsync<T>(response.Content);
        }

        /// <summary>
        /// Files are added before fields. A null files argument throws, and a null field value is
        /// sent as an empty field.
        /// </summary>
        private MultipartFormDataContent MakeFormDataRequest(IEnumerable<FormFile> files, object parameters)
        {
            var content = new MultipartFormDataContent();
            var dict = ObjectToDict(parameters);

            // Each part carries its field name and file name in its Content-Disposition header. A
            // FormFile with null Data throws ArgumentNullException from ByteArrayContent.
            foreach (var file in files)
            {
                content.Add(new ByteArrayContent(file.Data), file.ParamName, file.FileName);
            }

            foreach (var p in dict)
            {
                content.Add(new StringContent(p.Value?.ToString() ?? ""), p.Key);
            }

            return content;
        }

        protected async Task<T> MakeJsonPostCallAsync<T>(string methodName, object parameters, object queryParameters = null)
        {
            var request = MakeJsonRequest(parameters);
            var requestUrl = GetRequestUrl(methodName, queryParameters);
            using var response = await ExecuteRequest(() => httpClient.PostAsync(requestUrl, request));
            return await ReadContentAsync<T>(response.Content);
        }

        /// <summary>
        /// Example: new { Name = "a", Count = 0, Note = (string)null } serializes to {"name":"a"},
        /// since names are camelCased and default and null values are dropped.
        /// </summary>
        private static StringContent MakeJsonRequest(object parameters)
        {
            var json = JsonConvert.SerializeObject(parameters, JsonSerializationSettings);
            var stringContent = new StringContent(json);
            // Replaces StringContent's default text/plain media type so the body is labelled as
            // JSON.
            stringContent.Headers.ContentType = ContentTypeJson;
            return stringContent;
        }

        /// <summary>
        /// One file part: ParamName is the form field name, FileName goes into the part header and
        /// Data is sent as raw bytes.
        /// </summary>
        public class FormFile
        {
            public string ParamName { get; set; }
            public string FileName { get; set; }
            public byte[] Data { get; set; }
        }
    }
}
