/*
 * Dialog for picking components to map to a job on one vessel. It shows a category tree rooted at
 * an "All" node beside a scrolling component list. Refresh runs on navigation. It takes the
 * opener's id from the parameter, rebuilds the tree with a fresh "All" root and creates a new
 * component list tied to that id. The dialog closes when the list reports components added.
 * Choosing another tree node reloads the list filtered by that node and refreshes the node's
 * system areas, under a new cancellation token.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using System;
using System.ComponentModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    public class MapComponentToJobDialogViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Set only in Refresh from the navigation parameter's ParentId. It is passed to the
        /// component list so picked components are reported back under the opener's id.
        /// </summary>
        private string _parentId;

        private JobsMaintainerMapComponentScrollCollectionViewModel _componentDetailList;

        public JobsMaintainerMapComponentScrollCollectionViewModel ComponentDetailList
        {
            get
            {
                return _componentDetailList;
            }
            set
            {
                Set(() => ComponentDetailList, ref _componentDetailList, value);
            }
        }

        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get
            {
                return _categoryComponent;
            }
            set
            {
                Set(() => CategoryComponent, ref _categoryComponent, value);
            }
        }

        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get
            {
                return _selectedCategoryComponent;
            }
            set
            {
                // Set returns true only when the value actually changes, so picking the same node
                // again does not reload. GetChildComponents is not awaited, so the setter returns
                // before the loading finishes.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    this.GetChildComponents();
                }
            }
        }

        private bool _isJobDetails;

        public bool IsJobDetails
        {
            get
            {
                return _isJobDetails;
            }
            set
            {
                Set(() => IsJobDetails, ref _isJobDetails, value);
            }
        }

        /// <summary>
        /// With no navigation parameter, this constructor only fills sample data in design mode: an
        /// "All" node holding a category and a component, plus an empty component list.
        /// </summary>
        public MapComponentToJobDialogViewModel() : base("Map Component", "Map Component", null)
        {
            if (base.IsInDesignMode)
            {
                var navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();

                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>();
                ComponentCategoryTreeResponseViewModel componentViewModel = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                {
                    Name = "All"
                }, this.NavigationContext);
                componentViewModel.ChildCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>() {
                     new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                    {
                        Name = "Category"
                    }, this.NavigationContext),
                     new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
                    {
                         Name = "Component",
                         ComponentId = "GLAS000001"
                    }, this.NavigationContext)};

                CategoryComponent.Add(componentViewModel);
                IsJobDetails = true;
                ComponentDetailList = new JobsMaintainerMapComponentScrollCollectionViewModel(navigationContext, null, false);
            }
        }

        private void Cancel()
        {
            // The dialog closes only when CanClose allows it.
            if (CanClose())
            {
                Close();
            }
        }

        /// <summary>
        /// Raises command changes first, then returns if no node is selected. Otherwise it builds a
        /// search request from the node's category, component and top-level system area ids. It
        /// refreshes the component list with that request and awaits the node's own system-area
        /// refresh.
        /// </summary>
        private async Task GetChildComponents()
        {
            this.RaiseCommandChanges();
            if (this.SelectedCategoryComponent != null)
            {
                // The current token is released before a new one is taken for the node refresh
                // below, the same order Refresh uses.
                this.ReleaseCurrentCancelationToken();
                GenericComponentSearchRequest param = new GenericComponentSearchRequest()
                {
                    SystemAreaId = this.SelectedCategoryComponent.CategoryId,
                    PtrId = this.SelectedCategoryComponent.ComponentId,
                    TopSystemAreaId = this.SelectedCategoryComponent.TopLevelSystemAreaId,
                };

                this.ComponentDetailList.RefreshComponentMaintainer(param);
                // A WhenAll over a single task waits just for that node's system-area refresh.
                await Task.WhenAll(new Task[] { SelectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(this.GetCurrentCancellationToken(), false, false) });
            }
        }

        protected override void Refresh(object parameter)
        {
            // Busy state is added here and removed at the end of this method. Work started without
            // awaiting may still be running after RemoveIsBusy.
            this.AddIsBusy();
            // The picked components are sent on the opener's id.
            if (parameter is PMSLibraryNavigationParameter navigationParameter)
            {
                _parentId = navigationParameter.ParentId;
            }
            ComponentCategoryTreeResponseViewModel all = new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse()
            {
                Name = "All"
            }, this.NavigationContext);
            if (CategoryComponent == null)
            {
                CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(this.NavigationContext);
            }
            // The old nodes are cleaned before being cleared, so each navigation starts from a
            // tree holding only the new "All" node.
            CategoryComponent.CleanupItems();
            CategoryComponent.Clear();
            CategoryComponent.Add(all);
            this.ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();

            // A new component list is built on every refresh and tied to _parentId.
            ComponentDetailList = new JobsMaintainerMapComponentScrollCollectionViewModel(this.NavigationContext, null, _parentId, null, true, true, true, true, true);
            // Once the list reports that components were added, the dialog closes itself.
            ComponentDetailList.OnComponentsAdded += Close;
            // A tick re-evaluates Select, which needs a ticked component.
            ComponentDetailList.SelectionChanged += component => ComponentDetailList.SelectCommand.RaiseCanExecuteChanged();
            // The "All" node's system areas load in the background; the task is not awaited.
            Task t = all.RefreshSystemAreaForComponentMaintainer(token, false, false);

            // Sets the backing field and raises the change by hand, skipping the setter. This
            // keeps GetChildComponents from running a filtered search. The list is instead loaded
            // unfiltered by the Refresh call below.
            this._selectedCategoryComponent = all;
            this.RaisePropertyChanged(() => this.SelectedCategoryComponent);
            this.ComponentDetailList.Refresh();
            this.RemoveIsBusy();
        }



        public override void Cleanup()
        {
            // Cleans and clears the tree nodes before dropping the collection.
            if (CategoryComponent != null)
            {
                CategoryComponent.CleanupItems();
                CategoryComponent.Clear();
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }
            if (SelectedCategoryComponent != null)
            {
                SelectedCategoryComponent.Cleanup();
                // Going through the setter with null triggers GetChildComponents. With no
                // selection, that only raises command changes.
                SelectedCategoryComponent = null;
            }


            base.Cleanup();
        }



    }

}
