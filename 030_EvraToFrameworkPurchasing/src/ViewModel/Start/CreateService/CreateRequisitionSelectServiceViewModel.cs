/*
 * Builds the "Service Details" step of a service requisition wizard, where the user picks a vessel
 * service, sees hazard pictograms and ticks accessory work. Picks made in the service lookup
 * arrive through ServiceSelection and are stored at once on SharedData, the requisition wrapper
 * shared across steps. The accessory work list is fetched asynchronously, and its ticks are
 * restored from SharedData.AccessoryWorkAttributeValue. GoNext writes the description and ticks
 * back, and OnSelected resets vessel-dependent data whenever the vessel has changed since the
 * lookup was last set. Cleanup detaches item handlers and releases every child view model.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Helpers;
using System.Windows.Media.Imaging;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class CreateRequisitionSelectServiceViewModel : WizardStepViewModel<CreateServiceRequisitionRequestWrapper>
    {
        #region Fields and Properties

        /// <summary>
        /// Filled once by LoadHazardsList with one entry per HazardImages value whose image could
        /// be loaded.
        /// </summary>
        SpecialisedObservableCollection<HazardIdentificationImageViewModel> _hazardIdentificationList;
        public SpecialisedObservableCollection<HazardIdentificationImageViewModel> HazardIdentificationList
        {
            get { return _hazardIdentificationList; }
            set { Set(() => HazardIdentificationList, ref _hazardIdentificationList, value); }
        }

        string _serviceDescription = null;
        public string ServiceDescription
        {
            get { return _serviceDescription; }
            set { Set(() => ServiceDescription, ref _serviceDescription, value); }
        }

        /// <summary>
        /// GetAccessoryWork replaces this collection as a whole, so the selection-count handlers
        /// are attached to the items rather than to the collection.
        /// </summary>
        SpecialisedObservableCollection<AccessoryWorkViewModel> _accessoryWorkList;
        public SpecialisedObservableCollection<AccessoryWorkViewModel> AccessoryWorkList { get { return _accessoryWorkList; } set { Set(() => AccessoryWorkList, ref _accessoryWorkList, value); } }

        /// <summary>
        /// Computed on each read rather than stored, and 0 while the list is null;
        /// AccessoryWorkPropertyChanged raises its change notification whenever any item property
        /// changes.
        /// </summary>
        public int AccessoryWorkListSelectedCount
        {
            get { return AccessoryWorkList != null ? AccessoryWorkList.Count(x => x.IsAccessoryWorkSelected) : 0; }
        }

        VesselServiceControlLookupViewModel _serviceLookup = null;
        public VesselServiceControlLookupViewModel ServiceLookup { get { return _serviceLookup; } set { Set(() => ServiceLookup, ref _serviceLookup, value); } }


        /// <summary>
        /// Created on first read; Cleanup nulls it, so a later read builds a new command.
        /// </summary>
        RelayCommand _addNewServiceCommand;
        public RelayCommand AddNewServiceCommand
        {
            get
            {
                return _addNewServiceCommand ?? (_addNewServiceCommand = new RelayCommand(() => NavigateProcurementAddService()));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        ///Constructor
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="requisition"></param>
        public CreateRequisitionSelectServiceViewModel(INavigationContext navigationContext, CreateServiceRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int stepNumber)
            : base(navigationContext, "Service Details", raiseCommandChangesAction, requisition, stepNumber)
        {


            // The lookup starts with a null vessel id, and OnSelected later sets it to the
            // requisition's vessel.
            ServiceLookup = new VesselServiceControlLookupViewModel(NavigationContext, null, ServiceSelection);

            LoadHazardsList();

            AccessoryWorkList = new SpecialisedObservableCollection<AccessoryWorkViewModel>(NavigationContext);

            // The task is started but not awaited, so the constructor returns before the data
            // arrives and the empty collection created above stays in place until then.
            var accessoryWorkTask = GetAccessoryWork();

        }

        #endregion

        #region Constructor for Design Time

        /// <summary>
        /// Constructor for designtime
        /// </summary>
        public CreateRequisitionSelectServiceViewModel()
            :
            base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Service Details", null, null, 2)
        {

        }

        #endregion

        #region Command Handler Methods

        /// <summary>
        /// Callback passed to the lookup; a null selection, or one without an Entity, clears both
        /// the stored service and the shown description.
        /// </summary>
        private void ServiceSelection(PartSearchResponseViewModel selectedService)
        {
            if (selectedService != null && selectedService.Entity != null)
            {
                SharedData.ServiceDetails = selectedService.Entity;
                ServiceDescription = selectedService.Entity.Comment;
            }
            else
            {
                SharedData.ServiceDetails = null;
                ServiceDescription = null;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Raised for any property of any item, not only the selection flag.
        /// </summary>
        private void AccessoryWorkPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaisePropertyChanged(() => AccessoryWorkListSelectedCount);
        }

        private async Task GetAccessoryWork()
        {
            List<TableAttribute> accessoryWorks = null;
            // Releases the previous token before a new one is made, so only one fetch holds the
            // current token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Paired with RemoveIsBusy in the finally block, so the busy count is restored even
            // when the call throws or is cancelled.
            AddIsBusy();
            try
            {
                accessoryWorks = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("AccessoryWork", cancelToken);
            }
            catch (OperationCanceledException)
            {
                //noop
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty fetch leaves accessoryWorks null or empty and ends in the
            // empty-collection branch.
            if (accessoryWorks != null && accessoryWorks.Any())
            {
                AccessoryWorkList = new SpecialisedObservableCollection<AccessoryWorkViewModel>(NavigationContext, accessoryWorks.Select(x => new AccessoryWorkViewModel(x, NavigationContext, false)).ToList());

                // The stored attribute value is expanded into bit values; if they come out as {1,
                // 4}, only the items whose BitValue is 1 or 4 start ticked.
                var values = StaticMethods.GetBinaryValuesFromActualValue(SharedData.AccessoryWorkAttributeValue);

                if (AccessoryWorkList != null)
                {
                    AccessoryWorkList.ToList().ForEach(x =>
                    {
                        // The handler is attached before the flag is set, so restoring a tick
                        // already updates AccessoryWorkListSelectedCount.
                        x.PropertyChanged += AccessoryWorkPropertyChanged;
                        x.IsAccessoryWorkSelected = values.Contains(x.BitValue);
                        // Runs after the restored selection is applied, so that selection is what
                        // each item holds at this call.
                        x.SetStartMarkDirty();
                    });
                }
            }
            else
            {
                AccessoryWorkList = new SpecialisedObservableCollection<AccessoryWorkViewModel>(NavigationContext);
            }

        }

        private void LoadHazardsList()
        {

            HazardIdentificationList = new SpecialisedObservableCollection<HazardIdentificationImageViewModel>();

            foreach (HazardImages imageType in Enum.GetValues(typeof(HazardImages)))
            {
                // The pack URI points at the Hazard images folder of the resource assembly and
                // appends each enum value's key value as the file name.
                string imagePath = "pack://application:,,,/EvraTo.Framework.Resource;component/Images/Hazard/" + imageType.GetKeyValue();
                try
                {
                    HazardIdentificationList.Add(new HazardIdentificationImageViewModel
                    {
                        Title = imageType.GetDescription(),
                        HazardImageSource = new BitmapImage(new Uri(imagePath))
                    });
                }
                catch (Exception)
                {

                }
            }
        }

        private void NavigateProcurementAddService()
        {
            // Navigation happens only when a vessel is chosen, and the vessel id and name go to
            // the add-service view under the keys it reads.
            if (SharedData != null && !string.IsNullOrEmpty(SharedData.VesselId))
            {
                var selVesselData = new Dictionary<string, object> { { "SelectedVessel", SharedData.VesselId }, { "VesselName", SharedData.VesselName } };
                VMService.ModuleNavigationService.Purchasing.NavigateProcurementAddNewServiceView(NavigationContext, selVesselData);
            }
        }
        #endregion

        #region Overriden Methods

        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                if (ServiceLookup != null)
                {
                    // A changed vessel invalidates lines and components picked for the old one, so
                    // each item's Cleanup runs before its collection is cleared.
                    if (ServiceLookup.VesselId != SharedData.VesselId)
                    {
                        if (SharedData.OrderLines != null && SharedData.OrderLines.Any())
                        {
                            foreach (var orderLine in SharedData.OrderLines)
                            {
                                orderLine.Cleanup();
                            }

                            SharedData.OrderLines.Clear();
                            // ClearIsDirty follows the Clear, so the emptied collection is not
                            // left marked as changed.
                            SharedData.OrderLines.ClearIsDirty();
                        }


                        if (SharedData.MappedComponentList != null && SharedData.MappedComponentList.Any())
                        {
                            foreach (var mappedComponent in SharedData.MappedComponentList)
                            {
                                mappedComponent.Cleanup();
                            }
                            SharedData.MappedComponentList.Clear();
                            SharedData.MappedComponentList.ClearIsDirty();
                        }

                        if (SharedData.OrderLines != null && SharedData.OrderLines.Any())
                        {
                            foreach (var part in SharedData.OrderLines)
                            {
                                part.Cleanup();
                            }
                            SharedData.OrderLines.Clear();
                            SharedData.OrderLines.ClearIsDirty();
                        }

                        // The previous service is dropped before the lookup moves to the new
                        // vessel.
                        ServiceLookup.SelectedItem = null;
                        ServiceLookup.VesselId = SharedData.VesselId;
                   }
                }
                else
                {
                    // Covers a lookup released by Cleanup or never created, building it for the
                    // current vessel.
                    ServiceLookup = new VesselServiceControlLookupViewModel(NavigationContext, SharedData.VesselId, ServiceSelection);
                }

            }
            // Runs whether or not SharedData is present.
            base.OnSelected();
        }

        public override void GoNext()
        {
            if (SharedData != null)
            {

                // Without a selected service, EquipmentId keeps whatever value it already had.
                if (SharedData.ServiceDetails != null)
                {
                    SharedData.ServiceDetails.VesselInventoryId = SharedData.ServiceDetails.VesselInventoryId;
                    SharedData.EquipmentId = SharedData.ServiceDetails.ComponentId;

                }

                SharedData.SelectedServiceDescription = ServiceDescription;
                // Only ticked items contribute their BitValue, and the helper combines these into
                // the single value that GetAccessoryWork expands again when the step reloads.
                SharedData.AccessoryWorkAttributeValue = StaticMethods.GetActualValueFromBinaryValues(AccessoryWorkList.Where(y => y.IsAccessoryWorkSelected).Select(x => x.BitValue).ToList());

                if (SharedData.AccessoryWorkList != null)
                {
                    if (SharedData.AccessoryWorkList.Any()) SharedData.AccessoryWorkList.Clear();
                    // The shared list is emptied, then gets the same ticked view model instances,
                    // in list order; if it is null, nothing is copied.
                    SharedData.AccessoryWorkList.AddRange(AccessoryWorkList.Select(x => x).Where(x => x.IsAccessoryWorkSelected));
                }


            }
        }


        public override bool Validate()
        {
            // The non-short-circuit & makes base.Validate run even when SharedData is null or
            // fails its own check; the result is true only when both pass.
            return (SharedData != null && SharedData.Validate()) & base.Validate();
        }

        /// <summary>
        /// Sequence control. Override this method to apply rules to navigate to next step
        /// </summary>
        /// <returns></returns>
        public override bool CanGoNext()
        {
            // The wizard's Next action is enabled only when Validate passes.
            return Validate();
        }

        #endregion

        public override void Cleanup()
        {

            if (AccessoryWorkList != null)
            {
                // Handlers are detached before the items are cleaned up, so the released items
                // keep no reference back to this view model.
                AccessoryWorkList.ToList().ForEach(x => { x.PropertyChanged -= AccessoryWorkPropertyChanged; });
                AccessoryWorkList.Cleanup();
                AccessoryWorkList = null;
            }

            if (HazardIdentificationList != null)
            {
                HazardIdentificationList.Cleanup();
                HazardIdentificationList = null;
            }
            if (_addNewServiceCommand != null) _addNewServiceCommand = null;
            if (ServiceLookup != null) { ServiceLookup.Cleanup(); ServiceLookup = null; }
            // The base cleanup runs last, after every child collection and the lookup have been
            // released.
            base.Cleanup();
        }
    }
}
