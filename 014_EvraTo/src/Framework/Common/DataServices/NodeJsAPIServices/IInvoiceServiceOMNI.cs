using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// IInvoiceServiceOMNI
    /// </summary>
    public interface IInvoiceServiceOMNI
    {
        #region Invoice downloads with approval flow
        /// <summary>
        /// Update Payment Receipts Electronic Pay File Downloaded status.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Boolean value.</returns>
        Task<bool> UpdateElectronicPayFileDownloaded(ElectronicPayFileContentRequest request, CancellationToken token);


        /// <summary>
        /// UnlockSalesInvoicesByBatchId
        /// </summary>
        Task<bool> UnlockSalesInvoicesByBatchId(UnlockSalesInvoiceRequest unlockSalesInvoiceRequest, CancellationToken token);
        #endregion

    }
}
