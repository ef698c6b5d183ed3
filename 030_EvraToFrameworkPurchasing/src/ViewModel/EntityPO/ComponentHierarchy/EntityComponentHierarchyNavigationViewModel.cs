/*
 * Drives a picker in which the user chooses a component from an entity's component hierarchy and
 * sends it back to the screen that opened the picker. Refresh reads the company and parent
 * identifiers from a dictionary and adds a root tree node. It then selects that node, and the
 * SelectedEntityComponent setter loads the node's children and runs the first filtered load of
 * ComponentList. SearchCommand rebuilds an EntityComponentSearchRequest from the filter properties
 * and reloads ComponentList. SelectCommand publishes the chosen item through the MVVM Light
 * Messenger and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ComponentHierarchy
{
    public class EntityComponentHierarchyNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set only by Refresh from its dictionary parameter; a key that is absent leaves the value
        /// from an earlier call in place.
        /// </summary>
        private string _accountingCompanyId;
        private string _accountingCompanyName;
        /// <summary>
        /// Prefix of the Messenger token used by Select, so the reply reaches only the listener
        /// registered with the same prefix.
        /// </summary>
        private string _parentId;

        private SpecialisedObservableCollection<EntityComponentTreeResponseViewModel> _entityComponent;
        private EntityComponentTreeResponseViewModel _selectedEntityComponent;
        /// <summary>
        /// Paged result list that SearchComponents and GetChildComponents filter and reload.
        /// </summary>
        private EntityComponentHierarchyScrollCollectionViewModel _componentList;
        private string _componentName;
        private DesignerLookupControlViewModel _designerLookup;
        private MakerLookupControlViewModel _makerLookup;
        private ModelLookupControlViewModel _typeLookup;
        /// <summary>
        /// When false, GenerateEntityComponentSearchRequest ignores the type, designer and
        /// criticality filters and sends criticality -1.
        /// </summary>
        private bool _isAdvancedFilterApplied;
        private SpecialisedObservableCollection<Lookup> _criticality;
        private string _selectedCriticality;

        #endregion

        #region Properties
        public SpecialisedObservableCollection<EntityComponentTreeResponseViewModel> EntityComponent
        {
            get { return _entityComponent; }
            set { Set(() => EntityComponent, ref _entityComponent, value); }
        }

        public EntityComponentTreeResponseViewModel SelectedEntityComponent
        {
            get { return _selectedEntityComponent; }
            set
            {
                // Set returns true only when the reference changes, so assigning the node that is
                // already selected does not reload its children. GetChildComponents is started
                // without being awaited.
                if (Set(() => SelectedEntityComponent, ref _selectedEntityComponent, value))
                {
                    GetChildComponents();
                }
            }
        }

        public EntityComponentHierarchyScrollCollectionViewModel ComponentList
        {
            get { return _componentList; }
            set { Set(() => ComponentList, ref _componentList, value); }
        }

        public string ComponentName
        {
            get { return _componentName; }
            set { Set(() => ComponentName, ref _componentName, value); }
        }

        public DesignerLookupControlViewModel DesignerLookup
        {
            get { return _designerLookup; }
            set { Set(() => DesignerLookup, ref _designerLookup, value); }
        }

        public MakerLookupControlViewModel MakerLookup
        {
            get { return _makerLookup; }
            set { Set(() => MakerLookup, ref _makerLookup, value); }
        }

        public ModelLookupControlViewModel TypeLookup
        {
            get { return _typeLookup; }
            set { Set(() => TypeLookup, ref _typeLookup, value); }
        }

        public bool IsAdvancedFilterApplied
        {
            get { return _isAdvancedFilterApplied; }
            set { Set(() => IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value); }
        }

        public SpecialisedObservableCollection<Lookup> Criticality
        {
            get { return _criticality; }
            set { Set(() => Criticality, ref _criticality, value); }
        }

        public string SelectedCriticality
        {
            get { return _selectedCriticality; }
            set { Set(() => SelectedCriticality, ref _selectedCriticality, value); }
        }

        RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            // Commands are created on first access; Cleanup nulls the backing fields, so a later
            // access builds new instances.
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponents)); }
        }

        RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            // CanSelect keeps the command disabled until the list has a selected item with a
            // non-blank EppId.
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect)); }
        }

        RelayCommand _clearCommand;
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchParameters)); }
        }
        #endregion

        #region Constructor

        public EntityComponentHierarchyNavigationViewModel()
            : base("Select Product Category", "Select Product Category", null)
        {
            // Identifiers are strings that GenerateEntityComponentSearchRequest turns into Int16,
            // so each must parse as a number.
            Criticality = new SpecialisedObservableCollection<Lookup>();
            Criticality.Add(new Lookup { Identifier = "-1", Description = "All" });
            Criticality.Add(new Lookup { Identifier = "1", Description = "Yes" });
            Criticality.Add(new Lookup { Identifier = "0", Description = "No" });
            SelectedCriticality = Constant.AllDefaultCriticality;
        }

        #endregion

        #region Methods

        #region Override

        protected override void Initialise()
        {
            EntityComponent = new SpecialisedObservableCollection<EntityComponentTreeResponseViewModel>(NavigationContext);

            // Passing RaiseCommandChanges lets selection changes in the list re-evaluate
            // SelectCommand.
            ComponentList = new EntityComponentHierarchyScrollCollectionViewModel(NavigationContext, RaiseCommandChanges);

            MakerLookup = new MakerLookupControlViewModel(NavigationContext, null);
            DesignerLookup = new DesignerLookupControlViewModel(NavigationContext, null, null);
            TypeLookup = new ModelLookupControlViewModel(NavigationContext, null, null);

            base.Initialise();
        }

        /// <summary>
        /// Recreates the lists if Cleanup or an earlier step left them null, then applies the
        /// navigation parameters. A parameter that is not a Dictionary&lt;string, object&gt;
        /// changes nothing more.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (ComponentList == null)
            {
                ComponentList = new EntityComponentHierarchyScrollCollectionViewModel(NavigationContext, RaiseCommandChanges);
            }

            if (EntityComponent == null)
            {
                EntityComponent = new SpecialisedObservableCollection<EntityComponentTreeResponseViewModel>(NavigationContext);
            }

            var initialise = parameter as Dictionary<string, object>;
            if (initialise != null)
            {
                if (initialise.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(initialise["AccountingCompanyId"]);
                }

                if (initialise.ContainsKey("EntityCompanyName"))
                {
                    _accountingCompanyName = Convert.ToString(initialise["EntityCompanyName"]);
                }

                if (initialise.ContainsKey("ParentNavigationIdKey"))
                {
                    _parentId = Convert.ToString(initialise["ParentNavigationIdKey"]);
                }

                if (EntityComponent != null)
                {
                    // Builds the root node from the company id and name only; each call with a
                    // dictionary adds another root node without clearing the earlier ones.
                    EntityComponent.Add(new EntityComponentTreeResponseViewModel(
                        new EntityComponentTreeResponse()
                        {
                            AccountingCompayId = _accountingCompanyId,
                            EppName = _accountingCompanyName
                        }, NavigationContext, false) { IsExpanded = true }
                    );

                    // Selecting the first root triggers GetChildComponents through the property
                    // setter.
                    SelectedEntityComponent = EntityComponent.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Re-queries CanExecute on commands that have already been created, so SelectCommand's
        /// enabled state follows the list selection.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_searchCommand != null)
                _searchCommand.RaiseCanExecuteChanged();

            if (_clearCommand != null)
                _clearCommand.RaiseCanExecuteChanged();

            if (_selectCommand != null)
                _selectCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        #endregion

        /// <summary>
        /// Replaces the whole filter on each search, so it always reflects the current filter
        /// properties.
        /// </summary>
        private void SearchComponents()
        {
            if (ComponentList != null)
            {
                ComponentList.SetFilter(GenerateEntityComponentSearchRequest());
                ComponentList.Refresh();
            }
        }

        /// <summary>
        /// Company id and component name are always copied, even when null. EppId and MakerId are
        /// copied only when non-blank.
        /// </summary>
        private EntityComponentSearchRequest GenerateEntityComponentSearchRequest()
        {
            EntityComponentSearchRequest request = new EntityComponentSearchRequest();

            request.AccountingCompanyId = _accountingCompanyId;
            request.ComponentName = ComponentName;

            if (SelectedEntityComponent != null && !string.IsNullOrWhiteSpace(SelectedEntityComponent.EppId))
            {
                request.EppId = SelectedEntityComponent.EppId;
            }

            if (MakerLookup != null && MakerLookup.SelectedItem != null && MakerLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(MakerLookup.SelectedItem.Entity.Identifier))
            {
                request.MakerId = MakerLookup.SelectedItem.Entity.Identifier;
            }

            // Example: with advanced filtering on and SelectedCriticality "0", Convert.ToInt16
            // gives Criticality 0. With it off, Criticality is -1 whatever is selected.
            if (IsAdvancedFilterApplied)
            {
                if (TypeLookup != null && TypeLookup.SelectedItem != null && TypeLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(TypeLookup.SelectedItem.Entity.Identifier))
                {
                    request.ModelId = TypeLookup.SelectedItem.Entity.Identifier;
                }

                if (DesignerLookup != null && DesignerLookup.SelectedItem != null && DesignerLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(DesignerLookup.SelectedItem.Entity.Identifier))
                {
                    request.DesignerId = DesignerLookup.SelectedItem.Entity.Identifier;
                }

                // A non-numeric string here would make Convert.ToInt16 throw.
                if (SelectedCriticality != null)
                {
                    request.Criticality = Convert.ToInt16(SelectedCriticality);
                }
            }
            else
            {
                request.Criticality = -1;
            }

            return request;
        }

        private void Select()
        {
            if (CanSelect())
            {
                // Example: _parentId "PO1" gives the token "PO1ComponentHierarchyToken"; a null
                // _parentId gives "ComponentHierarchyToken".
                Messenger.Default.Send(ComponentList.SelectedItem.Entity, $"{_parentId}ComponentHierarchyToken");
                // CanSelect is checked again here because Select can be called directly as well as
                // through the command.
                this.Close();
            }     
        }

        private bool CanSelect()
        {
            return ComponentList != null && ComponentList.SelectedItem != null && !string.IsNullOrWhiteSpace(ComponentList.SelectedItem.EppId);
        }

        /// <summary>
        /// Resets only the filter inputs; the selected tree node and IsAdvancedFilterApplied stay
        /// as they are, and no new search runs.
        /// </summary>
        private void ClearSearchParameters()
        {
            ComponentName = null;

            if (DesignerLookup != null)
            {
                DesignerLookup.Clear();
            }

            if (MakerLookup != null)
            {
                MakerLookup.Clear();
            }

            if (TypeLookup != null)
            {
                TypeLookup.Clear();
            }

            SelectedCriticality = Constant.AllDefaultCriticality;
        }

        /// <summary>
        /// Awaits the node's own child loading before filtering the list, so the EppId taken from
        /// the selected node applies to that node.
        /// </summary>
        private async Task GetChildComponents()
        {
            if (SelectedEntityComponent != null)
            {
                await SelectedEntityComponent.GetChildComponents();

                if (ComponentList == null)
                {
                    ComponentList = new EntityComponentHierarchyScrollCollectionViewModel(NavigationContext, RaiseCommandChanges);
                }

                if (ComponentList != null)
                {
                    ComponentList.SetFilter(GenerateEntityComponentSearchRequest());
                    ComponentList.Refresh();
                    // Cleared after the first filtered refresh; while it is true, the list's
                    // GetItems returns an empty result without calling the server.
                    ComponentList.IsInitialDataLoad = false;
                }
            }
        }
         
        private void SelectedItemChanged(EntityComponentSearchResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Disposes each child view model and nulls it, so a later Refresh or Initialise has to
        /// rebuild them.
        /// </summary>
        public override void Cleanup()
        {
            if (_entityComponent != null)
            {
                _entityComponent.Cleanup();
                _entityComponent = null;
            }

            if (_selectedEntityComponent != null)
            {
                _selectedEntityComponent.Cleanup();
                _selectedEntityComponent = null;
            }

            if (_componentList != null)
            {
                _componentList.Cleanup();
                _componentList = null;
            }

            if (_typeLookup != null)
            {
                _typeLookup.Cleanup();
                _typeLookup = null;
            }

            if (_makerLookup != null)
            {
                _makerLookup.Cleanup();
                _makerLookup = null;
            }

            if (_designerLookup != null)
            {
                _designerLookup.Cleanup();
                _designerLookup = null;
            }

            if (_criticality != null)
            {
                _criticality.Cleanup();
                _criticality = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _selectCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
