/*
 * Backs a component hierarchy tab. On refresh it creates the component listing once, then loads
 * the hierarchy for the component id taken from the shared object, and adds the matching row as a
 * tree node, which it selects. Each change of the selected node reloads that node's children,
 * refreshes the listing with a search request built from the node, and then invokes
 * ExternalChanges. The "RefreshComponentListing" message and deletions reported by the listing
 * both rerun the child load. Cleanup unregisters the message, clears the callback and releases the
 * tree, the selection and the listing.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

using System;

using System.Linq.Expressions;using GalaSoft.MvvmLight.Messaging;using EvraTo.Framework.Common.Module.ViewModel.Shared;using EvraTo.Contracts.Custom.PMSLibrary;using EvraTo.Contracts.Custom.ComponentMaintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
    public class ComponentHierarchyTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Both ids come from the shared object in the constructor. A blank _componentId means no
        /// hierarchy request is made, so the tree stays empty.
        /// </summary>
        private string _componentId;
        private string _systemAreaId;

        /// <summary>
        /// Invoked when the tree selection changes or the listing reports a non-null selected item.
        /// Cleanup sets it to null.
        /// </summary>
        public Action ExternalChanges;

        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        private ComponentMaintainerScrollCollectionViewModel _componentList;
        private bool _isSystemAreaTreeOpen = true;
        public bool IsSystemAreaTreeOpen { get { return _isSystemAreaTreeOpen; } set { Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value); } }
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent { get { return _categoryComponent; } set { Set(() => CategoryComponent, ref _categoryComponent, value); } }
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the node
                // that is already selected does not reload its children.
                if (Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    OnSelectedCategoryComponentChanged();
                }
            }
        }
        public ComponentMaintainerScrollCollectionViewModel ComponentList { get { return _componentList; } set { Set(() => ComponentList, ref _componentList, value); } }

        public ComponentHierarchyTabViewModel(INavigationContext context, GenericComponentDetailViewModel sharedObject)
            : base(context, "COMPONENT HIERARCHY", true, false)
        {
            // The bool carried by the message is passed on as the refresh flag for the child load.
            // This registration is paired with the Unregister call at the start of Cleanup.
            Messenger.Default.Register<bool>(this,"RefreshComponentListing",RefreshTreeAndListing);
            if (sharedObject != null)
            {
                _systemAreaId = sharedObject.PgrId;
                _componentId = sharedObject.PtrId;
            }
        }

        public override void Refresh(object parameter)
        {
            // The task is not awaited, so Refresh returns while the listing and hierarchy are
            // still loading.
            var init = InitialiseDetails();
        }

        #region Init

        private async Task InitialiseDetails()
        {
            // The listing is created before the hierarchy await. When the top node is selected
            // later, the child load then finds ComponentList non-null and refreshes it.
            InitialiseComponentListing();
            await GetComponentHierarchyTopNode();
        }
        private async Task GetComponentHierarchyTopNode()
        {
            // Create a new Cancellation Token
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();

            // Indicate that loading is in progress
            AddIsBusy();

            // Starts as an empty list. If _componentId is blank or the request is cancelled, the
            // check below finds no match and no node is added.
            var componentHierarchy = new List<ComponentHierarchyResponse>();
            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    componentHierarchy = await VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(_componentId, _systemAreaId, cancellationToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Indicate that loading has completed
                RemoveIsBusy();
            }

            // Only the row whose PtrId equals _componentId becomes a tree node. For example, a
            // response with rows for A and B and _componentId "B" adds a node built from B only.
            if (componentHierarchy != null && componentHierarchy.Any(c => c.PtrId == _componentId))
            {
                AddComponentNode(componentHierarchy.FirstOrDefault(c => c.PtrId == _componentId));
            }
        }
        private void AddComponentNode(ComponentHierarchyResponse topComponent)
        {
            if (topComponent == null) { return; }
            // The property is assigned, so a change notification is raised for
            // CategoryComponent here.
            if (_categoryComponent == null) { CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(NavigationContext); }
            // Maps the response fields onto a tree request: PgrId goes to CategoryId, PtrId to
            // ComponentId, and TopSystemAreaId to SyaId. ParentId and Name are copied across as
            // they are.
            _categoryComponent.Add(new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse() { CategoryId = topComponent.PgrId, ComponentId = topComponent.PtrId, SyaId = topComponent.TopSystemAreaId,ParentId = topComponent.ParentId, Name = topComponent.Name }, NavigationContext));
            // Selecting the first node goes through the property setter, which starts the child
            // load and raises ExternalChanges.
            SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
        }
        private void InitialiseComponentListing()
        {
            // Built only once. Deletions in the listing rerun the child load with the flag they
            // pass, and selection changes in the listing are forwarded to ExternalChanges.
            if (_componentList == null) { ComponentList = new ComponentMaintainerScrollCollectionViewModel(NavigationContext) { OnComponentDeleted = RefreshTreeAndListing, SelectedItemChanged = OnSelectedComponentChanged }; }
        }
        #endregion

        #region componentListings

        private void OnSelectedComponentChanged(GenericComponentSearchResponseViewModel selectedComponent)
        {
            if (selectedComponent != null)
            {
                RaiseExternalChanges();
            }

        }
        private void RaiseExternalChanges()
        {
            ExternalChanges?.Invoke();
        }
        #endregion


        #region CategoryComponent



        private void OnSelectedCategoryComponentChanged()
        {
            // The child load is not awaited, so ExternalChanges fires before the children and the
            // listing have refreshed.
            var refreshChildComponents = GetChildComponents();

            RaiseExternalChanges();
        }



        private async Task GetChildComponents(bool refresh = true)
        {
            // A null selection returns here. This is the case when Cleanup sets
            // SelectedCategoryComponent to null, so teardown issues no request.
            if (_selectedCategoryComponent == null) { return; }

            // Busy is added before the token is replaced. The finally block below removes it
            // again, even when the refresh is cancelled.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            string systemAreaId = null;
            string componentId;
            if (SelectedCategoryComponent != null)
            {
                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.ComponentId))
                {
                    componentId = SelectedCategoryComponent.ComponentId;
                }
                else
                {
                    componentId = SelectedCategoryComponent.ParentComponentId;
                    systemAreaId = SelectedCategoryComponent.CategoryId;
                }
            }
            
            try
            {
                await Task.WhenAll(
                    SelectedCategoryComponent.RefreshSystemAreaForComponentMaintainer(cancellationToken,false, refresh)
                );
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The listing is refreshed after the node refresh has completed or been cancelled. It
            // uses a request built from the node that is selected at that moment.
            if (ComponentList != null)
            {
                var searchRequest = GetSearchRequestForComponent();
                ComponentList.RefreshComponentMaintainer(searchRequest);
            }
        }

        /// <summary>
        /// Builds the request from the selected node. SystemAreaId is the node's CategoryId only
        /// when SyaId is blank, and PtrId is ParentComponentId when that is set, otherwise
        /// ComponentId. For example, SyaId null, CategoryId "C1", ComponentId "P2" and no parent
        /// gives SystemAreaId "C1", PtrId "P2" and TopSystemAreaId null.
        /// </summary>
        private GenericComponentSearchRequest GetSearchRequestForComponent()
        {
            var request = new GenericComponentSearchRequest();
            if (SelectedCategoryComponent != null)
            {
                request.SystemAreaId =
                    string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId)
                        ? SelectedCategoryComponent.CategoryId
                        : null;
                request.PtrId = SelectedCategoryComponent.ComponentId;
                request.TopSystemAreaId = SelectedCategoryComponent.SyaId;
                if (!string.IsNullOrWhiteSpace(SelectedCategoryComponent.ParentComponentId))
                {
                    request.PtrId = SelectedCategoryComponent.ParentComponentId;
                }
            }

            return request;
        }

        #endregion

        private void RefreshTreeAndListing(bool refresh)
        {
            // The refresh flag comes from the message or from the listing's deletion callback. The
            // task is not awaited.
            var childComponents = GetChildComponents(refresh);
        }

        public override void Cleanup()
        {
            // Unregistering first stops a late message from starting a reload during teardown.
            // ExternalChanges is cleared before the selection is set to null, so that reset
            // notifies no one.
            Messenger.Default.Unregister<bool>(this,"RefreshComponentListing",RefreshTreeAndListing);
            if (ExternalChanges != null) { ExternalChanges = null; }
            if (CategoryComponent != null)
            {
                CategoryComponent.Cleanup();
                CategoryComponent = null;
            }
            if (SelectedCategoryComponent != null)
            {
                SelectedCategoryComponent.Cleanup();
                SelectedCategoryComponent = null;
            }
            if (ComponentList != null)
            {
                // Detaches both callbacks before the listing is cleaned up and dropped.
                ComponentList.OnComponentDeleted -= RefreshTreeAndListing;
                ComponentList.SelectedItemChanged -= OnSelectedComponentChanged;
                ComponentList.Cleanup();
                ComponentList = null;
            }
        }
    }
}
