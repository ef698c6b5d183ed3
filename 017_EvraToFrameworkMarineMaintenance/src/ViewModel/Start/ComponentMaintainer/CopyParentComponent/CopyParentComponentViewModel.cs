/*
 * Drives the screen that creates a copy of a library parent component, optionally with its child
 * components. RefreshAsync reads the component, parent and system area ids from the navigation
 * parameter and loads the component's details. It then builds the copy request with a default name
 * and starts loading the reference children. When that load completes, OnRefreshComplete copies
 * the child entities into an editable collection. Edits in the request or the children call
 * RaiseCommandChanges, which re-evaluates whether CopyCommand is enabled. Running the command
 * validates everything and attaches the edited children when requested. It then sends the copy
 * request, shows a success or error alert, and closes the screen on success.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.CopyParentComponent
{
    public class CopyParentComponentViewModel : BaseNavigationViewModel
    {
        #region private members
        private string _systemAreaId;
        private string _parentComponentId;
        private string _componentId;
        private string _parentId;
        private ChildComponentScrollCollection _referenceChildComponents;
        private GenericComponentDetailViewModel _componentDetails;
        private CopyParentComponentRequestViewModel _copyDetails;
        private ChildComponentEditableCollection _childComponents;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
        private string _systemAreaPath;
        private RelayCommand _copyCommand;
        #endregion

        #region Public Properties
        public ChildComponentScrollCollection ReferenceChildComponents
        {
            get => _referenceChildComponents;
            set
            {
                Set(() => ReferenceChildComponents, ref _referenceChildComponents, value);
            }
        }

        public GenericComponentDetailViewModel ComponentDetails
        {
            get => _componentDetails;
            set
            {
                Set(() => ComponentDetails, ref _componentDetails, value);
            }
        }

        public CopyParentComponentRequestViewModel CopyDetails
        {
            get => _copyDetails;
            set
            {
                Set(() => CopyDetails, ref _copyDetails, value);
            }
        }

        public ChildComponentEditableCollection ChildComponents
        {
            get => _childComponents;
            set
            {
                Set(() => ChildComponents, ref _childComponents, value);
            }
        }

        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get => _componentHierarchy;
            set => Set(() => ComponentHierarchy, ref _componentHierarchy, value);
        }

        public string SystemAreaPath
        {
            get => _systemAreaPath;
            set => Set(() => SystemAreaPath, ref _systemAreaPath, value);
        }

        public RelayCommand CopyCommand
        {
            get
            {
                if (_copyCommand == null)
                {
                    // CanCopyComponent is re-checked whenever RaiseCommandChanges runs, so the
                    // button only enables once the request or a child has been edited.
                    _copyCommand = new RelayCommand(CopyComponent, CanCopyComponent);
                }
                return _copyCommand;
            }
        }
        #endregion

        #region constructor
        public CopyParentComponentViewModel() 
            : base("Copy Parent Component", "Copy Parent Component", (BaseIconViewModel)null)
        { 
            if (IsInDesignMode)
            {
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // The ids must be extracted first; every step below reads them.
            ExtractParameters(parameter);

            // Cancels any earlier load before the details are fetched again under a new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await Task.WhenAll(new Task[]
            {
                GetComponentDetails(token),
            });

            // Runs after the details load so SetDefaultNewComponentName can take the loaded
            // component's name; the Initialise methods only create objects when they are null, so
            // a later refresh keeps the existing request and collections.
            InitialiseCopyDetails();
            SetDefaultNewComponentName();

            InitialiseReferenceChildComponents();
            RefreshChildComponentList();

            // AddChildComponents does nothing while this collection is null, because it needs both
            // collections to exist before it copies children.
            InitialiseChildComponents();
        }

        public override bool Validate()
        {
            var isValid = true;

            if (_copyDetails != null)
            {
                // Uses & rather than && so that every validator runs, including each child's, even
                // after one has failed.
                isValid &= _copyDetails.Validate();
            }

            if (_childComponents != null && _childComponents.Any())
            {
                _childComponents.ForEach(c =>
                {
                    isValid &= c.Validate();
                });
            }

            return base.Validate() & isValid;
        }

        public override void RaiseCommandChanges()
        {
            if (_copyCommand != null)
            {
                _copyCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region private methods
        private async Task GetComponentDetails(CancellationToken token)
        {
            AddIsBusy();

            EvraTo.Contracts.Custom.PMSLibrary.GenericComponentDetail componentDetail = null;
            try
            {
                //Has been created
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    componentDetail = await VMService.DataService.PMSLibraryService.GetGenericComponentDetail(_componentId, token);
                }
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A blank component id or a cancelled call leaves an empty details view model, so
            // ComponentDetails is never null after this method.
            if (componentDetail != null)
            {
                ComponentDetails = new GenericComponentDetailViewModel(componentDetail, NavigationContext);
            }
            else
            {
                ComponentDetails = new GenericComponentDetailViewModel(NavigationContext);
            }
        }

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the stored ids unchanged from the previous call.
            if (parameter is PMSLibraryNavigationParameter)
            {
                var propertiesParameter = parameter as PMSLibraryNavigationParameter;
                if (propertiesParameter != null)
                {
                    _parentId = propertiesParameter.ParentId;
                    _componentId = propertiesParameter.ComponentId;
                    // The parameter's PgrId is kept as the system area id and later passed as both
                    // the request's PgrId and the child list filter.
                    _systemAreaId = propertiesParameter.PgrId;
                    _parentComponentId = propertiesParameter.ParentComponentId;
                }
            }
        }

        private void CopyComponent()
        {
            if (Validate())
            {
                SetSave();
                // The copy runs without being awaited; the command returns at once while the busy
                // state and alerts follow from CopyComponentAsync.
                var t = CopyComponentAsync();
            }            
        }

        private void SetSave()
        {
            if (_copyDetails == null)
            {
                return;
            }

            // Children are attached only when CopyChildComponents is set and at least one exists;
            // otherwise the entity's ChildComponents is left as it was.
            if(_copyDetails.CopyChildComponents && _childComponents != null && _childComponents.Any() && _copyDetails.Entity != null)
            {
                // Replaced with a new list on each save, so repeated attempts don't add the
                // children twice.
                _copyDetails.Entity.ChildComponents = new List<EvraTo.Framework.Common.Model.Marine.PMSComponent.CopyLibraryChildComponent>();
                foreach (var p in _childComponents)
                {
                    _copyDetails.Entity.ChildComponents.Add(p.Entity);
                }
            }
        }

        private async Task CopyComponentAsync()
        {
            AddIsBusy();
            // This shares the screen's current token, so starting a copy cancels any load still
            // running from RefreshAsync.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            string result = null;

            try
            {
                result = await VMService.DataService.PMSLibraryService.InitialiseCopyParentComponent(_copyDetails.Entity, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A non-blank returned string counts as success; a cancelled or empty response is
            // reported as a failure.
            if (!string.IsNullOrWhiteSpace(result))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Copy parent component request generated successfully.");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to copy component.");
            }
        }

        private void InitialiseCopyDetails()
        {
            if(_copyDetails == null)
            {
                // The request references the source component, its parent and the system area;
                // OnNameChanged and ExternalChanges connect edits back to the children and the
                // command state.
                CopyDetails = new CopyParentComponentRequestViewModel(new EvraTo.Framework.Common.Model.Marine.PMSComponent.CopyParentComponentRequest
                {
                    CopyDetails = true,
                    ReferencePtrId = _componentId,
                    ReferenceParentPtrId = _parentComponentId,
                    PgrId = _systemAreaId,
                }, NavigationContext) { OnNameChanged = OnNameChanged, ExternalChanges = RaiseCommandChanges};
            }
        }

        private void SetDefaultNewComponentName()
        {
            if(_copyDetails != null && _componentDetails != null)
            {
                _copyDetails.SetComponentName(_componentDetails.ComponentName);
            }
        }

        private void OnNameChanged()
        {
            if (_childComponents != null)
            {
                // Keeps each child's parent component name in step with the new name typed for the
                // copy.
                _childComponents.SetParentComponentName(_copyDetails.NewComponentName);
            }
        }

        private void InitialiseReferenceChildComponents()
        {
            if (_referenceChildComponents == null)
            {
                ReferenceChildComponents = new ChildComponentScrollCollection(NavigationContext) { OnRefreshComplete = OnRefreshComplete };
            }
        }
        private void RefreshChildComponentList()
        {
            if (_referenceChildComponents != null)
            {
                // The list is loaded for the source component within the system area; completion
                // is reported through OnRefreshComplete.
                _referenceChildComponents.RefreshList(_componentId, _systemAreaId);
            }
        }

        private void OnRefreshComplete()
        {
            AddChildComponents();
        }

        private void InitialiseChildComponents()
        {
            if (_childComponents == null)
            {
                // The component name is passed as the children's initial parent name and may be
                // null if no details were loaded.
                ChildComponents = new ChildComponentEditableCollection(NavigationContext, _componentId, _componentDetails?.ComponentName) { ExternalChanges = RaiseCommandChanges};
            }
        }

        private void AddChildComponents()
        {
            if (_referenceChildComponents != null && _childComponents != null && _referenceChildComponents.Any())
            {
                // Copies the entities from the reference list into the editable collection, so
                // edits there don't touch the reference rows.
                _childComponents.AddItems(_referenceChildComponents.Select(c => c.Entity).ToList());
            }
        }

        private bool CanCopyComponent()
        {
            // Enabled if the copy request is dirty or any child is dirty; with both null it stays
            // disabled.
            return (_copyDetails != null && _copyDetails.IsDirty) || (_childComponents != null && _childComponents.Any(c => c.IsDirty));
        }
        #endregion

        #region clean up override
        public override void Cleanup()
        {
            if (_copyCommand != null)
            {
                _copyCommand = null;
            }

            if (_referenceChildComponents != null)
            {
                // The child collections and the request are cleaned before base.Cleanup, and their
                // fields are nulled so the callbacks they hold are released.
                _referenceChildComponents.Cleanup();
                _referenceChildComponents = null;
            }

            if (_childComponents != null)
            {
                _childComponents.Cleanup();
                _childComponents = null;
            }

            if (_copyDetails != null)
            {
                _copyDetails.Cleanup();
                _copyDetails = null;
            }

            _copyCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
