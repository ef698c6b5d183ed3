/*
 * Shows one maker's header and the suppliers mapped to it. The maker id arrives as the refresh
 * parameter, and two loads run at once under the same cancellation token. Each load pairs its own
 * AddIsBusy with a RemoveIsBusy in finally. The supplier rows come back one per purchasing office;
 * they are grouped by SupplierId into one MakerSupplierDetailViewModel per supplier, which carries
 * that supplier's office rows and selected office ids. Cleanup releases the list and the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Contracts;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class MappedSupplierNavigationViewModel : BaseNavigationViewModel
    {

        #region FIELDS
        string _makerId;
        private MakerHeaderDetailViewModel _headerDetails;
        private SpecialisedObservableCollection<MakerSupplierDetailViewModel> _supplierList;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Exposes the Belvito contract type as a property so the view can bind to the enum value.
        /// </summary>
        public SupplierContractType Belvito
        {
            get { return SupplierContractType.Belvito; }
        }
    
        public MakerHeaderDetailViewModel HeaderDetails 
        { 
            get { return _headerDetails; }
            set { Set(() => HeaderDetails, ref _headerDetails, value); }
        }

        public SpecialisedObservableCollection<MakerSupplierDetailViewModel> SupplierList
        {
            get { return _supplierList; }
            set { Set(() => SupplierList, ref _supplierList, value); }
        }
        #endregion

        #region CONSTRUCTOR
        public MappedSupplierNavigationViewModel() : base("Mapped Supplier", "Mapped Supplier", null)
        {
            if (IsInDesignMode)
            {
                // Sample header shown only in the designer.
                HeaderDetails = new MakerHeaderDetailViewModel(new MakerHeaderDetail()
                {
                    CountryId = "IND",
                    CountryName = "India",
                    UpdatedBy = "Jane Doe",
                    MakerName = "Supplier",
                    UpdatedOn = DateTime.Now,
                    IsActive = true
                }, NavigationContext);
            }
        }
        #endregion

        #region METHODS

        public async override Task RefreshAsync(object parameter)
        {
            // Both loads read this field, so it must be set before they start.
            _makerId = parameter as string;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Both requests run at the same time and share one token, so a later refresh cancels
            // both.
            await Task.WhenAll(GetMakerHeaderDetails(token), GetMappedSupplierDetails(token));
        }

        private async Task GetMakerHeaderDetails(CancellationToken token)
        {
            MakerHeaderDetail detail = null;
            AddIsBusy();
            try
            {
                detail = await VMService.DataService.MaintainerService.GetMakerHeaderDetail(_makerId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty result leaves the previous header in place.
            if (detail != null)
            {
                HeaderDetails = new MakerHeaderDetailViewModel(detail, NavigationContext);
            }
        }

        private async Task GetMappedSupplierDetails(CancellationToken token)
        {
            List<MakerSupplierDetail> supplierList = null;
            AddIsBusy();
            try
            {
               supplierList = await VMService.DataService.MaintainerService.GetMappedSupplierDetail(_makerId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // When the result is empty or the request was cancelled, SupplierList is not replaced.
            if (supplierList != null && supplierList.Any())
            {
                SupplierList = new SpecialisedObservableCollection<MakerSupplierDetailViewModel>(NavigationContext);
                // Groups the rows by SupplierId. For example, rows (S1,O1), (S1,O2) and (S2, blank
                // office) give S1 with two office rows and SelectedOffices [O1,O2], and S2 with no
                // office rows.
                List<string> supplierIds = new List<string>(supplierList.Select(x => x.SupplierId).Distinct());
                supplierIds.ForEach(x =>
                {
                    if (supplierList.Any(y => y.SupplierId == x))
                    {
                        List<MakerSupplierDetail> suppliers = supplierList.Where(y => y.SupplierId == x).ToList();
                        // The first row for a supplier supplies the supplier-level fields of the
                        // grouped item.
                        MakerSupplierDetail supplier = suppliers.FirstOrDefault();

                        MakerSupplierDetailViewModel detailVM = new MakerSupplierDetailViewModel(supplier, NavigationContext);
                        detailVM.BindSupplierList = new List<MakerSupplierDetailViewModel>();
                        // Rows with a blank PurchasingOfficeId are left out of the office list.
                        detailVM.BindSupplierList.AddRange(suppliers.Where(a => !string.IsNullOrWhiteSpace(a.PurchasingOfficeId)).Select(z => new MakerSupplierDetailViewModel(z, NavigationContext)));
                        if(detailVM.BindSupplierList.Any())
                        {
                            // SelectedOffices is assigned only when office rows exist; otherwise
                            // it keeps the value the view model starts with.
                            detailVM.SelectedOffices = new List<string>(detailVM.BindSupplierList.Select(office => office.PurchasingOfficeId));
                        }
                        // Called for every supplier, including those with no office rows.
                        detailVM.SetSelectedOfficeCount();
                        SupplierList.Add(detailVM);
                    }
                });
            }
        }

        /// <summary>
        /// Cleans up the list and the header before their references are dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (SupplierList != null)
            {
                SupplierList.Cleanup();
                SupplierList = null;
            }

            if(HeaderDetails != null)
            {
                HeaderDetails.Cleanup();
                HeaderDetails = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
