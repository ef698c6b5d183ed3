/*
 * Wraps an ActiveVesselDetail entity for binding and adds a per-vessel set of dashboard columns.
 * Each column can be toggled on its own, or all of them at once through IsAllDashboardSelected.
 * The five string properties read and write straight through to the entity, and they mark the
 * wrapper dirty only when a value really changes. The full constructor copies a template column
 * list and wires each copy back to this wrapper. It then deselects the columns that the mapping
 * list excludes for this vessel and derives the select-all flag from what remains. Both single
 * toggles and select-all end in the owner's external callback.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight;

using GalaSoft.MvvmLight.Command;

using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

    public class ActiveVesselDetailViewModel : BaseEntityWrapper<ActiveVesselDetail>
    {
        #region Properties

        /// <summary>
        /// Reads null when no entity is wrapped, and setting is then ignored. The Changing hook
        /// receives the value by ref before the comparison. Dirty marking and the Changed hook run
        /// only for a different value, yet PropertyChanged is raised on every set. The other string
        /// properties follow the same pattern.
        /// </summary>
        public System.String VesId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.VesId; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnVesIdChanging(ref value);
                    // object.Equals treats two nulls as equal and compares strings by value, so
                    // assigning the same text leaves the entity and dirty state untouched.
                    if (!object.Equals(Entity.VesId, value))
                    {
                        Entity.VesId = value;
                        AddConditionalIsDirty();
                        OnVesIdChanged();
                    }
                    RaisePropertyChanged(() => VesId);
                }
            }
        }

        public System.String VesName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.VesName; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnVesNameChanging(ref value);
                    if (!object.Equals(Entity.VesName, value))
                    {
                        Entity.VesName = value;
                        AddConditionalIsDirty();
                        OnVesNameChanged();
                    }
                    RaisePropertyChanged(() => VesName);
                }
            }
        }

        public System.String ImoNumber
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.ImoNumber; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnImoNumberChanging(ref value);
                    if (!object.Equals(Entity.ImoNumber, value))
                    {
                        Entity.ImoNumber = value;
                        AddConditionalIsDirty();
                        OnImoNumberChanged();
                    }
                    RaisePropertyChanged(() => ImoNumber);
                }
            }
        }

        public System.String FleetName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.FleetName; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnFleetNameChanging(ref value);
                    if (!object.Equals(Entity.FleetName, value))
                    {
                        Entity.FleetName = value;
                        AddConditionalIsDirty();
                        OnFleetNameChanged();
                    }
                    RaisePropertyChanged(() => FleetName);
                }
            }
        }

        public System.String OfficeName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.OfficeName; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnOfficeNameChanging(ref value);
                    if (!object.Equals(Entity.OfficeName, value))
                    {
                        Entity.OfficeName = value;
                        AddConditionalIsDirty();
                        OnOfficeNameChanged();
                    }
                    RaisePropertyChanged(() => OfficeName);
                }
            }
        }

        /// <summary>
        /// SetIsAllDashboardSelected writes this field directly. A recomputed value therefore skips
        /// the setter and is not pushed back onto every column.
        /// </summary>
        private bool _isAllDashboardSelected;
        public bool IsAllDashboardSelected
        {
            get
            {
                return _isAllDashboardSelected;
            }
            set
            {
                // Set reports true only for an actual change, so assigning the current value
                // neither touches the columns nor fires the callback. A real change marks dirty,
                // applies the value to every column and notifies the owner.
                if (this.Set(() => this.IsAllDashboardSelected, ref _isAllDashboardSelected, value))
                {
                    OnIsAllDashboardSelectionChange(value);
                }
            }
        }

        /// <summary>
        /// Stays null until SetColumnList creates it, and Cleanup clears it again.
        /// </summary>
        private SpecialisedObservableCollection<DashboardParameterGenricColumn> _columns = null;
        public SpecialisedObservableCollection<DashboardParameterGenricColumn> Columns
        {
            get
            {
                return _columns;
            }
            set
            {
                this.Set(() => this.Columns, ref _columns, value);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Wraps an existing entity with dirty marking enabled.
        /// </summary>
        public ActiveVesselDetailViewModel(ActiveVesselDetail entity, INavigationContext context) : this(entity, context, true) { }

        /// <summary>
        /// Passes false as the third base argument and skips OnCreated, unlike the constructors
        /// that build a new entity.
        /// </summary>
        public ActiveVesselDetailViewModel(ActiveVesselDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Call OnInitialised
            OnInitialised();
        }

        public ActiveVesselDetailViewModel(INavigationContext context) : this(context, true) { }

        /// <summary>
        /// Builds a fresh ActiveVesselDetail, then runs OnCreated before OnInitialised.
        /// </summary>
        public ActiveVesselDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new ActiveVesselDetail(), context, true, isStartMarkingDirty, true)
        {
            // Call OnCreated method
            OnCreated();

            // Call OnInitialised method
            OnInitialised();
        }

        /// <summary>
        /// Serialiser required Constructor
        /// </summary>
        public ActiveVesselDetailViewModel() : base() { }
        #endregion

        /// <summary>
        /// The chained constructor wraps the entity first, so VesId is available when the columns
        /// are copied and the mappings are filtered. The callback is stored before the columns are
        /// wired. The select-all flag is computed last, after the exclusions have been applied.
        /// </summary>
        public ActiveVesselDetailViewModel(ActiveVesselDetail entity, INavigationContext context, List<DashboardParameterGenricColumn> columnList, List<VesselDashboardMappingDetail> dashboardMappingList, Action raiseExternalChange)
            :this(entity, context, true)
        {
            _raiseExternalChanges = raiseExternalChange;
            SetColumnList(columnList, dashboardMappingList);  
            SetIsAllDashboardSelected();
        }


        /// <summary>
        /// Called only from the constructor that creates a new entity.
        /// </summary>
        void OnCreated()
        {
            // OnCreated method is called after the object is created
        }

        /// <summary>
        /// Called by every constructor except the parameterless one.
        /// </summary>
        void OnInitialised()
        {
        }
        #region Methods
        /// <summary>
        /// Empty hooks called by the setters. Each Changing hook takes the value by ref, so a body
        /// could adjust it before it is compared and stored. Each Changed hook runs only after the
        /// entity was updated.
        /// </summary>
        void OnVesIdChanging(ref System.String value) { }
        void OnVesIdChanged() { }
        void OnVesNameChanging(ref System.String value) { }
        void OnVesNameChanged() { }
        void OnImoNumberChanging(ref System.String value) { }
        void OnImoNumberChanged() { }
        void OnFleetNameChanging(ref System.String value) { }
        void OnFleetNameChanged() { }
        void OnOfficeNameChanging(ref System.String value) { }
        void OnOfficeNameChanged() { }

        /// <summary>
        /// Appends to any existing Columns rather than replacing them, creating the collection on
        /// first use.
        /// </summary>
        void SetColumnList(List<DashboardParameterGenricColumn> columns, List<VesselDashboardMappingDetail> mappingList)
        {
            if (this.Columns == null)
            {
                Columns = new SpecialisedObservableCollection<DashboardParameterGenricColumn>(NavigationContext);
            }

            if (columns != null && columns.Any())
            {
                columns.ForEach((c) =>
                {
                    // Each template column is copied, not shared, so every vessel row keeps its
                    // own selection state. The copy carries this vessel's VesId and reports
                    // selection changes to RaiseParameterValueChanged.
                    var classToAdd = new DashboardParameterGenricColumn(NavigationContext);
                    classToAdd.Header = c.Header;
                    classToAdd.ContentTemplate = c.ContentTemplate;
                    classToAdd.Identifier = c.Identifier;
                    classToAdd.HeaderStyle = c.HeaderStyle;
                    classToAdd.OnIsSelectedChanged = RaiseParameterValueChanged;
                    classToAdd.VesselId = this.VesId;

                    this.Columns.Add(classToAdd);
                });
            }

            List<VesselDashboardMappingDetail> dashboardMappingList = null;

            if (mappingList != null && mappingList.Any())
            {
                // Keeps only the mapping rows for this vessel. With a null or empty list the
                // filter stays null, and no column is deselected.
                dashboardMappingList = mappingList.Where(x => x.VesId == VesId).ToList();
            }

            if (dashboardMappingList != null && dashboardMappingList.Any() && Columns != null && Columns.Any())
            {

                // Deselects each column whose Identifier equals any mapping's
                // AlkId_ExcludeFromDashboard. Example: for columns A, B and C with one mapping for
                // this vessel excluding B, only B is cleared, so the constructor then derives
                // false for IsAllDashboardSelected. ToList is needed because ForEach is a List
                // method.
                Columns.ToList().ForEach(x => {
    
                    if (dashboardMappingList.Any(d => d.AlkId_ExcludeFromDashboard == x.Identifier))
                    {
                        x.SetIsSelected(false);
                    }
                });
            }
        }

        /// <summary>
        /// Runs when a column's selection changes. It notifies the owner first, then recomputes the
        /// select-all flag so the flag follows individual toggles.
        /// </summary>
        void RaiseParameterValueChanged()
        {
            if (_raiseExternalChanges != null)
            {
                _raiseExternalChanges.Invoke();
            }

            SetIsAllDashboardSelected();
        }

        /// <summary>
        /// Gives true when there are no columns or every column is selected, and false as soon as
        /// one is not; three columns with one cleared give false. The notification is raised by
        /// hand because the field is set without the property setter.
        /// </summary>
        private void SetIsAllDashboardSelected()
        {
            if (this.Columns != null && this.Columns.Any(x => !x.IsSelected))
            {
                _isAllDashboardSelected = false;
            }
            else
            {
                _isAllDashboardSelected = true;
            }

            RaisePropertyChanged(() => this.IsAllDashboardSelected);
        }

        /// <summary>
        /// Applies SetIsSelected over a snapshot list, and does nothing when there are no columns.
        /// </summary>
        private void SetIsSelectedForDashboardColumns(bool value)
        {
            if(this.Columns != null && this.Columns.Any())
            {
                this.Columns.ToList().ForEach(x => x.SetIsSelected(value));
            }
        }

        /// <summary>
        /// Records the change through AddConditionalIsDirty before updating the columns, then
        /// notifies the owner once after all columns hold the new value.
        /// </summary>
        private void OnIsAllDashboardSelectionChange(bool value)
        {
            AddConditionalIsDirty();
            SetIsSelectedForDashboardColumns(value);

            if (_raiseExternalChanges != null)
            {
                _raiseExternalChanges.Invoke();
            }
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Owner-supplied callback that only the full constructor sets. While it is null, selection
        /// changes are not forwarded.
        /// </summary>
        System.Action _raiseExternalChanges;

        /// <summary>
        /// Cleans up and drops the columns and releases the callback before the base cleanup, so
        /// the wrapper holds neither the owner's delegate nor the column objects.
        /// </summary>
        override public void Cleanup()
        {
            if(_columns != null)
            {
                _columns.Cleanup();
                _columns = null;
            }

            _raiseExternalChanges = null;

            // Call base Cleanup method
            base.Cleanup();
        }

        #endregion
    }
}
