/*
 * Offers sign-in, token check, file upload and PDF document creation against a service rooted at
 * the instance URL plus /api/v1. Each operation has an async form that calls one base-class helper
 * and a blocking form that runs the async form through SyncWrapper. Every call except the
 * name-and-password sign-in sends the token as a query parameter. Failures reach callers as
 * ServiceException.
 */
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Daltalio.ServiceClient.ClientBase;
using Daltalio.ServiceClient.Dto;

namespace Daltalio.ServiceClient
{
    public class DaltalioServiceClient : ServiceClientBase
    {
        /// <summary>
        /// No slash is inserted or trimmed here: an instanceUrl ending in a slash gives a doubled
        /// slash before api, and the base constructor then appends the final slash.
        /// </summary>
        public DaltalioServiceClient(string instanceUrl)
            : base(instanceUrl + "/api/v1")
        {
        }

        public ResponseLogin SignIn(string name, string password, string tenant)
        {
            return SyncWrapper<ResponseLogin>(() => SignInAsync(name, password, tenant));
        }

        /// <summary>
        /// Posts the three values as a camelCase JSON body; a null tenant is left out of the body
        /// rather than sent as null.
        /// </summary>
        public Task<ResponseLogin> SignInAsync(string name, string password, string tenant)
        {
            return MakeJsonPostCallAsync<ResponseLogin>(
                "login",
                new {
                    name,
                    password,
                    tenant
                }
                );
        }

        public ResponseLoginStatus SignInWithToken(string token)
        {
            return SyncWrapper<ResponseLoginStatus>(() => SignInWithTokenAsync(token));
        }

        /// <summary>
        /// Uses the same login path as SignInAsync, but as a GET with the token in the query
        /// string.
        /// </summary>
        public Task<ResponseLoginStatus> SignInWithTokenAsync(string token)
        {
            return MakeGetCallAsync<ResponseLoginStatus>("login", new { token });
        }

        public ResponseFilesUpload UploadFile(string token, string fileName, byte[] data)
        {
            return SyncWrapper<ResponseFilesUpload>(() => UploadFileAsync(token, fileName, data));
        }

        /// <summary>
        /// The file goes as one multipart part named file, and no other form fields are sent.
        /// </summary>
        public Task<ResponseFilesUpload> UploadFileAsync(string token, string fileName, byte[] data)
        {
            var fileParam = new FormFile
            {
                ParamName = "file",
                FileName = fileName,
                Data = data
            };

            return MakeFormPostCallAsync<ResponseFilesUpload>(
                "files/saveFile",
                new[] {
                    fileParam
                },
                null,
                new { token });
        }

        public ResponseId CreatePdfDocument(string token, string fileId, string documentTitle, string documentType, string workflow, string definitionType)
        {
            return SyncWrapper<ResponseId>(() => CreatePdfDocumentAsync(token, fileId, documentTitle, documentType, workflow, definitionType));
        }

        /// <summary>
        /// The request nests the title, type and file id under body. Only the first entry of
        /// Results is used: an empty Results list throws ArgumentOutOfRangeException and a missing
        /// one throws NullReferenceException, and neither is wrapped as ServiceException.
        /// </summary>
        public async Task<ResponseId> CreatePdfDocumentAsync(string token, string fileId, string documentTitle, string documentType, string workflow, string definitionType)
        {
            var documents = await MakeJsonPostCallAsync<ResponseDocuments>(
                "documents",
                new {
                    body = new {
                        documentType,
                        documentTitle,
                        pdfFile = new {
                            content = fileId
                        }
                    },
                    definitionType,
                    workflow
                },
                new { token }).ConfigureAwait(false);

            return new ResponseId { Id = documents.Results[0].DocumentId };
        }

        /// <summary>
        /// Task.Run starts the async call on the thread pool, where there is no synchronization
        /// context, so blocking on Result does not wait on a continuation that needs the caller's
        /// thread. Result wraps failures in AggregateException; rethrowing its inner exception lets
        /// callers catch ServiceException directly.
        /// </summary>
        private static TResult SyncWrapper<TResult>(Func<Task<TResult>> function)
        {
            try
            {
                return Task.Run(function).Result;
            }
            catch (AggregateException e)
            {
                throw e.InnerException;
            }
        }
    }
}
