/*
 * Read-only dialog view model that shows one early payment discount together with its company and
 * offices. Refresh receives the discount entity and copies it. It wraps the copy in a detail view
 * model and loads the company details by the discount's CmpId. Then it builds the available
 * offices collection from the copy's office IDs and all-offices flag and loads it.
 * AllOfficesVisiblility is derived from DiscountDetail, so it is re-raised whenever that property
 * is set. Cleanup disposes the detail and office view models and drops the company details.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VesselDetails;



namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Accounts.ManageDiscount
{
    public class ViewManageDiscountsDialogViewModel : Framework.Common.ViewModel.BaseNavigationViewModel
    {

        #region Properties
        private OfficeAvailableMappedCollectionViewModel _availableOffices;
        public OfficeAvailableMappedCollectionViewModel AvailableOffices
        {
            get
            {

                return _availableOffices;
            }
            set
            {
                Set(() => AvailableOffices, ref _availableOffices, value);
            }
        }

        private CompanyEarlyPaymentDiscountDetailViewModel _discountDetail;
        public CompanyEarlyPaymentDiscountDetailViewModel DiscountDetail
        {
            get
            {
                return _discountDetail;
            }
            set
            {
                Set(() => DiscountDetail, ref _discountDetail, value);
                // AllOfficesVisiblility has no backing field, so the view is told to re-read it
                // whenever the discount changes.
                RaisePropertyChanged(() => AllOfficesVisiblility);
            }
        }

        /// <summary>
        /// True when the discount applies to chosen offices only, so the view shows the Selected
        /// Offices box; false when it applies to all offices or no discount is loaded.
        /// </summary>
        public bool AllOfficesVisiblility
        {
            get
            {
                return DiscountDetail != null && !DiscountDetail.IsForAllOffice;
            }
        }


        private CompanyEntityDetails _companyDetail;
        public CompanyEntityDetails CompanyDetail
        {
            get
            {
                return _companyDetail;
            }
            set
            {
                Set(() => CompanyDetail, ref _companyDetail, value);
            }
        }


        #endregion

        #region Constructor
        public ViewManageDiscountsDialogViewModel() : base("View", "View", null)
        {

        }
        #endregion


        #region Abstract Methods


        /// <summary>
        /// async void override: base.Refresh runs only after the company details and office list
        /// have both been awaited. A null parameter skips loading entirely.
        /// </summary>
        protected override async void Refresh(object parameter)
        {

            if (parameter != null)
            {
                var discountDetail = parameter as CompanyEarlyPaymentDiscountDetail;
                // The view model wraps a copy of the passed entity, including a separate
                // ApplicableOfficeIds list, not the caller's own object.
                DiscountDetail = new CompanyEarlyPaymentDiscountDetailViewModel(CloneProperties(discountDetail), this.NavigationContext, false);
                await GetCompanyDetailsAsync(DiscountDetail.Entity.CmpId);
                // Fetch Available Offices
                AvailableOffices = new OfficeAvailableMappedCollectionViewModel(this.NavigationContext, DiscountDetail.Entity.ApplicableOfficeIds, DiscountDetail.Entity.IsForAllOffice, () => { RaiseCommandChanges(); });
                await AvailableOffices.RefreshCollection();

            }

            base.Refresh(parameter);
        }


        #endregion

        #region Private Method

        /// <summary>
        /// Copies the listed fields one by one into a new entity. ApplicableOfficeIds is always a
        /// new list, left empty when the source list is null or empty. For example, a source with
        /// offices ["A","B"] gives a copy whose list holds "A" and "B" but is a different list
        /// object.
        /// </summary>
        private CompanyEarlyPaymentDiscountDetail CloneProperties(CompanyEarlyPaymentDiscountDetail discountDetailEntity)
        {
            CompanyEarlyPaymentDiscountDetail mapEntity = new CompanyEarlyPaymentDiscountDetail();
            mapEntity.PddId = discountDetailEntity.PddId;
            mapEntity.IsDeleted = discountDetailEntity.IsDeleted;
            mapEntity.Days = discountDetailEntity.Days;
            mapEntity.Discount = discountDetailEntity.Discount;
            mapEntity.CmpId = discountDetailEntity.CmpId;
            mapEntity.IsForAllOffice = discountDetailEntity.IsForAllOffice;
            mapEntity.ApplicableOfficeIds = new List<string>();
            if (discountDetailEntity.ApplicableOfficeIds != null && discountDetailEntity.ApplicableOfficeIds.Any())
            {
                mapEntity.ApplicableOfficeIds.AddRange(discountDetailEntity.ApplicableOfficeIds.Select(x => x));
            }
            return mapEntity;
        }
        private async Task GetCompanyDetailsAsync(string companyId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            // Cleared before the call so a previous company is not shown while loading; a
            // cancelled call leaves it null.
            CompanyDetail = null;
            try
            {

                CompanyDetail = await VMService.DataService.ShipsureMaintainerService.GetCompanyEntityDetails(companyId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion




        #region Cleanup
        /// <summary>
        /// Child view models are cleaned up and released before base.Cleanup; the company details
        /// need only be dropped.
        /// </summary>
        public override void Cleanup()
        {

            if (_discountDetail != null)
            {
                _discountDetail.Cleanup();
                _discountDetail = null;
            }
            if (_availableOffices != null)
            {
                _availableOffices.Cleanup();
                _availableOffices = null;
            }
            if (_companyDetail != null)
            {
                _companyDetail = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
