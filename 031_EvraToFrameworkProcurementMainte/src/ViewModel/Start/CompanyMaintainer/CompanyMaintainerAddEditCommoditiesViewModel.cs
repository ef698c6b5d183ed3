/*
 * Loads every supplier commodity type and the types already mapped to one company, then shows them
 * as two sorted lists. The user moves items between those lists. Loading starts in the constructor
 * and fills the lists after two awaited calls. The move commands shuffle items between the two
 * collection instances currently assigned. Save sends the mapped list and, on success, notifies
 * the company maintainer through the messenger and closes. Both async methods use the view model's
 * current cancellation token and busy indicator.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// Dialog that maps supplier commodity types to a company: the commodities not yet mapped on
    /// the left, the mapped ones on the right, both sorted by Description; Save replaces the
    /// company's commodities with the mapped list.
    /// </summary>
    public class CompanyMaintainerAddEditCommoditiesViewModel : BaseNavigationViewModel
    {
        private readonly string _companyId;
        private SpecialisedObservableCollection<Lookup> _availableCommodityList;
        private SpecialisedObservableCollection<Lookup> _mappedCommodityList;
        private RelayCommand<IEnumerable<object>> _addCommodityMappingCommand;
        private RelayCommand<IEnumerable<object>> _removeCommodityMappingCommand;
        private RelayCommand _saveCommand;

        /// <summary>
        /// _companyId is fixed here and used by both the load and the save. The load is async void,
        /// so the constructor returns before any data arrives.
        /// </summary>
        public CompanyMaintainerAddEditCommoditiesViewModel(CompanyMaintainerCommoditiesParameters companyMaintainerCommoditiesParameters) : base("Commodities", "Commodities", null)
        {
            _companyId = companyMaintainerCommoditiesParameters.CompanyId;
            LoadCommodities();
        }

        public SpecialisedObservableCollection<Lookup> AvailableCommodityList
        {
            get { return _availableCommodityList; }
            set { Set(() => AvailableCommodityList, ref _availableCommodityList, value); }
        }

        public SpecialisedObservableCollection<Lookup> MappedCommodityList
        {
            get { return _mappedCommodityList; }
            set { Set(() => MappedCommodityList, ref _mappedCommodityList, value); }
        }

        /// <summary>
        /// The lambda reads AvailableCommodityList and MappedCommodityList when it runs, not when
        /// it is built. It therefore always moves items between the lists currently assigned, even
        /// after a reload replaces them.
        /// </summary>
        public RelayCommand<IEnumerable<object>> AddCommodityMappingCommand => _addCommodityMappingCommand ?? (_addCommodityMappingCommand = new RelayCommand<IEnumerable<object>>(p => Move(p, AvailableCommodityList, MappedCommodityList)));

        public RelayCommand<IEnumerable<object>> RemoveCommodityMappingCommand => _removeCommodityMappingCommand ?? (_removeCommodityMappingCommand = new RelayCommand<IEnumerable<object>>(p => Move(p, MappedCommodityList, AvailableCommodityList)));

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save));

        private async void LoadCommodities()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            // Both lists become empty collections before the first await, so bindings never see
            // null while loading. They also stay empty if the load is cancelled.
            AvailableCommodityList = new SpecialisedObservableCollection<Lookup>();
            MappedCommodityList = new SpecialisedObservableCollection<Lookup>();
            try
            {
                List<Lookup> available = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierCommodityTypes(token);
                List<Lookup> mapped = await VMService.DataService.PurchasingDataserviceAPI.GetCommoditiesByCompanyId(new GetCommoditiesByCompanyIdRequest { CompanyId = _companyId }, token);
                MappedCommodityList = new SpecialisedObservableCollection<Lookup>((mapped ?? new List<Lookup>()).OrderBy(o => o.Description));
                var mappedIds = MappedCommodityList.Select(s => s.Identifier).ToList();
                // Available commodities are those whose Identifier is not already mapped. With
                // available A(1), B(2), C(3) and mapped B(2), the left list becomes A, C and the
                // right list becomes B. A null response counts as an empty list.
                AvailableCommodityList = new SpecialisedObservableCollection<Lookup>((available ?? new List<Lookup>()).Where(x => !mappedIds.Contains(x.Identifier)).OrderBy(o => o.Description));
            }
            catch (OperationCanceledException)
            {
            }
            // Reached after success or cancellation; OperationCanceledException is the only
            // exception caught.
            RemoveIsBusy();
        }

        /// <summary>
        /// Moves the selected commodities from one list to the other and re-sorts both, keeping
        /// the collection instances so the bindings stay attached.
        /// </summary>
        private static void Move(IEnumerable<object> parameter, SpecialisedObservableCollection<Lookup> from, SpecialisedObservableCollection<Lookup> to)
        {
            if (parameter == null)
            {
                return;
            }
            // ToList snapshots the selection before either list changes, and OfType skips anything
            // that is not a Lookup. An item missing from `from` is still added to `to`.
            foreach (Lookup item in parameter.OfType<Lookup>().ToList())
            {
                from.Remove(item);
                to.Add(item);
            }
            // Each existing collection is cleared and refilled rather than replaced, so bindings
            // stay attached. OrderBy is stable, so items with equal descriptions keep their
            // relative order.
            foreach (var list in new[] { from, to })
            {
                List<Lookup> sorted = list.OrderBy(x => x.Description).ToList();
                list.Clear();
                list.AddRange(sorted);
            }
        }

        private async void Save()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                await VMService.DataService.PurchasingDataserviceAPI.SaveCompanyCommodities(new SaveCompanyCommoditiesRequest { CompanyId = _companyId, SupplierCommodities = MappedCommodityList.ItemsUnFiltered.ToList() }, token);
            }
            catch (OperationCanceledException)
            {
                // On cancellation the finally block still clears the busy state, but the alert,
                // dirty reset, message and close are all skipped.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0} saved successfully", "Company Commodities"));
            NavigationContext?.ClearIsDirty();
            // Receivers registered with the token "RefreshCompanyMaintainer" get the company id,
            // Saved, and the navigation context id, or an empty string when there is no context.
            Messenger.Default.Send<EntityChangedMessage<string>>(new EntityChangedMessage<string>(_companyId, ChangeTypes.Saved, NavigationContext != null ? NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
            CloseAfterSave();
        }

        public override void Cleanup()
        {
            AvailableCommodityList?.Cleanup();
            AvailableCommodityList = null;
            MappedCommodityList?.Cleanup();
            MappedCommodityList = null;
            // Nulling the command fields lets the getters build fresh commands if they are read
            // after Cleanup.
            _addCommodityMappingCommand = null;
            _removeCommodityMappingCommand = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
