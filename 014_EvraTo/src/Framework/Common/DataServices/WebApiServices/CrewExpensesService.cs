/*
 * Client for the crew expenses web API: each public method makes one HTTP call and returns the
 * deserialized reply. Every call first gets a fresh HttpClient from GetNewClientAsync, which adds
 * the JSON Accept header, the configured x-api-key and, when available, a bearer token from
 * GetValidJWTToken. Simple GET, POST, PATCH and DELETE calls go through helpers inherited from
 * WebApiService. PATCH calls and a few POST calls build an HttpRequestMessage by hand and send it
 * through SendHttpRequestAsync. The token is cached per instance in _token, and _tcs makes callers
 * wait while another call is refreshing it.
 */
using RestSharp;
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.CrewExpenses;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;

using json = Newtonsoft.Json.JsonConvert;
using EvraTo.DataServices.Shared;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class CrewExpensesService : WebApiService, ICrewExpensesService
    {
        /// <summary>
        /// Every endpoint URL is built by plain concatenation, such as _baseAddress +
        /// "api/Reference/statuses", so this setting must end with a slash or the path segments run
        /// together. It is read once, when the type is first used.
        /// </summary>
        private static string _baseAddress = ConfigurationManager.AppSettings["CrewExpensesServiceAPI"];
        /// <summary>
        /// Sent as the x-api-key header on every request, whether or not a bearer token is
        /// attached.
        /// </summary>
        private static string _xApiKey = ConfigurationManager.AppSettings["CrewExpensesXApiKey"];
        /// <summary>
        /// One handler for every instance and call; each HttpClient is created over it with
        /// disposeHandler false, so disposing a client does not dispose this handler. GZip-encoded
        /// replies are decompressed before the content is read.
        /// </summary>
        private static readonly HttpClientHandler _sharedHandler = new HttpClientHandler
        {
            AutomaticDecompression = System.Net.DecompressionMethods.GZip
        };
        /// <summary>
        /// Cached token for this instance. GetValidJWTToken fills it from SecurityService on first
        /// use and replaces it only when the cached token is null or expired.
        /// </summary>
        private AccessToken _token;
        /// <summary>
        /// Non-null only while GetValidJWTToken is refreshing the token; other callers await its
        /// Task before they read _token.
        /// </summary>
        private TaskCompletionSource<bool> _tcs;

        #region Ctor
        /// <summary>
        /// The base address and flag go to WebApiService; the dependencies are used here through
        /// the inherited SecurityService and LoggerService properties.
        /// </summary>
        public CrewExpensesService(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, _baseAddress, true)
        { }

        public CrewExpensesService()
        { }
        #endregion

		#region Public Methods
        /// <summary>
        /// The reference-data getters share one pattern: a fresh authorized client, a GET to an
        /// api/Reference route, and the caller's token applied through WithWaitCancellation.
        /// </summary>
        public async Task<List<CrewExpenseStatus>> GetExpenseStatus(CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await GetWithQueryParameters<List<CrewExpenseStatus>>(client, _baseAddress + "api/Reference/statuses").WithWaitCancellation(token);
            return response;
        }

        public async Task<List<CrewExpenseCategory>> GetExpenseCategory(CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await GetWithQueryParameters<List<CrewExpenseCategory>>(client, _baseAddress + "api/Reference/categories").WithWaitCancellation(token);
            return response;
        }

        public async Task<List<RejectionReason>> GetRejectionReasons(CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await GetWithQueryParameters<List<RejectionReason>>(client, _baseAddress + "api/Reference/rejectreasons").WithWaitCancellation(token);
            return response;
        }

        public async Task<List<RejectionReason>> GetCorrectionRequiredReasons(CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await GetWithQueryParameters<List<RejectionReason>>(client, _baseAddress + "api/Reference/correctionreasons").WithWaitCancellation(token);
            return response;
        }

        /// <summary>
        /// Paging goes in the query string and the filters go in the JSON body; PageNumber 2 and
        /// PageSize 25 give "api/Expense/headers?PageNumber=2&amp;PageSize=25".
        /// </summary>
        public async Task<PagedResponse<List<ExpenseHeader>>> GetExpenseHeadersPaged(PagedRequest request, HeaderItemSearchParameters searchParameters, CancellationToken cancellationToken)
        {
            var client = await GetNewClientAsync();
            var response = await PostAsJSon<PagedResponse<List<ExpenseHeader>>, HeaderItemSearchParameters>(client, _baseAddress + $"api/Expense/headers?PageNumber={request.PageNumber}&PageSize={request.PageSize}", searchParameters).WithWaitCancellation(cancellationToken);
            return response;
        }
        /// <summary>
        /// Unlike the other paged searches, this one puts no paging values in the URL, so the whole
        /// request object is posted as the body.
        /// </summary>
        public async Task<PagedResponse<List<ExpenseCategoryMappingDetails>>> GetExpenseCategoryActivityMappingDetailsPaged(ExpenseCategoryMappingSearchRequest searchRequest, CancellationToken cancellationToken)
        {
            var client = await GetNewClientAsync();
            var response = await PostAsJSon<PagedResponse<List<ExpenseCategoryMappingDetails>>, ExpenseCategoryMappingSearchRequest>(client, _baseAddress + $"api/Expense/GetExpenseCategoryActivityMappingDetailsPaged", searchRequest).WithWaitCancellation(cancellationToken);
            return response;
        }

        /// <summary>
        /// The header ids are wrapped in a HeaderIdListRequest, so the body is an object with a
        /// HeaderIds property rather than a bare JSON array.
        /// </summary>
        public async Task<PagedResponse<List<ExpenseDetail>>> GetExpenseDetailsPaged(PagedRequest request, List<int> headerIds, CancellationToken cancellationToken)
        {
            var client = await GetNewClientAsync();
            var headerIdList = new HeaderIdListRequest
            {
                HeaderIds = headerIds
            };
            var response = await PostAsJSon<PagedResponse<List<ExpenseDetail>>, HeaderIdListRequest>(client, _baseAddress + $"api/Expense/details/filtered?PageNumber={request.PageNumber}&PageSize={request.PageSize}", headerIdList).WithWaitCancellation(cancellationToken);
            return response;

        }

        /// <summary>
        /// AddExpense and SplitExpense post the same request type and differ only in the route:
        /// "api/Expense" versus "api/Expense/split".
        /// </summary>
        public async Task<ExpenseHeader> AddExpense(CrewExpenseHeaderRequest crewExpenseHeader, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await PostAsJSon<ExpenseHeader, CrewExpenseHeaderRequest>(client, _baseAddress + $"api/Expense", crewExpenseHeader).WithWaitCancellation(token);
            return response;
        }

        public async Task<ExpenseHeader> SplitExpense(CrewExpenseHeaderRequest crewExpenseHeader, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await PostAsJSon<ExpenseHeader, CrewExpenseHeaderRequest>(client, _baseAddress + $"api/Expense/split", crewExpenseHeader).WithWaitCancellation(token);
            return response;
        }

        /// <summary>
        /// The id goes into the query string, so DetailId 42 requests
        /// "api/Expense/images?DetailId=42".
        /// </summary>
        public async Task<List<CrewExpenseDetailsAttachments>> GetExpenseImagesByDetailId(int DetailId, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var detailId = new DetailIdRequest
            {
                DetailId = DetailId
            };
            var response = await Get<List<CrewExpenseDetailsAttachments>>(client, _baseAddress + $"api/Expense/images?DetailId=" + DetailId).WithWaitCancellation(token);
            return response;
        }

        /// <summary>
        /// Uses the inherited GetCrewExpenseDocumentDetails helper rather than Get, with the image
        /// id in the query string of api/Media/Download.
        /// </summary>
        public async Task<CrewExpenseDocumentDownloadResponse> DownloadImageFromCloudStorageByExpenseImageId(int imageId, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var idRequest = new ImageIdRequest
            {
                Id = imageId
            };
            var response = await GetCrewExpenseDocumentDetails<CrewExpenseDocumentDownloadResponse>(client, _baseAddress + $"api/Media/Download?Id=" + imageId).WithWaitCancellation(token);
            return response;
        }
        /// <summary>
        /// Builds a new object from selected fields of the caller's attachment. Id is not copied,
        /// and IsCancelled is forced to false, whatever the caller's object holds.
        /// </summary>
        public async Task<CrewExpenseDetailsAttachments> AddImages(CrewExpenseDetailsAttachments attachment, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var crewExpenseDetailsAttachments = new CrewExpenseDetailsAttachments
            {
                Base64File = attachment.Base64File,
                ImageSequence = attachment.ImageSequence,
                FileSize = attachment.FileSize,
                Filename = attachment.Filename,
                FileType = attachment.FileType,
                ExpenseDetailId = attachment.ExpenseDetailId,
                Notes = attachment.Notes,
                IsCancelled = false,
            };
            var response = await PostAsJSon<CrewExpenseDetailsAttachments, CrewExpenseDetailsAttachments>(client, _baseAddress + $"api/Expense/Image", crewExpenseDetailsAttachments).WithWaitCancellation(token);
            return response;
        }

        /// <summary>
        /// Goes to the same api/Expense/Image PATCH route as UpdateImage but sets IsCancelled to
        /// true. Only Id, ExpenseDetailId and Notes are copied, so no file data is sent.
        /// </summary>
        public async Task<CrewExpenseDetailsAttachments> DeleteImage(CrewExpenseDetailsAttachments attachment, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var crewExpenseDetailsAttachments = new CrewExpenseDetailsAttachments
            {
                Id = attachment.Id,
                ExpenseDetailId = attachment.ExpenseDetailId,
                Notes = attachment.Notes,
                IsCancelled = true,
            };
            var response = await PatchAsJSon<CrewExpenseDetailsAttachments, CrewExpenseDetailsAttachments>(client, _baseAddress + $"api/Expense/Image", crewExpenseDetailsAttachments).WithWaitCancellation(token);
            return response;
        }

        /// <summary>
        /// Shares the PATCH route with DeleteImage; here IsCancelled is false and only Id,
        /// ExpenseDetailId and the new Base64File are copied, so Notes is not sent.
        /// </summary>
        public async Task<CrewExpenseDetailsAttachments> UpdateImage(CrewExpenseDetailsAttachments attachment, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var crewExpenseDetailsAttachments = new CrewExpenseDetailsAttachments
            {
                Id = attachment.Id,
                ExpenseDetailId = attachment.ExpenseDetailId,
                Base64File = attachment.Base64File,
                IsCancelled = false,
            };
            var response = await PatchAsJSon<CrewExpenseDetailsAttachments, CrewExpenseDetailsAttachments>(client, _baseAddress + $"api/Expense/Image", crewExpenseDetailsAttachments).WithWaitCancellation(token);
            return response;
        }
        /// <summary>
        /// Reads the header as a CrewExpenseHeaderRequest, the same shape that AddExpense and
        /// UpdateExpenseHeader send.
        /// </summary>
        public async Task<CrewExpenseHeaderRequest> GetCrewExpenseHeaderDetailsByHeaderId(int crewExpenseHeaderId, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await Get<CrewExpenseHeaderRequest>(client, _baseAddress + "api/Expense/header?Id=" + crewExpenseHeaderId).WithWaitCancellation(token);
            return response;
        }

        public async Task<List<CrewExpenseDetails>> GetCrewExpenseLineDetailsByHeaderId(int crewExpenseHeaderId, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await Get<List<CrewExpenseDetails>>(client, _baseAddress + "api/Expense/details?HeaderId=" + crewExpenseHeaderId).WithWaitCancellation(token);
            return response;
        }

        /// <summary>
        /// Deletes by header id; the reply comes wrapped in a CrewExpenseResult rather than as a
        /// bare header.
        /// </summary>
        public async Task<CrewExpenseResult<CrewExpenseHeaderRequest>> DeleteCrewExpenseDetails(int crewExpenseHeaderId, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await Delete<CrewExpenseResult<CrewExpenseHeaderRequest>>(client, _baseAddress + "api/Expense/header?HeaderId=" + crewExpenseHeaderId).WithWaitCancellation(token);
            return response;
        }
        /// <summary>
        /// The list is serialized as a JSON array body. Because the call goes through
        /// SendHttpRequestAsync, a failed request returns null here instead of throwing.
        /// </summary>
        public async Task<CrewExpenseResult<List<CrewExpenseError>>> ApproveCrewExpenseLineDetails(List<ApprovedCrewExpenseLineDetailRequest> crewExpenseHeaderId, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/details/approve")
            {
                Content = new StringContent(json.SerializeObject(crewExpenseHeaderId), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<CrewExpenseResult<List<CrewExpenseError>>>(client, request, token);
            return response;
        }

        /// <summary>
        /// Reject, correction-required, validate and update-details all PATCH a serialized body to
        /// an api/Expense/details route and expect a CrewExpenseResult listing errors.
        /// </summary>
        public async Task<CrewExpenseResult<List<CrewExpenseError>>> RejectExpenseDetails(LineDetailActionReasonRequest lineItemRequest, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/details/reject")
            {
                Content = new StringContent(json.SerializeObject(lineItemRequest), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<CrewExpenseResult<List<CrewExpenseError>>>(client, request, token, true);
            return response;
        }

        public async Task<CrewExpenseResult<List<CrewExpenseError>>> CorrectionRequiredExpenseDetails(LineDetailActionReasonRequest lineItemRequest, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/details/correction")
            {
                Content = new StringContent(json.SerializeObject(lineItemRequest), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<CrewExpenseResult<List<CrewExpenseError>>>(client, request, token);
            return response;
        }

        public async Task<CrewExpenseResult<List<CrewExpenseError>>> ValidateCrewExpenseLineDetails(List<ApprovedCrewExpenseLineDetailRequest> crewExpenseHeaderId, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/details/validate")
            {
                Content = new StringContent(json.SerializeObject(crewExpenseHeaderId), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<CrewExpenseResult<List<CrewExpenseError>>>(client, request, token);
            return response;
        }

        /// <summary>
        /// Sends the whole header to the header/office route and expects the updated ExpenseHeader
        /// back; on any failure the result is null.
        /// </summary>
        public async Task<ExpenseHeader> UpdateExpenseHeader(CrewExpenseHeaderRequest expenseHeader, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/header/office")
            {
                Content = new StringContent(json.SerializeObject(expenseHeader), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<ExpenseHeader>(client, request, token);
            return response;
        }

        public async Task<CrewExpenseResult<List<CrewExpenseError>>> UpdateExpenseDetails(List<CrewExpenseDetails> expenseDetails, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/details")
            {
                Content = new StringContent(json.SerializeObject(expenseDetails), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<CrewExpenseResult<List<CrewExpenseError>>>(client, request, token);
            return response;
        }

        /// <summary>
        /// JsonConvert and the json alias name the same Newtonsoft serializer, so these mapping
        /// calls serialize exactly like the PATCH calls above.
        /// </summary>
        public async Task<SaveAccountCodeMappingResponse> AddExpenseCategoryMappingDetails(ExpenseCategoryMappingDetails categoryMappingDetails, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(HttpMethod.Post, _baseAddress + "api/Expense/AddExpenseCategoryMappingDetails")
            {
                Content = new StringContent(JsonConvert.SerializeObject(categoryMappingDetails), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<SaveAccountCodeMappingResponse>(client, request, token);
            return response;
        }

        public async Task<SaveAccountCodeMappingResponse> UpdateExpenseCategoryMappingDetails(ExpenseCategoryMappingDetails categoryMappingDetails, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/UpdateExpenseCategoryMappingDetails")
            {
                Content = new StringContent(JsonConvert.SerializeObject(categoryMappingDetails), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<SaveAccountCodeMappingResponse>(client, request, token);
            return response;
        }

        /// <summary>
        /// A search sent as a POST with a JSON body; the reply is a plain list, not a paged
        /// response.
        /// </summary>
        public async Task<List<MappedAccountCodeDetailsResponse>> GetMappedAccountCodeDetails(AccountCodeMappingSearchRequest searchRequest, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(HttpMethod.Post, _baseAddress + "api/Expense/GetMappedAccountCodeDetails")
            {
                Content = new StringContent(JsonConvert.SerializeObject(searchRequest), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<List<MappedAccountCodeDetailsResponse>>(client, request, token);
            return response;
        }

        /// <summary>
        /// The reply is a bool, so a failed call shows up as false (default(bool)) and cannot be
        /// told apart from a server reply of false.
        /// </summary>
        public async Task<bool> ProcessExpenseSendForPaymentAction(List<int> headerIds, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/header/sentforpayment")
            {
                Content = new StringContent(json.SerializeObject(headerIds), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<bool>(client, request, token, true);
            return response;
        }

        /// <summary>
        /// Same bool result rule as ProcessExpenseSendForPaymentAction: any failure yields false.
        /// </summary>
        public async Task<bool> PaidExpenses(PaidExpenseHeaderRequest inputRequest, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), _baseAddress + "api/Expense/header/paid")
            {
                Content = new StringContent(json.SerializeObject(inputRequest), Encoding.UTF8, "application/json")
            };
            var response = await SendHttpRequestAsync<bool>(client, request, token, true);
            return response;
        }

        /// <summary>
        /// Follows the GetExpenseHeadersPaged pattern: paging in the query string, filters in the
        /// body.
        /// </summary>
        public async Task<PagedResponse<List<ExpenseLinkedCrewsResponse>>> GetExpenseLinkedCrewsPaged(PagedRequest request, ExpenseLinkedCrewsRequest searchParameters, CancellationToken cancellationToken)
        {
            var client = await GetNewClientAsync();
            var response = await PostAsJSon<PagedResponse<List<ExpenseLinkedCrewsResponse>>, ExpenseLinkedCrewsRequest>(client, _baseAddress + $"api/Expense/expenseLinkedCrews?PageNumber={request.PageNumber}&PageSize={request.PageSize}", searchParameters).WithWaitCancellation(cancellationToken);
            return response;
        }

        /// <summary>
        /// The source id goes in as the Id query value, such as "api/Expense/logs?Id=7".
        /// </summary>
        public async Task<List<ExpensesAuditLogResponse>> GetExpensesAuditLogDetails(int sourceId, CancellationToken token)
        {
            var client = await GetNewClientAsync();
            var response = await Get<List<ExpensesAuditLogResponse>>(client, _baseAddress + "api/Expense/logs?Id=" + sourceId).WithWaitCancellation(token);
            return response;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the cached token while it is unexpired. Otherwise it refreshes the token once
        /// and makes concurrent callers wait on _tcs. If the refresh throws, the error is logged
        /// and the old value is returned, which may be expired or null.
        /// </summary>
        private async Task<AccessToken> GetValidJWTToken()
        {
            AccessToken _jwttoken;

            // Waits for a refresh already in flight, so the read below sees the token that refresh
            // stored.
            if (_tcs != null)
            {
                await _tcs.Task;
            }

            // On first use, or after an earlier issue failed and left _token null, the token is
            // taken from SecurityService and cached.
            _jwttoken = _token ?? (_token = SecurityService.GetCurrentJWTToken());

            if (_jwttoken != null && !_jwttoken.IsExpired)
                return _jwttoken;

            // RunContinuationsAsynchronously keeps waiting callers from resuming inside SetResult,
            // so the finally block completes, including clearing _tcs, before they continue.
            _tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

            try
            {
                // An expired token is reissued through SecurityService and then re-read. No token
                // at all means a new one is issued for the logged-in user with "windowsauth".
                if (_jwttoken != null && _jwttoken.IsExpired)
                {
                    await SecurityService.ReIssueWebApiToken();
                    _jwttoken = _token = SecurityService.GetCurrentJWTToken();
                }
                else if (_jwttoken == null)
                {
                    var authorizationType = "windowsauth";
                    // Both the local and the cached field are set, so later calls reuse this token
                    // without going back to SecurityService.
                    _jwttoken = _token = await IssueWebApiToken(SecurityService.LoggedInUser, authorizationType);
                }
            }
            catch(Exception ex)
            {
                // The exception is only logged, so a failed refresh does not fail the API call;
                // the request then goes out with whatever token value remains.
                LoggerService.ErrorWithoutAlert("An error occurred refreshing the jwt token.", ex);
            }
            finally
            {
                // Runs whether or not the refresh succeeded, so waiting callers are always
                // released and the next expired check can start a new refresh.
                _tcs.SetResult(true);
                _tcs = null;
            }

            return _jwttoken;
        }

        /// <summary>
        /// Creates a new client per call over the shared handler, so each call gets its own default
        /// headers and token.
        /// </summary>
        private async Task<HttpClient> GetNewClientAsync()
        {
            var client = new HttpClient(_sharedHandler, false);

            // Clearing first leaves application/json as the only accepted media type.
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            client.DefaultRequestHeaders.Add("x-api-key", _xApiKey);
            // The token is fetched after the API key header is set, so a failed refresh still
            // leaves a client that carries the key.
            var jwtToken = await GetValidJWTToken();

            // The bearer header is skipped only for a null token or an empty token string; an
            // expired token that could not be refreshed is still attached.
            if (jwtToken != null && !string.IsNullOrEmpty(jwtToken.Token))
            {
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", jwtToken.Token);
            }
            return client;
        }

        /// <summary>
        /// Sends the request and turns a successful body into TResult. A non-success status goes to
        /// ThrowApiErrors with the body and numeric status. Any exception from sending, reading or
        /// ThrowApiErrors is caught here, so callers receive default(TResult), which is null for
        /// reference types and false for bool, instead of an exception.
        /// </summary>
        private async Task<TResult> SendHttpRequestAsync<TResult>(HttpClient client, HttpRequestMessage request, CancellationToken token, bool skipEnsureSuccessStatusCode = false)
        {
            try
            {
                // The caller's token is passed both to SendAsync and to WithWaitCancellation.
                var responseMessage = await client.SendAsync(request, token).WithWaitCancellation(token);
                // Kept as an int so it can be passed to ThrowApiErrors, such as 404 for NotFound.
                var statusCode = (int)responseMessage.StatusCode;
                var content = await responseMessage.Content.ReadAsStringAsync();

                
                if (!responseMessage.IsSuccessStatusCode)
                {
                    ThrowApiErrors(content, "", "", statusCode);
                }
                else if (content != null)
                {
                    // A successful reply with null content skips this line and falls through to
                    // return default(TResult).
                    return json.DeserializeObject<TResult>(content);
                };
            }
            catch (Exception)
            {
            }
            return default(TResult);
        }
        #endregion
    }
}
