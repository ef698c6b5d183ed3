/*
 * Backs the vessel-side components sub-tab of the merge-data screen. It is a read-only list of
 * component rows under the title "VESSEL". The constructor creates the list and adds two fixed
 * entries to it. Cleanup releases the list before the base class cleans up.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs
{
    public class MergeDataComponentsVesselSubTabViewModel: TabItemViewModel
    {
        private SpecialisedObservableCollection<GenericComponentSearchResponseViewModel> _componentList;

        public SpecialisedObservableCollection<GenericComponentSearchResponseViewModel> ComponentList
        {
            get => _componentList;
            set => base.Set(() => ComponentList, ref _componentList, value);
        }
        
        /// <summary>
        /// The list has to be created before AddDummyData runs, because that method adds nothing
        /// while the list is null.
        /// </summary>
        public MergeDataComponentsVesselSubTabViewModel(INavigationContext context, string _vesselId) : base(context, "VESSEL", true, true)
        {
            InitialiseComponentList();
            AddDummyData();



        }

        /// <summary>
        /// Design-time constructor: the base gets a design context, and the list is never built, so
        /// ComponentList is null in the designer.
        /// </summary>
        public MergeDataComponentsVesselSubTabViewModel() : base(NavigationContext.DesignContext(), "VESSEL", true, true)
        {

            if (base.IsInDesignMode)
            {

            }
        }

        private void InitialiseComponentList()
        {
            if (_componentList == null)
            {
                // The null check means a second call keeps the existing list; assigning through
                // the property notifies bound views.
                ComponentList = new SpecialisedObservableCollection<GenericComponentSearchResponseViewModel>(NavigationContext);

            }
        }

        private void AddDummyData()
        {
            if (_componentList != null)
            {
                // Each row pairs a component search response with this tab's NavigationContext.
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

        public override void Cleanup()
        {
            // The collection's own Cleanup runs before the reference is dropped, so its entries
            // are released while they are still reachable.
            if (_componentList != null)
            {
                _componentList.Cleanup();
                _componentList = null;

            }
           

            base.Cleanup();


        }
    }
}
