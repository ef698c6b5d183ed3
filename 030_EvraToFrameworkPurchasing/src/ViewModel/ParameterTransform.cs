/*
 * Turns whatever was passed as a navigation parameter into an order item view model, loading the
 * order from the purchasing data service when only identifiers are given. Transform picks a branch
 * by the parameter's runtime type. The string, dictionary and CompositeId branches all go through
 * GetWrapperAsync, which fetches the order preview under a fresh cancellation token and wraps it
 * with the current navigation context. Flags carried in the parameter are copied onto the result
 * only after a successful load.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;

namespace EvraTo.Framework.Purchasing.ViewModel
{
    /// <summary>
    /// Registered in PurchasingViewModelLocator as the ITransform for order item view models, so a
    /// resolve of that interface yields this class.
    /// </summary>
    public class ParameterTransform : BaseViewModel, EvraTo.Framework.Common.Module.Helper.Data.Interface.ITransform<Task<Data.OrderItemViewModel>>
    {

        /// <summary>
        /// Converts a navigation parameter into an order item view model.
        /// </summary>
        /// <param name="parameter">A JSON string, a dictionary, a composite id or an order item view model.</param>
        /// <returns>The order item view model, or null.</returns>
        public async Task<Data.OrderItemViewModel> Transform(object parameter)
        {
            Data.OrderItemViewModel item = null; 
            // The `is String` test fails for null, so a null parameter falls through every branch
            // to the final as-cast and yields null.
            if (parameter != null && parameter is String)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(parameter)))
                {
                    // The string must be a JSON object. Both ids are read with ToString, so a JSON
                    // number such as 42 becomes the text 42. Without both keys the result stays
                    // null.
                    var param = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
                    if (param != null)
                    {
                        if (param.ContainsKey("CoyId") && param.ContainsKey("OrderNo"))
                        {
                            item = await GetWrapperAsync(param["CoyId"].ToString(), param["OrderNo"].ToString());
                        }
                    }
                }
            }
            else if (parameter is Dictionary<string, object>)
            {
                var dictionaryResult = parameter as Dictionary<string, object>;
                // The CompositeId entry is read by indexer, so the dictionary must contain it. Id2
                // is passed as the company id and Id1 as the order number.
                var _parameter = dictionaryResult["CompositeId"];
                item = await GetWrapperAsync(((CompositeId)_parameter).Id2, ((CompositeId)_parameter).Id1);

                // The supplier and tab values are applied only when the order was found. The tab
                // entries must hold boxed bools for the casts to succeed.
                if (dictionaryResult.ContainsKey("SupplierId"))
                {
                    if (item != null)
                    {
                        item.SupplierId = Convert.ToString(dictionaryResult["SupplierId"]);
                    }
                }

                if (dictionaryResult.ContainsKey("IsAttachmentsTabSelected"))
                {
                    if (item != null)
                    {
                        item.IsAttachmentsTabSelected = (bool)dictionaryResult["IsAttachmentsTabSelected"];
                    }
                }

                if (dictionaryResult.ContainsKey("IsInvoicesTabSelected"))
                {
                    if (item != null)
                    {
                        item.IsInvoicesTabSelected = (bool)dictionaryResult["IsInvoicesTabSelected"];
                    }
                }
            }
            else if (parameter is CompositeId)
            {
                // Same id order as the dictionary branch: Id2 is the company id and Id1 the order
                // number.
                item = await GetWrapperAsync(((CompositeId)parameter).Id2, ((CompositeId)parameter).Id1);
                if (item != null)
                {
                    item.IsMemoTabSelected = ((CompositeId)parameter).IsMemoTabSelected;
                }
            }
            else
            {
                // Any object that is not an OrderItemViewModel gives null here.
                item = parameter as Data.OrderItemViewModel;
            }
            return item;
        }

        private async Task<Data.OrderItemViewModel> GetWrapperAsync(string coyId,string orderNo)
        {
            // The view model's current token is released before a new one is created, so each
            // lookup runs under its own token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();
            try
            {
                IDataService service = this.VMService.DataService;
                EvraTo.DataServices.Shared.Contracts.Purchasing.OrderPreview header = await service.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(new Common.Model.Purchasing.GetOrdersByAccountingCompanyIdAndOrderNumberRequest()
                {
                    AccountingCompanyId = coyId,
                    OrderNumber = orderNo
                }, cancelToken);
                return new OrderItemViewModel(header, this.NavigationContext);
            }
            catch (OperationCanceledException) { }
            return null;
        }
    }
}
