/*
 * Calls the service client directly against a fresh local server for each test. It covers sign-in
 * with a password and with a token, and a file upload followed by document creation. It also
 * covers a multipart post with a null form field. Finally it checks how failures map to exception
 * types: unauthorized for a bad token, and connection for a port with no listener.
 */
using System.Text;
using System.Threading.Tasks;
using Daltalio.ServiceClient;
using Daltalio.ServiceClient.ClientBase;
using Daltalio.ServiceClient.Dto;
using Xunit;

namespace Daltalio.Tests
{
    public class ServiceClientTests : ServerTest
    {
        private readonly DaltalioServiceClient client;

        /// <summary>
        /// The base constructor runs first, so url already names this test's own server.
        /// </summary>
        public ServiceClientTests()
        {
            client = new DaltalioServiceClient(url);
        }

        [Fact]
        public void SignInChecksThePassword()
        {
            var signedIn = client.SignIn(TestServer.User, TestServer.Password, "default");
            Assert.True(signedIn.Logged);
            Assert.False(string.IsNullOrEmpty(signedIn.Token));

            Assert.False(client.SignIn(TestServer.User, "wrong", "default").Logged);
        }

        [Fact]
        public void TokenCheckKnowsOnlyIssuedTokens()
        {
            var token = client.SignIn(TestServer.User, TestServer.Password, "default").Token;

            Assert.True(client.SignInWithToken(token).Logged);
            Assert.False(client.SignInWithToken("unknown").Logged);
        }

        [Fact]
        public void UploadedFileBecomesADocument()
        {
            var token = client.SignIn(TestServer.User, TestServer.Password, "default").Token;
            var data = Encoding.UTF8.GetBytes("hello");

            var upload = client.UploadFile(token, "hello.txt", data);
            Assert.Equal("hello.txt", upload.File.Originalname);
            Assert.Equal(data.Length, upload.File.Size);

            // The upload's file id is passed on to create the document, so the upload must come
            // first.
            var document = client.CreatePdfDocument(token, upload.File.Id, "hello", "d_default", "wf_archive", "ext");
            Assert.True(server.Documents.ContainsKey(document.Id));
        }

        /// <summary>
        /// The upload call with form fields beside the file, which the base class also sends.
        /// </summary>
        private class UploadWithFields : DaltalioServiceClient
        {
            public UploadWithFields(string url) : base(url) { }

            public Task<ResponseFilesUpload> Upload(string token, object fields)
            {
                var file = new FormFile { ParamName = "file", FileName = "a.txt", Data = new byte[] { 1 } };
                // Posts one one-byte file to files/saveFile, with the given fields and a separate
                // object carrying the token.
                return MakeFormPostCallAsync<ResponseFilesUpload>("files/saveFile", new[] { file }, fields, new { token });
            }
        }

        [Fact]
        public async Task NullFormFieldIsSentEmpty()
        {
            var token = client.SignIn(TestServer.User, TestServer.Password, "default").Token;

            // A property whose value is null must not break the post; the server still records the
            // file name.
            var upload = await new UploadWithFields(url).Upload(token, new { note = (string)null });
            Assert.Equal("a.txt", upload.File.Originalname);
        }

        [Fact]
        public void UploadWithBadTokenIsUnauthorized()
        {
            var e = Assert.Throws<ServiceException>(() => client.UploadFile("bad", "a.txt", new byte[] { 1 }));
            Assert.Equal(ServiceExceptionType.Unauthorized, e.Type);
        }

        [Fact]
        public void ClosedPortIsAConnectionError()
        {
            // FreePort stops its probe listener before returning, so nothing accepts the
            // connection on that port.
            var closed = new DaltalioServiceClient($"http://127.0.0.1:{TestServer.FreePort()}");

            var e = Assert.Throws<ServiceException>(() => closed.SignInWithToken("any"));
            Assert.Equal(ServiceExceptionType.Connection, e.Type);
        }
    }
}
