using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.CrewExpenses;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ICrewExpensesService
    {
        /// <summary>
        /// Get the expense status list
        /// </summary>
        /// <param name="token"></param>
        /// <returns>List<CrewExpenseStatus></returns>
        public Task<List<CrewExpenseStatus>> GetExpenseStatus(CancellationToken token);

        /// <summary>
        /// Get the Expense Category Status
        /// </summary>
        /// <param name="token"></param>
        /// <returns>List<CrewExpenseCategory></returns>
        public Task<List<CrewExpenseCategory>> GetExpenseCategory(CancellationToken token);

        /// <summary>
        /// Get the rejection reason
        /// </summary>
        /// <param name="token"></param>
        /// <returns>List<RejectionReason></returns>
        public Task<List<RejectionReason>> GetRejectionReasons(CancellationToken token);

        /// <summary>
        /// Get the correction required reason
        /// </summary>
        /// <param name="token"></param>
        /// <returns>List<RejectionReason></returns>
        public Task<List<RejectionReason>> GetCorrectionRequiredReasons(CancellationToken token);


        /// <summary>
        /// Gets the expense header details based on search criteria
        /// </summary>
        /// <param name="request"></param>
        /// <param name="searchParameters"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>Task<PagedResponse<List<ExpenseHeader>>></returns>
        Task<PagedResponse<List<ExpenseHeader>>> GetExpenseHeadersPaged(PagedRequest request,
            HeaderItemSearchParameters searchParameters, CancellationToken cancellationToken);

        /// <summary>
        /// Get the expense category activity mapping list based on search request
        /// </summary>
        /// <param name="searchRequest"></param>
        /// <returns>PagedResponse<List<ExpenseCategoryMappingDetails>></returns>
        Task<EvraTo.DataServices.Shared.PagedResponse<List<ExpenseCategoryMappingDetails>>> GetExpenseCategoryActivityMappingDetailsPaged(ExpenseCategoryMappingSearchRequest searchRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the crew expense details based on filter criteria
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>Task<PagedResponse<List<ExpenseDetail>>></returns>
        Task<PagedResponse<List<ExpenseDetail>>> GetExpenseDetailsPaged(PagedRequest request, List<int> headerIds, CancellationToken cancellationToken);

        /// <summary>
        /// Create an expense
        /// </summary>
        /// <param name="crewExpenseHeader"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<ExpenseHeader> AddExpense(CrewExpenseHeaderRequest crewExpenseHeader, CancellationToken token);
        /// <summary>
        /// Split the expense
        /// </summary>
        /// <param name="crewExpenseHeader"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<ExpenseHeader> SplitExpense(CrewExpenseHeaderRequest crewExpenseHeader, CancellationToken token);
        /// <summary>
        /// Get the crew expense attached images based on expense detail id
        /// </summary>
        /// <param name="DetailId"></param>
        /// <param name="token"></param>
        /// <returns>List<CrewExpenseDetailsAttachments></returns>
        public Task<List<CrewExpenseDetailsAttachments>> GetExpenseImagesByDetailId(int DetailId, CancellationToken token);
        /// <summary>
        /// Download the crew expense attached images based on imageId
        /// </summary>
        /// <param name="imageId"></param>
        /// <param name="token"></param>
        /// <returns>CrewExpenseDocumentDownloadResponse</returns>
        public Task<CrewExpenseDocumentDownloadResponse> DownloadImageFromCloudStorageByExpenseImageId(int imageId, CancellationToken token);


        /// <summary>
        /// Get the crew expense header details based on crew expense header id
        /// </summary>
        /// <param name="crewExpenseHeaderId"></param>
        /// <param name="token"></param>
        /// <returns>CrewExpenseHeaderRequest</returns>
        public Task<CrewExpenseHeaderRequest> GetCrewExpenseHeaderDetailsByHeaderId(int crewExpenseHeaderId, CancellationToken token);

        /// <summary>
        /// Get the crew expense line item details based on crew expense header id
        /// </summary>
        /// <param name="crewExpenseHeaderId"></param>
        /// <param name="token"></param>
        /// <returns>List<CrewExpenseDetails></returns>
        public Task<List<CrewExpenseDetails>> GetCrewExpenseLineDetailsByHeaderId(int crewExpenseHeaderId, CancellationToken token);


        /// <summary>
        /// Add images to the crew expense line item
        /// </summary>
        /// <param name="attachment"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<CrewExpenseDetailsAttachments> AddImages(CrewExpenseDetailsAttachments attachment, CancellationToken token);

        /// <summary>
        /// Delete the images from the crew expense line item
        /// </summary>
        /// <param name="attachment"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<CrewExpenseDetailsAttachments> DeleteImage(CrewExpenseDetailsAttachments attachment, CancellationToken token);

        /// <summary>
        /// Update the images from the crew expense line item
        /// </summary>
        /// <param name="attachment"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<CrewExpenseDetailsAttachments> UpdateImage(CrewExpenseDetailsAttachments attachment, CancellationToken token);
        /// <summary>
        /// Delete the crew expnse headers and details for given crew expense header id
        /// </summary>
        /// <param name="crewExpenseHeaderId"></param>
        /// <param name="token"></param>
        /// <returns>CrewExpenseHeaderRequest</returns>
        public Task<CrewExpenseResult<CrewExpenseHeaderRequest>> DeleteCrewExpenseDetails(int crewExpenseHeaderId, CancellationToken token);

        /// <summary>
        /// Approve the crew expense line item by id.
        /// </summary>
        /// <param name="crewExpenseHeaderId"></param>
        /// <param name="token"></param>
        /// <returns>CrewExpenseResult<List<CrewExpenseError>></returns>
        public Task<CrewExpenseResult<List<CrewExpenseError>>> ApproveCrewExpenseLineDetails(List<ApprovedCrewExpenseLineDetailRequest> crewExpenseHeaderId, CancellationToken token);

        /// <summary>
        /// Reject the crew expense line item by id.
        /// </summary>
        /// <param name="lineItemRequest"></param>
        /// <param name="token"></param>
        /// <returns> Task<CrewExpenseResult<List<CrewExpenseError>>></returns>
        public Task<CrewExpenseResult<List<CrewExpenseError>>> RejectExpenseDetails(LineDetailActionReasonRequest lineItemRequest, CancellationToken token);

        /// <summary>
        /// Correction required the crew expense line item by id.
        /// </summary>
        /// <param name="lineItemRequest"></param>
        /// <param name="token"></param>
        /// <returns>Task<CrewExpenseResult<List<CrewExpenseError>>></returns>
        public Task<CrewExpenseResult<List<CrewExpenseError>>> CorrectionRequiredExpenseDetails(LineDetailActionReasonRequest lineItemRequest, CancellationToken token);

        /// <summary>
        /// Validate the crew expense line item by id.
        /// </summary>
        /// <param name="crewExpenseHeaderId"></param>
        /// <param name="token"></param>
        /// <returns>Task<CrewExpenseResult<List<CrewExpenseError>>></returns>
        public Task<CrewExpenseResult<List<CrewExpenseError>>> ValidateCrewExpenseLineDetails(List<ApprovedCrewExpenseLineDetailRequest> crewExpenseHeaderId, CancellationToken token);


        /// <summary>
        /// Update the crew expense header in DB
        /// </summary>
        /// <param name="expenseHeader"></param>
        /// <param name="token"></param>
        /// <returns>Task<ExpenseHeader></returns>
        public Task<ExpenseHeader> UpdateExpenseHeader(CrewExpenseHeaderRequest expenseHeader, CancellationToken token);


        /// <summary>
        /// Update the crew expense details in DB
        /// </summary>
        /// <param name="expenseDetails"></param>
        /// <param name="token"></param>
        /// <returns>Task<CrewExpenseResult<List<CrewExpenseError>>></returns>
        public Task<CrewExpenseResult<List<CrewExpenseError>>> UpdateExpenseDetails(List<CrewExpenseDetails> expenseDetails, CancellationToken token);

        /// <summary>
        /// Add a new Account Code mapping
        /// </summary>
        /// <param name="categoryMappingDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<SaveAccountCodeMappingResponse> AddExpenseCategoryMappingDetails(ExpenseCategoryMappingDetails categoryMappingDetails,
            CancellationToken token);

        /// <summary>
        /// Update an Account Code mapping
        /// </summary>
        /// <param name="categoryMappingDetails"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<SaveAccountCodeMappingResponse> UpdateExpenseCategoryMappingDetails(
            ExpenseCategoryMappingDetails categoryMappingDetails, CancellationToken token);

        /// <summary>
        /// Get Account Code mapping list based on search request
        /// </summary>
        /// <param name="searchRequest"></param>
        /// <returns>List<MappedAccountCodeDetailsResponse></returns>
        Task<List<MappedAccountCodeDetailsResponse>> GetMappedAccountCodeDetails(AccountCodeMappingSearchRequest searchRequest,CancellationToken token);
        /// <summary>
        /// Perform Expenses Send For Payment Action
        /// </summary>
        /// <param name="headerIds"></param>
        /// <param name="token"></param>
        /// <returns>Task<bool></returns>
        public Task<bool> ProcessExpenseSendForPaymentAction(List<int> headerIds, CancellationToken token);

        /// <summary>
        /// Perform Expense Paid Action
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns>Task<bool></returns>
        public Task<bool> PaidExpenses(PaidExpenseHeaderRequest request, CancellationToken token);

        /// <summary>
        /// Gets the crew expense linked crews based on crew search request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="searchParameters"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>PagedResponse<List<ExpenseLinkedCrewsResponse>></returns>
        public Task<PagedResponse<List<ExpenseLinkedCrewsResponse>>> GetExpenseLinkedCrewsPaged(PagedRequest request, ExpenseLinkedCrewsRequest searchParameters, CancellationToken cancellationToken);

        /// <summary>
        /// Get the expense audit log details based on given soureceId
        /// </summary>
        /// <param name="sourceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<List<ExpensesAuditLogResponse>> GetExpensesAuditLogDetails(int sourceId, CancellationToken token);
    }
}
