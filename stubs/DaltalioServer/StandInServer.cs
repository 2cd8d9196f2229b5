// Stand-in: a small in-memory replacement of the document service, on HttpListener bound to
// 127.0.0.1. It serves only the calls that DaltalioServiceClient makes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace DaltalioServer
{
    public class StandInServer
    {
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, JObject> documents = new Dictionary<string, JObject>();
        private HttpListener listener;

        public string Tenant { get; set; } = "default";

        public IReadOnlyDictionary<string, JObject> Documents => documents;

        public void AddUser(string name, string password)
        {
            passwords[name] = password;
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                // The listener was stopped.
                return;
            }

            var request = context.Request;
            var status = 200;
            object reply;
            lock (this)
            {
                reply = Handle(request, ref status);
            }
            Console.WriteLine($"{request.HttpMethod} {request.Url.PathAndQuery} -> {status}");

            var body = Encoding.UTF8.GetBytes(reply == null ? "" : JsonConvert.SerializeObject(reply, JsonSettings));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private object Handle(HttpListenerRequest request, ref int status)
        {
            var route = request.HttpMethod + " " + request.Url.AbsolutePath.TrimEnd('/');
            var token = request.QueryString["token"];
            var user = token != null && tokens.TryGetValue(token, out var name) ? name : null;
            switch (route)
            {
                case "POST /api/v1/login":
                    return SignIn(JObject.Parse(ReadText(request)));
                case "GET /api/v1/login":
                    return new { logged = user != null, isUnlocked = user != null };
                case "POST /api/v1/files/saveFile" when user != null:
                    return SaveFile(request, user, ref status);
                case "POST /api/v1/documents" when user != null:
                    return CreateDocument(JObject.Parse(ReadText(request)), user, ref status);
                case "POST /api/v1/files/saveFile":
                case "POST /api/v1/documents":
                    status = 401;
                    return new { message = "Unauthorized" };
                default:
                    status = 404;
                    return new { message = "Not found" };
            }
        }

        private object SignIn(JObject body)
        {
            var name = (string)body["name"];
            var password = (string)body["password"];
            var tenant = (string)body["tenant"];
            if (name == null || !passwords.TryGetValue(name, out var expected) || expected != password || tenant != Tenant)
            {
                return new { logged = false };
            }

            var token = Guid.NewGuid().ToString("N");
            tokens[token] = name;
            return new { logged = true, token, isUnlocked = true, hasPassword = true, rights = new string[0] };
        }

        private object SaveFile(HttpListenerRequest request, string user, ref int status)
        {
            var part = ReadMultipart(request).FirstOrDefault(p => p.Name == "file");
            if (part == null)
            {
                status = 400;
                return new { message = "No file part" };
            }

            var id = Guid.NewGuid().ToString("N");
            files[id] = part.Data;
            string checksum;
            using (var md5 = MD5.Create())
            {
                checksum = string.Concat(md5.ComputeHash(part.Data).Select(b => b.ToString("x2")));
            }
            return new
            {
                file = new
                {
                    id,
                    fileId = id,
                    originalname = part.FileName,
                    size = part.Data.Length,
                    mimetype = part.ContentType ?? "application/octet-stream",
                    checksum,
                    createDate = DateTimeOffset.Now,
                    createdBy = user,
                },
                storage = new { used = files.Values.Sum(f => (long)f.Length) },
                signFields = new object[0],
            };
        }

        private object CreateDocument(JObject body, string user, ref int status)
        {
            var fileId = (string)body.SelectToken("body.pdfFile.content");
            if (fileId == null || !files.ContainsKey(fileId))
            {
                status = 404;
                return new { message = "File not found" };
            }

            var documentId = Guid.NewGuid().ToString("N");
            body["createdBy"] = user;
            documents[documentId] = body;
            return new { results = new[] { new { documentId } } };
        }

        private static string ReadText(HttpListenerRequest request)
        {
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private class Part
        {
            public string Name;
            public string FileName;
            public string ContentType;
            public byte[] Data;
        }

        /// <summary>
        /// Splits a multipart/form-data body on its boundary; each part is its headers, a blank
        /// line and its bytes.
        /// </summary>
        private static IEnumerable<Part> ReadMultipart(HttpListenerRequest request)
        {
            var boundary = request.ContentType?.Split(';')
                .Select(p => p.Trim())
                .FirstOrDefault(p => p.StartsWith("boundary="))?.Substring("boundary=".Length).Trim('"');
            if (boundary == null)
            {
                yield break;
            }

            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }

            var delimiter = Encoding.ASCII.GetBytes("--" + boundary);
            var start = IndexOf(body, delimiter, 0);
            while (start >= 0)
            {
                var headersStart = start + delimiter.Length + 2;
                var next = IndexOf(body, delimiter, headersStart);
                var headersEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), headersStart);
                if (next < 0 || headersEnd < 0 || headersEnd > next)
                {
                    yield break;
                }

                var headers = Encoding.UTF8.GetString(body, headersStart, headersEnd - headersStart).Split(new[] { "\r\n" }, StringSplitOptions.None);
                var disposition = headers.FirstOrDefault(h => h.StartsWith("Content-Disposition:", StringComparison.OrdinalIgnoreCase)) ?? "";
                var contentType = headers.FirstOrDefault(h => h.StartsWith("Content-Type:", StringComparison.OrdinalIgnoreCase));
                var dataStart = headersEnd + 4;
                yield return new Part
                {
                    Name = HeaderParameter(disposition, "name"),
                    FileName = HeaderParameter(disposition, "filename"),
                    ContentType = contentType?.Substring("Content-Type:".Length).Trim(),
                    // The part's bytes end before the CRLF that precedes the next delimiter.
                    Data = body.Skip(dataStart).Take(next - 2 - dataStart).ToArray(),
                };
                start = next;
            }
        }

        private static string HeaderParameter(string header, string name)
        {
            var parameter = header.Split(';')
                .Select(p => p.Trim())
                .FirstOrDefault(p => p.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase));
            return parameter?.Substring(name.Length + 1).Trim('"');
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (var i = from; i <= data.Length - pattern.Length; i++)
            {
                var j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
