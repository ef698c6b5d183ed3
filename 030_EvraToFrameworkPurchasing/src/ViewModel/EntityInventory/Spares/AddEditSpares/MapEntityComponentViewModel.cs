/*
 * Lets the user pick components from a company's component hierarchy and hands the checked ones
 * back to the screen that opened it. Refresh reads the caller's parameter dictionary, seeds
 * EntityComponent with one expanded root node for the accounting company and selects it. That
 * selection, like any later one, loads the node's children and re-runs the search on
 * ComponentList. Search and Clear work on the filter properties, and every search turns them into
 * one EntityComponentSearchRequest. Select broadcasts the checked rows on a token built from the
 * parent id and closes the view, while RaiseCommandChanges, passed to ComponentList as a callback,
 * keeps Select's enabled state current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ComponentHierarchy;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class MapEntityComponentViewModel : BaseNavigationViewModel
    {
        #region Private Members     
        /// <summary>
        /// Component ids supplied by the caller; Refresh forwards them to ComponentList when it
        /// creates the list.
        /// </summary>
        private List<string> _componentIds;
        /// <summary>
        /// Set only by Refresh; used both for the root tree node and as the company filter of every
        /// search request.
        /// </summary>
        private string _accountingCompanyId;
        private string _accountingCompanyName;
        /// <summary>
        /// Prefix of the Messenger token used by Select, so only a recipient registered with the
        /// same id receives the picked rows.
        /// </summary>
        private string _parentId;
        private SpecialisedObservableCollection<EntityComponentTreeResponseViewModel> _entityComponent;
        private EntityComponentTreeResponseViewModel _selectedEntityComponent;
        private EntityComponentHierarchyScrollCollectionViewModel _componentList;
        private string _componentName;
        private DesignerLookupControlViewModel _designerLookup;
        private MakerLookupControlViewModel _makerLookup;
        private ModelLookupControlViewModel _typeLookup;
        private bool _isAdvancedFilterApplied;
        private SpecialisedObservableCollection<Lookup> _criticality;
        private string _selectedCriticality;
        private RelayCommand _searchCommand;
        private RelayCommand _selectCommand;
        private RelayCommand _clearCommand;
        #endregion

        #region Public Properties
        public SpecialisedObservableCollection<EntityComponentTreeResponseViewModel> EntityComponent
        {
            get
            {
                return _entityComponent;
            }
            set
            {
                Set(() => this.EntityComponent, ref _entityComponent, value);
            }
        }
        public EntityComponentTreeResponseViewModel SelectedEntityComponent
        {
            get
            {
                return _selectedEntityComponent;
            }
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // node does not reload. The task is discarded, not awaited, so the setter returns
                // before children and search results arrive.
                if (Set(() => this.SelectedEntityComponent, ref _selectedEntityComponent, value))
                {
                    _ = GetChildComponents();
                }
            }
        }
        public EntityComponentHierarchyScrollCollectionViewModel ComponentList
        {
            get
            {
                return _componentList;
            }
            set
            {
                Set(() => this.ComponentList, ref _componentList, value);
            }
        }
        public string ComponentName
        {
            get
            {
                return _componentName;
            }
            set
            {
                Set(() => this.ComponentName, ref _componentName, value);
            }
        }
        public DesignerLookupControlViewModel DesignerLookup
        {
            get
            {
                return _designerLookup;
            }
            set
            {
                Set(() => this.DesignerLookup, ref _designerLookup, value);
            }
        }
        public MakerLookupControlViewModel MakerLookup
        {
            get
            {
                return _makerLookup;
            }
            set
            {
                Set(() => this.MakerLookup, ref _makerLookup, value);
            }
        }
        public ModelLookupControlViewModel TypeLookup
        {
            get
            {
                return _typeLookup;
            }
            set
            {
                Set(() => this.TypeLookup, ref _typeLookup, value);
            }
        }
        public bool IsAdvancedFilterApplied
        {
            get
            {
                return _isAdvancedFilterApplied;
            }
            set
            {

                Set(() => this.IsAdvancedFilterApplied, ref _isAdvancedFilterApplied, value);
            }
        }
        public SpecialisedObservableCollection<Lookup> Criticality
        {
            get
            {
                return _criticality;
            }
            set
            {

                Set(() => this.Criticality, ref _criticality, value);
            }
        }
        public string SelectedCriticality
        {
            get
            {
                return _selectedCriticality;
            }
            set
            {

                Set(() => this.SelectedCriticality, ref _selectedCriticality, value);
            }
        }
        /// <summary>
        /// Commands are built on first read; RaiseCommandChanges goes through the backing fields,
        /// so it skips commands that no one has read yet.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchComponents));
        public RelayCommand SelectCommand => _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearchParameters));
        #endregion

        #region Constructor
        public MapEntityComponentViewModel()
           : base("Map Category", "Map Category", null)
        {
        }
        #endregion
        #region Initialization       
        /// <summary>
        /// The three lookups get only the navigation context, with their other constructor
        /// arguments null, and all are created before base.Initialise runs.
        /// </summary>
        protected override void Initialise()
        {
            EntityComponent = new SpecialisedObservableCollection<EntityComponentTreeResponseViewModel>(NavigationContext);
            MakerLookup = new MakerLookupControlViewModel(NavigationContext, null);
            DesignerLookup = new DesignerLookupControlViewModel(NavigationContext, null, null);
            TypeLookup = new ModelLookupControlViewModel(NavigationContext, null, null);
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            // Recreated here when Initialise has not run or Cleanup has cleared the collection.
            if (EntityComponent == null)
            {
                EntityComponent = new SpecialisedObservableCollection<EntityComponentTreeResponseViewModel>(NavigationContext);
            }

            // Beyond ensuring EntityComponent exists, nothing happens unless parameter is a
            // Dictionary<string, object>. The first three keys are optional, but
            // ComponentIdListKey is read with the indexer and a cast: a missing key throws
            // KeyNotFoundException, a value that is not a List<string> throws
            // InvalidCastException, and a null value is accepted.
            Dictionary<string, object> dictionary = parameter as Dictionary<string, object>;
            if (dictionary != null)
            {
                if (dictionary.ContainsKey("AccountingCompanyId"))
                {
                    _accountingCompanyId = Convert.ToString(dictionary["AccountingCompanyId"]);
                }
                if (dictionary.ContainsKey("EntityCompanyName"))
                {
                    _accountingCompanyName = Convert.ToString(dictionary["EntityCompanyName"]);
                }
                if (dictionary.ContainsKey("ParentNavigationIdKey"))
                {
                    _parentId = Convert.ToString(dictionary["ParentNavigationIdKey"]);
                }
                _componentIds = (List<string>)dictionary["ComponentIdListKey"];

                //Add grid tree component
                if (EntityComponent != null)
                {
                    // The root node carries only the company id and name. Each Refresh with a
                    // dictionary appends another root, but FirstOrDefault keeps choosing the
                    // first, so a repeat Refresh leaves the selection unchanged and starts no
                    // reload.
                    EntityComponent.Add(new EntityComponentTreeResponseViewModel(new EntityComponentTreeResponse { AccountingCompayId = _accountingCompanyId, EppName = _accountingCompanyName }, NavigationContext, false) { IsExpanded = true });
                    // This selection starts GetChildComponents before ComponentList below is
                    // created. Whichever path creates ComponentList first keeps it, and the
                    // instance created inside GetChildComponents gets no component id list.
                    SelectedEntityComponent = EntityComponent.FirstOrDefault();
                }

                if (ComponentList == null)
                {
                    ComponentList = new EntityComponentHierarchyScrollCollectionViewModel(NavigationContext, RaiseCommandChanges, _componentIds);
                }
            }
        }

        /// <summary>
        /// Passed to ComponentList as a callback; re-querying CanExecute lets the Select button
        /// follow CanSelect, which reads the rows' IsSelected flags.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _searchCommand?.RaiseCanExecuteChanged();
            _clearCommand?.RaiseCanExecuteChanged();
            _selectCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Does nothing until ComponentList exists; otherwise it replaces the list's filter with
        /// one built from the current inputs and reloads.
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
        /// EppId and MakerId are filled only when a non-blank identifier is present; otherwise they
        /// stay unset. Model, designer and criticality count only when IsAdvancedFilterApplied is
        /// true. When it is false, any chosen type or designer is ignored and Criticality is sent
        /// as -1, whatever SelectedCriticality holds.
        /// </summary>
        private EntityComponentSearchRequest GenerateEntityComponentSearchRequest()
        {
            EntityComponentSearchRequest entityComponentSearchRequest = new EntityComponentSearchRequest();
            entityComponentSearchRequest.AccountingCompanyId = _accountingCompanyId;
            entityComponentSearchRequest.ComponentName = ComponentName;

            if (SelectedEntityComponent != null && !string.IsNullOrWhiteSpace(SelectedEntityComponent.EppId))
            {
                entityComponentSearchRequest.EppId = SelectedEntityComponent.EppId;
            }

            if (MakerLookup != null && MakerLookup.SelectedItem != null && MakerLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(MakerLookup.SelectedItem.Entity.Identifier))
            {
                entityComponentSearchRequest.MakerId = MakerLookup.SelectedItem.Entity.Identifier;
            }

            //Advance filter
            if (IsAdvancedFilterApplied)
            {
                if (TypeLookup != null && TypeLookup.SelectedItem != null && TypeLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(TypeLookup.SelectedItem.Entity.Identifier))
                {
                    entityComponentSearchRequest.ModelId = TypeLookup.SelectedItem.Entity.Identifier;
                }

                if (DesignerLookup != null && DesignerLookup.SelectedItem != null && DesignerLookup.SelectedItem.Entity != null && !string.IsNullOrWhiteSpace(DesignerLookup.SelectedItem.Entity.Identifier))
                {
                    entityComponentSearchRequest.DesignerId = DesignerLookup.SelectedItem.Entity.Identifier;
                }

                if (SelectedCriticality != null)
                {
                    // Convert.ToInt16 parses the text, e.g. "2" gives 2. Text that is not a whole
                    // number throws FormatException, and a value outside -32768..32767 throws
                    // OverflowException.
                    entityComponentSearchRequest.Criticality = Convert.ToInt16(SelectedCriticality);
                }
            }
            else
            {
                entityComponentSearchRequest.Criticality = -1;
            }

            return entityComponentSearchRequest;
        }
        /// <summary>
        /// Loads the selected node's children first, then rebuilds ComponentList's filter so the
        /// new selection's EppId narrows the search. IsInitialDataLoad is cleared only after the
        /// filter and Refresh calls.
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

                    ComponentList.IsInitialDataLoad = false;
                } 
            }
        }
        private void Select()
        {
            if (CanSelect())
            {
                // Sends a List of the checked rows on the token formed by _parentId plus
                // "ComponentHierarchyToken": parent id "42" gives "42ComponentHierarchyToken", and
                // a null parent id leaves just the suffix. Close runs after Send returns.
                Messenger.Default.Send(ComponentList.Where(x => x.IsSelected).ToList(), _parentId + "ComponentHierarchyToken");
                Close();
            }
        }
        private bool CanSelect()
        {
            return ComponentList != null && ComponentList.Any(x => x.IsSelected);
        }
        /// <summary>
        /// Resets only the filter inputs. IsAdvancedFilterApplied and the rows already shown stay
        /// as they are until Search runs again.
        /// </summary>
        private void ClearSearchParameters()
        {
            ComponentName = null;
            DesignerLookup?.Clear();
            MakerLookup?.Clear();
            TypeLookup?.Clear();
            SelectedCriticality = Constant.AllDefaultCriticality;
        }
        private void SelectedItemChanged(EntityComponentSearchResponseViewModel selectedItem)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Fields are cleared directly rather than through the properties, so no change
        /// notification is raised and nulling the selection does not start GetChildComponents. Each
        /// owned object is cleaned up before its reference is dropped, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _searchCommand = null;
            _clearCommand = null;
            _selectCommand = null;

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
            base.Cleanup();
        }
        #endregion

    }
}
