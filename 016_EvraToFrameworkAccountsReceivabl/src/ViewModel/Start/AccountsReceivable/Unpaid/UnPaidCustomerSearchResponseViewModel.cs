/*
 * Wraps a company search result as a selectable customer row on the unpaid receivables screen.
 * Selecting the row sends the row itself through the messenger under the tab token given at
 * construction, so only listeners for that tab receive it. The customer detail command fetches the
 * company's contact details asynchronously and shows them only when at least one address or
 * contact field is filled. Cleanup releases the details view model and the cached command.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid
{
    public class UnPaidCustomerSearchResponseViewModel : CompanySearchResponseViewModel
    {

        #region Member Variables
        /// <summary>
        /// Messenger token that limits selection messages to one tab.
        /// </summary>
        private readonly string _tabToken;
        private CompanyEntityDetailsViewModel _customerDetail;

        private RelayCommand<string> _customerDetailCommand;
        #endregion

        #region Public Properties
        /// <summary>
        /// Holds the selection state as of the last OnSelection call.
        /// </summary>
        public bool IsChecked { get; private set; }
        public string CustomerTypeDescription
        {
            get
            {
                // The supplier type key is passed through EnumsHelper to get an enum item name,
                // which is parsed into CustomerTypes and turned into its description. The result
                // is null when there is no entity or the key is blank.
                if (Entity is not null && !string.IsNullOrWhiteSpace(Entity.SupplierType))
                {
                    return (EnumsHelper.GetDescription((CustomerTypes)(System.Enum.Parse(typeof(CustomerTypes), (EnumsHelper.GetEnumItemFromKeyValue(typeof(CustomerTypes), Entity.SupplierType))))));
                }

                return null;
            }
        }

        public CompanyEntityDetailsViewModel CustomerDetail
        {
            get { return _customerDetail; }
            set { Set(() => CustomerDetail, ref _customerDetail, value); }
        }
        #endregion

        #region Commands


        /// <summary>
        /// Created on first access and then reused. Cleanup drops it.
        /// </summary>
        public RelayCommand<string> CustomerDetailCommand => _customerDetailCommand ??= new RelayCommand<string>(GetCustomerDetail);

        #endregion

        #region Constructor
        public UnPaidCustomerSearchResponseViewModel(CompanySearchResponse entity, INavigationContext context, string tabToken)
            : base(entity, context)
        {
            _tabToken = tabToken;
        }
        #endregion

        protected override void OnSelection()
        {
            // The message is sent before IsChecked is updated.
            Messenger.Default.Send(this, _tabToken);
            IsChecked = IsSelected;
        }

        private async void GetCustomerDetail(string customerId)
        {
            // A null id does nothing and leaves the current detail as it is.
            if (customerId is not null)
            {
                // The previous detail is cleaned up and the earlier token released before a new
                // token is created for this request.
                _customerDetail?.Cleanup();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                Common.Model.VesselDetails.CompanyEntityDetails result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(customerId, token);
                }
                catch (OperationCanceledException)
                {
                }
                // After a cancellation the busy marker is still removed, and result stays null, so
                // CustomerDetail is left unchanged.
                RemoveIsBusy();
                if (result is not null)
                {
                    // Null is used when every address and contact field is empty, so the view has
                    // nothing to show. A single filled field, such as only an email, is enough to
                    // build the details view model.
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) && string.IsNullOrEmpty(result.CmpState) && string.IsNullOrEmpty(result.CmpPostCode) && string.IsNullOrEmpty(result.CmpTelephone)
                        && string.IsNullOrEmpty(result.CmpMobile) && string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        CustomerDetail = null;
                    }
                    else
                    {
                        CustomerDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }

        #region Cleanup
        public override void Cleanup()
        {
            // The detail is cleaned up before its reference is dropped.
            if (_customerDetail is not null)
            {
                _customerDetail.Cleanup();
                _customerDetail = null;
            }
            _customerDetailCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
