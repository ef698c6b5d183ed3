/*
 * Backs the components tab inside the merge dialog. It lists component rows and tracks the
 * selected one, under the title "COMPONENTS". It has no commands of its own. Instead, each change
 * of selection invokes the ExternalChanges callback, so the owning dialog can re-check
 * IsComponentSelected and refresh its own commands. Both constructors fill the list with two fixed
 * entries; the design-time one does so only in design mode. Cleanup releases the list and the
 * selection, and drops the callback.
 */
using System;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MergeData.MergeDataTabs.MergeDataSubTabs.MergeDataMergeDialog
{
    public class MergeDataMergeDialogComponentsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Assigned by whoever owns this tab; it is invoked on every change of selection, and
        /// Cleanup resets it to null.
        /// </summary>
        public Action ExternalChanges;

        private SpecialisedObservableCollection<GenericComponentSearchResponseViewModel> _componentList;
        private GenericComponentSearchResponseViewModel _selectedComponentDetail;

        public SpecialisedObservableCollection<GenericComponentSearchResponseViewModel> ComponentList
        {
            get => _componentList;
            set => base.Set(() => ComponentList, ref _componentList, value);
        }

        public GenericComponentSearchResponseViewModel SelectedComponentDetail
        {
            get => _selectedComponentDetail;
            set
            {
                // Set returns false when the same row is chosen again, so the callback fires only
                // on a real change.
                if (base.Set(() => SelectedComponentDetail, ref _selectedComponentDetail, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        public MergeDataMergeDialogComponentsTabViewModel(INavigationContext context, string vesselId) : base(context, "COMPONENTS", true, true)
        {
            InitialiseComponentList();
            AddDummyData();

        }

        public MergeDataMergeDialogComponentsTabViewModel() : base(NavigationContext.DesignContext(), "COMPONENTS", true, true)
        {

            // Unlike the other design-time constructors here, this one builds and fills the list,
            // so the designer shows two rows.
            if (base.IsInDesignMode)
            {
                InitialiseComponentList();
                AddDummyData();
            }
        }

        private void InitialiseComponentList()
        {
            if (_componentList == null)
            {
                ComponentList = new SpecialisedObservableCollection<GenericComponentSearchResponseViewModel>(NavigationContext);

            }
        }

        private void AddDummyData()
        {
            if (_componentList != null)
            {
                // These rows carry only ComponentName, MakerName and ModelType; ids such as PtrId
                // and SystemAreaId are left unset.
                ComponentList.Add(new GenericComponentSearchResponseViewModel(new Contracts.Custom.ComponentMaintainer.GenericComponentSearchResponse()
                {
                    ComponentName = "Main Engine",
                   
                    MakerName = "DOOSAN ENGINE CO.LTD",
                    ModelType = "7S60MC-C",                   
                   
                }, NavigationContext));

                ComponentList.Add(new GenericComponentSearchResponseViewModel(new Contracts.Custom.ComponentMaintainer.GenericComponentSearchResponse()
                {
                    ComponentName = "ME AIR DRIVEN HIGH PRESSURE PUMP",                   
                    MakerName = "HANMI HYDRAULIC MACHINERY CO.",
                    ModelType = "AHP-2500",                   
                   
                }, NavigationContext));

            }
        }

        public void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        public void RaiseCommandChanges()
        {
            // Does nothing when no owner has assigned the callback, for example after Cleanup.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }



        /// <summary>
        /// Reads the field, so the result matches the selection at the moment the owner queries it.
        /// </summary>
        public bool IsComponentSelected()
        {
            return _selectedComponentDetail != null;
        }

        public override void Cleanup()
        {
            if (_componentList != null)
            {
                _componentList.Cleanup();
                _componentList = null;

            }          

            if (_selectedComponentDetail != null)
            {
                // Cleared through the field, so no PropertyChanged is raised and ExternalChanges
                // is not invoked during cleanup.
                _selectedComponentDetail.Cleanup();
                _selectedComponentDetail = null;
            }
            // Dropping the callback breaks the reference from this tab back to its owner.
            ExternalChanges = null;

            base.Cleanup();


        }
    }
}
