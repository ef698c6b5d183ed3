/*
 * Backs the office-side components sub-tab of the merge-data screen: it holds a list of component
 * rows, tracks the row the user selects, and offers a command that opens the merge dialog for that
 * row. The constructor stores the vessel id, then builds the list, then fills it with two fixed
 * entries. Picking a row goes through SelectedComponentDescription, which tells
 * OpenMergeDialogCommand to re-query its CanExecute, so the command is enabled only while a row is
 * selected. Running the command copies the row's ids and the vessel id into a navigation parameter
 * and hands it to the module navigation service. Cleanup releases the list, the selection and the
 * command.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs
{
    public class MergeDataComponentsOfficeSubTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Kept from the constructor so OpenMergeDialog can pass it on as VesselId; Cleanup sets it
        /// back to null.
        /// </summary>
        private string _vesselId;
        private SpecialisedObservableCollection<GenericComponentSearchResponseViewModel> _componentList;
        private GenericComponentSearchResponseViewModel _selectedComponentDescription;

        /// <summary>
        /// Stays null until OpenMergeDialogCommand is first read, which is usually when the view
        /// binds to it.
        /// </summary>
        private RelayCommand _openMergeDialogCommand;

        public SpecialisedObservableCollection<GenericComponentSearchResponseViewModel> ComponentList
        {
            get => _componentList;
            set => base.Set(() => ComponentList, ref _componentList, value);
        }

        public GenericComponentSearchResponseViewModel SelectedComponentDescription
        {
            get => _selectedComponentDescription;
            set
            {
                // Set returns true only when the new value differs from the stored one, so
                // choosing the same row again raises no command refresh.
                if (base.Set(() => SelectedComponentDescription, ref _selectedComponentDescription, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        public RelayCommand OpenMergeDialogCommand
        {
            // Created on first access; CanOpenMergeDialog serves as its CanExecute predicate.
            get => _openMergeDialogCommand ?? (_openMergeDialogCommand = new RelayCommand(OpenMergeDialog, CanOpenMergeDialog));
        }

        public MergeDataComponentsOfficeSubTabViewModel(INavigationContext context, string vesselId) : base(context, "OFFICE", true, true)
        {

            _vesselId = vesselId;
            // Must run after InitialiseComponentList, because AddDummyData adds nothing while the
            // list is null.
            InitialiseComponentList();
            AddDummyData();

        }

        /// <summary>
        /// Design-time constructor: the base gets a design context, and no list is built, so
        /// ComponentList stays null here.
        /// </summary>
        public MergeDataComponentsOfficeSubTabViewModel() : base(NavigationContext.DesignContext(), "OFFICE", true, true)
        {

            if (base.IsInDesignMode)
            {

            }
        }

        private void InitialiseComponentList()
        {
            if (_componentList == null)
            {
                // Assigned through the property rather than the field, so a bound view receives a
                // change notification for the new list.
                ComponentList = new SpecialisedObservableCollection<GenericComponentSearchResponseViewModel>(NavigationContext);

            }
        }

        private void AddDummyData()
        {
            if (_componentList != null)
            {
                // Each row wraps a component search response together with this tab's
                // NavigationContext; the two rows here are fixed values written into the method.
                ComponentList.Add(new GenericComponentSearchResponseViewModel(new Contracts.Custom.ComponentMaintainer.GenericComponentSearchResponse()
                {
                    ComponentName = "Main Engine",
                    SystemAreaName = "Main Propulsion Engine (Medium Speed)",
                    IsActive = true,
                    MakerName = "DOOSAN ENGINE CO.LTD",
                    ModelType = "7S60MC-C",
                    PtrId = "D90201232398",
                    SystemAreaId = "GLAS00000854"
                }, NavigationContext));

                ComponentList.Add(new GenericComponentSearchResponseViewModel(new Contracts.Custom.ComponentMaintainer.GenericComponentSearchResponse()
                {
                    ComponentName = "AE fastening bolts between cylinders",
                    SystemAreaName = "Main Propulsion Engine (Medium Speed)",
                    IsActive = true,
                    MakerName = "HANMI HYDRAULIC MACHINERY CO.",
                    ModelType = "AHP-2500",
                    PtrId = "SFI_T0000373",
                    SystemAreaId = "SFIT00000052"
                }, NavigationContext));

            }
        }

        private void OpenMergeDialog()
        {
            // Repeats the CanExecute check because Execute can also be called directly, without
            // the predicate being consulted.
            if (SelectedComponentDescription != null)
            {
                // The row's PtrId is sent as ComponentId; ComponentName and SystemAreaId are
                // passed through unchanged.
                var marineMaintenanceParameters = new Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter()
                {
                    ComponentName = SelectedComponentDescription.ComponentName,
                    ComponentId = SelectedComponentDescription.PtrId,
                    SystemAreaId = SelectedComponentDescription.SystemAreaId,
                    VesselId = _vesselId,
                };

                VMService.ModuleNavigationService.MarineMaintenance.NavigateMergeDataMergeDialogView(NavigationContext, marineMaintenanceParameters);
            }
        }
        
        private bool CanOpenMergeDialog()
        {
            return SelectedComponentDescription != null;
        }

        private void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // Checks the field instead of the property, so no command is created only to raise an
            // event that nothing has bound to yet.
            if (_openMergeDialogCommand != null)
            {
                OpenMergeDialogCommand.RaiseCanExecuteChanged();

            }
        }

        public override void Cleanup()
        {
            if (_componentList != null)
            {
                _componentList.Cleanup();
                _componentList = null;

            }

            if (_openMergeDialogCommand != null)
            {
                _openMergeDialogCommand = null;
            }

            if (string.IsNullOrWhiteSpace(_vesselId) == false)
            {
                _vesselId = null;
            }

            // Setting the property to null runs Set, which calls OnSelectedItemChanged; because
            // the command field was cleared above, RaiseCommandChanges then finds no command to
            // notify.
            if (SelectedComponentDescription != null)
            {
                SelectedComponentDescription.Cleanup();
                SelectedComponentDescription = null;


            }
            _openMergeDialogCommand = null;
            base.Cleanup();


        }
    }
}
