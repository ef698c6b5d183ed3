/*
 * Row view model for a customer search result. It adds check-box selection mirrored into the base
 * selection and a readable customer-type description. It can also load the customer's contact
 * details on demand through a command. On selection the row is broadcast through the default
 * messenger. Loaded details are cleaned up when replaced and again in Cleanup, which also drops
 * the command.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.VesselDetails;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class PaidCustomerSearchResponseViewModel : CompanySearchResponseViewModel
    {
        private CompanyEntityDetailsViewModel _customerDetail;

        public CompanyEntityDetailsViewModel CustomerDetail
        {
            get
            {
                return this._customerDetail;
            }
            set
            {
                Set(() => CustomerDetail, ref _customerDetail, value);
            }
        }

        /// <summary>
        /// Maps the SupplierType key to a CustomerTypes member via EnumsHelper and returns that
        /// member's description; a blank type gives null.
        /// </summary>
        public String SupplierTypeDescription
        {
            get
            {
                if (!String.IsNullOrWhiteSpace(this.SupplierType))
                {
                    return ((EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CustomerTypes)Enum.Parse(typeof(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.CustomerTypes), EnumsHelper.GetEnumItemFromKeyValue(typeof(CustomerTypes), this.SupplierType))).GetDescription();
                }

                return null;
            }
        }

        private bool _isCheckSelected;
        public bool IsCheckSelected
        {
            get
            {
                return _isCheckSelected;
            }
            set
            {
                // Also pushes the value into base.IsSelected, and that assignment happens even
                // when Set reports no change.
                Set(ref _isCheckSelected, value, "IsCheckSelected");
                base.IsSelected = value;
            }
        }

        /// <summary>
        /// Snapshot of base.IsSelected taken at the last OnSelection call.
        /// </summary>
        public bool IsChecked { get; private set; }

        protected override void OnSelection()
        {
            // The row is sent before IsChecked is updated, so receivers reading IsChecked during
            // the send still see the previous value.
            Messenger.Default.Send(this);
            IsChecked = base.IsSelected;
        }

        private RelayCommand<string> _customerDetailCommand;
        public RelayCommand<string> CustomerDetailCommand
        {
            get
            {
                // Created on first access and cleared in Cleanup, so a later access builds a new
                // command.
                return _customerDetailCommand ?? (_customerDetailCommand = new RelayCommand<string>(GetCustomerDetail));
            }
        }

        /// <summary>
        /// A null id does nothing. Otherwise any loaded details are cleaned up before a new
        /// request. CustomerDetail is reassigned only when a result arrives; a cancelled request
        /// leaves it as it was.
        /// </summary>
        private async void GetCustomerDetail(string customerId)
        {
            if (customerId != null)
            {
                if (_customerDetail != null)
                {
                    _customerDetail.Cleanup();
                }

                ReleaseCurrentCancelationToken();
                var token = base.CreateCurrentCancelationToken();
                CompanyEntityDetails result = null;
                base.AddIsBusy();
                try
                {
                    result = await base.VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(customerId, token);
                }
                catch (OperationCanceledException)
                {
                }
                // Busy state is released after both completion and cancellation.
                base.RemoveIsBusy();
                
                if(result != null)
                {
                    // When all nine contact fields are empty there is nothing to show, so
                    // CustomerDetail becomes null rather than an empty panel.
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) && string.IsNullOrEmpty(result.CmpState) && string.IsNullOrEmpty(result.CmpPostCode)
                             && string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile) && string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        CustomerDetail = null;
                    }
                    else
                    {
                        CustomerDetail = new CompanyEntityDetailsViewModel(result, this.NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Detail cleanup runs before base cleanup, and the field is nulled so a later
        /// GetCustomerDetail call does not clean it twice.
        /// </summary>
        public override void Cleanup()
        {
            _customerDetailCommand = null;
            if (_customerDetail != null)
            {
                _customerDetail.Cleanup();
                _customerDetail = null;
            }
            base.Cleanup();
        }

        public PaidCustomerSearchResponseViewModel(CompanySearchResponse entity, INavigationContext context) :
            base(entity, context)
        {
        }
    }
}
