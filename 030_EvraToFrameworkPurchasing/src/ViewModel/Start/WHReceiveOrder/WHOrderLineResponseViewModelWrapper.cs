/*
 * Prepares a warehouse order's lines for receiving. The constructor keeps the order header,
 * warehouse name and status, wraps the lines in an editable collection tied to the header's vessel
 * id, registers a rule that the received date is required, and starts loading the warehouse
 * company's contact details. The received date and the receive-all flag both push their values
 * down into the line collection. Refreshing commands recomputes the receive-all flag from the
 * lines, so the flag and the line selections stay in step.
 */
#region

using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Accounts;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WHReceiveOrder
{
    public class WHOrderLineResponseViewModelWrapper : WHOrderLineResponseViewModel
    {
        #region Constructor

        public WHOrderLineResponseViewModelWrapper() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// The lines of a warehouse order being received, under the order's header, with the
        /// warehouse's own company details.
        /// </summary>
        public WHOrderLineResponseViewModelWrapper(SpecialisedObservableCollection<WHOrderLineResponseViewModel> whOrderLineList, WHOrderResponseViewModel orderHeaderDetail, string warehouseName, string warehouseId, string orderStatus, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _orderHeaderDetail = orderHeaderDetail;
            _warehouseName = warehouseName;
            _ordStatus = orderStatus;
            // A null header passes a null vessel id to the collection rather than throwing.
            _parts = new Data.WHOrderLineResponseEditableCollectionViewModel(navigationContext, whOrderLineList, orderHeaderDetail?.VesselId);
            AddValidationsRule();
            // The load is not awaited, so the constructor returns before the company details
            // arrive; they appear later through the CompanyHeaderDetail property change.
            Task load = GetCompanyHeaderDetail(warehouseId);
        }

        /// <summary>
        /// Does nothing for a null id. Otherwise it cleans up any previous details, swaps in a
        /// fresh cancellation token, and holds the busy indicator while it fetches the company
        /// entity.
        /// </summary>
        private async Task GetCompanyHeaderDetail(string companyId)
        {
            if (companyId != null)
            {
                if (_companyHeaderDetail != null)
                {
                    _companyHeaderDetail.Cleanup();
                }

                // Releasing the earlier token before creating a new one lets a newer load
                // supersede one still running.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Stays null if the call is cancelled, which leaves CompanyHeaderDetail unchanged
                // below.
                CompanyEntityDetails result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(companyId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // The busy count is lowered however the call ends.
                    RemoveIsBusy();
                }

                if (result != null)
                {
                    // If all nine contact fields are null or empty, the header is set to null so
                    // there is nothing to display. A single filled field, such as only an email,
                    // is enough to build the view model.
                    if (string.IsNullOrEmpty(result.CmpAddr) && string.IsNullOrEmpty(result.CmpTown) && string.IsNullOrEmpty(result.CmpState) && string.IsNullOrEmpty(result.CmpPostCode) && string.IsNullOrEmpty(result.CmpTelephone) && string.IsNullOrEmpty(result.CmpMobile) && string.IsNullOrEmpty(result.CmpFax) && string.IsNullOrEmpty(result.CmpEmail) && string.IsNullOrEmpty(result.CmpWww))
                    {
                        CompanyHeaderDetail = null;
                    }
                    else
                    {
                        CompanyHeaderDetail = new CompanyEntityDetailsViewModel(result, NavigationContext);
                    }
                }
            }
        }

        protected override void RaiseCommandChanges()
        {
            // With no lines, the flag keeps its current value.
            if(Parts != null && Parts.Any())
            {
                // This writes the backing field directly, so the setter's push to the lines is
                // skipped. All over an empty set is true, so the flag reads true when no line can
                // be received.
                _isReceivedAll = Parts.Where(x => x.IsReceiveOrderEnable).All(x => x.IsSelect);
                RaisePropertyChanged(() => IsReceivedAll);
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Properties
        private string _ordStatus;
        private WHOrderResponseViewModel _orderHeaderDetail;
        public WHOrderResponseViewModel OrderHeaderDetail
        {
            get { return _orderHeaderDetail; }
            set { Set(() => OrderHeaderDetail, ref _orderHeaderDetail, value); }
        }

        private string _warehouseName;
        public string WarehouseName
        {
            get { return _warehouseName; }
            set { Set(() => WarehouseName, ref _warehouseName, value); }
        }

        private Data.WHOrderLineResponseEditableCollectionViewModel _parts;
        public Data.WHOrderLineResponseEditableCollectionViewModel Parts
        {
            get { return _parts; }
            set { Set(() => Parts, ref _parts, value); }
        }

        private CompanyEntityDetailsViewModel _companyHeaderDetail;
        public CompanyEntityDetailsViewModel CompanyHeaderDetail
        {
            get { return _companyHeaderDetail; }
            set { Set(() => CompanyHeaderDetail, ref _companyHeaderDetail, value); }
        }

        private DateTime? _dateReceived;
        public DateTime? DateReceived
        {
            get { return _dateReceived; }
            set
            {
                // Set returns true only on a real change, so only then is the date copied to the
                // lines and the wrapper marked dirty.
                if(Set(() => DateReceived, ref _dateReceived, value))
                {
                    if (Parts != null)
                    {
                        Parts.DateReceived = value;
                    }
                    AddIsDirty();
                }
            }
        }

        private bool _isReceivedAll;
        public bool IsReceivedAll
        {
            get { return _isReceivedAll; }
            set
            {
                // Only a real change reaches the lines, which avoids rewriting every selection
                // when the same value is assigned again.
                if (Set(() => IsReceivedAll, ref _isReceivedAll, value))
                {
                    if (Parts != null && Parts.Any())
                    {
                       
                        // Copies the value into a local before the loop, so each enabled line gets
                        // the same value.
                        bool isSelectAll = IsReceivedAll;
                        // Only lines that allow receiving are changed; disabled lines keep their
                        // selection.
                        Parts.ToList().Where(y => y.IsReceiveOrderEnable).ToList()
                            .ForEach(x => x.IsSelect = isSelectAll);

                         
                    }
                }
            }
        }
        #endregion

        #region Methods

        


        private void AddValidationsRule()
        {
            // The rule is keyed by the DateReceived property name, so validation of that property
            // runs this check.
            ValidationRules.Add(ObservableObject.GetPropertyName(() => DateReceived), () =>
            {
                // Returns the message while no date is set; null means the value is valid.
                return DateReceived.HasValue == false ? "Date received is mandatory." : null;
            });
        }

        #endregion
    }
}
