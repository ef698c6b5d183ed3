using System;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model.Marine.CertificateManager; 
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Linq; 

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// One node in a two-level tree. A group (IsParent) is built from VesselGeneralTypeDetails and
    /// holds its types as children. A type is built from VesselTypeDetail and has no children.
    /// </summary>
    public class VesselTypeViewModel: BaseViewModel
    {
        private Action<VesselTypeViewModel> _selectionChangedAction;
        /// <summary>
        /// For differentiating between initial laoding fetched from db and the user action to check or uncheck an items.
        /// Useful in check isdirty function. Allows checking observables.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// Value shows if any of the child elements is checked or unchecked.
        /// For ex. if vessel type group has child elements and in case of initial load 1 is selected and rest are not.
        /// This will allow to show the parent as selected but out of bound.
        /// </summary>
        private bool _isGroupItemSelected = false;

        #region PROPERTIES

        /// <summary>
        /// Property to store whether item is selected or not
        /// </summary>
        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // A group never goes through Set. It always writes the field and raises a
                // notification, even when the value is the same, and then notifies the selection
                // action. The group itself is never marked dirty here, because values from loading
                // never reach the child branch's dirty check.
                if (IsParent)
                {
                    ResetVesselTypeAsynchronously(value); 
                    OnIsSelectedChanged();
                }
                else
                {
                    // For a type, the dirty mark and the callback happen only when the value
                    // really changes. While the initial load is running, values from the database
                    // change the selection without marking the item dirty.
                    if (Set(() => IsSelected, ref _isSelected, value))
                    {
                        if(!_isInitialLoad)
                        {
                            AddIsDirty();
                        }
                        OnIsSelectedChanged();
                    }
                } 
            } 
        }

        /// <summary>
        /// Whether to enable/disable the checkbox.
        /// </summary>
        private bool _isSelectionEnable;

        public bool IsSelectionEnable
        {
            get { return _isSelectionEnable; }
            set
            {
                Set(() => IsSelectionEnable, ref _isSelectionEnable, value);
            }
        }

        /// <summary>
        /// Tracks if any of the child element which renders group item as checked.
        /// </summary>
        public bool IsGroupItemSelected
        {
            get { return _isGroupItemSelected; }
            set 
            { 
                Set(() => IsGroupItemSelected, ref _isGroupItemSelected, value);
            }
        }

        /// <summary>
        /// String property to store Vessel Type description
        /// </summary>
        private string _vesselTypeDescription;

        public string VesselTypeDescription
        {
            get { return _vesselTypeDescription; }
            set { Set(() => VesselTypeDescription, ref _vesselTypeDescription, value); }
        }


        /// <summary>
        /// String property to store ChildId (if any) for Dry IN/ Dry Out/ STS
        /// </summary>
        private string _childId;

        public string ChildId
        {
            get { return _childId; }
            set { Set(() => ChildId, ref _childId, value); }
        }

        /// <summary>
        /// Decimal property to store Units for Dry IN/ Dry Out/ STS
        /// </summary>
        private decimal? _units;

        public decimal? Units
        {
            get { return _units; }
            set { Set(() => Units, ref _units, value); }
        }

        /// <summary>
        /// Controles the visibility of textbox to capture the units.
        /// </summary>
        private bool _isUnitsVisible = false;

        public bool IsUnitsVisible
        {
            get { return _isUnitsVisible; }
            set
            {
                Set(() => IsUnitsVisible, ref _isUnitsVisible, value);
            }
        }

        /// <summary>
        /// DateTime property to store Date for Dry IN/ Dry Out/ STS
        /// </summary>
        private DateTime? _date;

        public DateTime? Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }

        /// <summary>
        /// Property to store selected vessel type
        /// </summary>
        private string _selectedVesselType;

        public string SelectedVesselType
        {
            get { return _selectedVesselType; }
            set { Set(() => SelectedVesselType, ref _selectedVesselType, value); }
        }

        /// <summary>
        /// Property to store child vessel type(s), if any present.
        /// </summary>
        private SpecialisedObservableCollection<VesselTypeViewModel> _childVesselTypes;

        public SpecialisedObservableCollection<VesselTypeViewModel> ChildVesselTypes
        {
            get { return _childVesselTypes; }
            set { Set(() => ChildVesselTypes, ref _childVesselTypes, value); }
        }

        private bool _isParent = false;
        /// <summary>
        /// Tracks whether Vessel type is Group or Item.
        /// Since vessel type Item and possibile child item can be accessed in same data structure.
        /// </summary>
        public bool IsParent
        {
            get { return _isParent; }
            set { Set(() => IsParent, ref _isParent, value); }
        }

        /// <summary>
        /// Unique Id value.
        /// </summary>
        private string _vesselTypeId;

        public string VesselTypeId
        {
            get { return _vesselTypeId; }
            set { Set(() => VesselTypeId, ref _vesselTypeId, value); }
        }

        /// <summary>
        /// Tracks parent for the current item.
        /// </summary>
        private string _parentId;

        public string ParentId
        {
            get { return _parentId; }
            set { Set(() => ParentId, ref _parentId, value); }
        }

        #endregion

        /// <summary>
        /// An entry with no selection callback.
        /// </summary>
        public VesselTypeViewModel(INavigationContext context) : this(context, null)
        {
        }

        public VesselTypeViewModel(INavigationContext context, Action<VesselTypeViewModel> selectionChange) : base(context)
        {
            _selectionChangedAction = selectionChange;
        }

        public VesselTypeViewModel(INavigationContext context, Action<VesselTypeViewModel> selectionChange,object entity) : base(context)
        {
            _selectionChangedAction = selectionChange;
            if (entity != null)
            {
                // An exact type check is used, so a subclass of VesselGeneralTypeDetails falls to
                // the else branch and is treated as a single vessel type.
                if (entity.GetType() == typeof(VesselGeneralTypeDetails))
                {
                    VesselGeneralTypeDetails typeGrp = entity as VesselGeneralTypeDetails;
                    VesselTypeDescription = typeGrp.VgtDesc;
                    VesselTypeId = typeGrp.VgtId;
                    IsParent = true;
                    // A group uses its own id as ParentId, so groups and types can be matched on
                    // ParentId.
                    ParentId = typeGrp.VgtId;
                    ChildVesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext);
                    // Each child gets the same selection callback, so changes to a type reach the
                    // same handler as changes to its group.
                    foreach (VesselTypeDetail item in typeGrp.Vestypes)
                    {
                        ChildVesselTypes.Add(new VesselTypeViewModel(context, selectionChange, item));
                    }
                }
                else
                {
                    // Any other non-null entity is cast with as, so one that is not a
                    // VesselTypeDetail gives null here.
                    VesselTypeDetail info = entity as VesselTypeDetail;
                    VesselTypeDescription = info.VtyDesc;
                    VesselTypeId = info.VtyId;
                    ParentId = info.VtyGenType;
                }
            }
        }

        /// <summary>
        /// Call this after the selection from the database has been applied. Until then no change
        /// marks the item dirty. It clears the initial-load flag recursively for the whole subtree.
        /// </summary>
        public void AfterDataLoad()
        {
            _isInitialLoad = false;
            if (ChildVesselTypes != null && ChildVesselTypes.Any())
            {
                // ToList takes a snapshot of the children before walking them.
                ChildVesselTypes.ToList().ForEach(x=>x.AfterDataLoad());
            }
        }

        /// <summary>
        /// Sets every child without calling the selection action, so one group reset does not fire
        /// a callback for each child. The group's partial-selection marker is then cleared.
        /// </summary>
        public void ResetChildVesselTypesAsynchronously(bool value)
        {
            if (ChildVesselTypes != null && ChildVesselTypes.Any())
            {
                foreach(var item in ChildVesselTypes)
                {
                    item.ResetVesselTypeAsynchronously(value);
                }
            }
            IsGroupItemSelected = false;
        }

        public void ResetVesselTypeAsynchronously(bool value)
        {
            // A change is only marked dirty when the value actually differs and loading is
            // finished.
            if (!_isInitialLoad && !object.Equals(_isSelected, value))
            {
                AddIsDirty();
            }
            _isSelected = value;
            // The field is written directly to skip the IsSelected setter. That keeps a group from
            // recursing back into this method and skips the callback.
            RaisePropertyChanged(() => IsSelected);
        }

        /// <summary>
        /// Finally execute the external action to communicate with other objects.
        /// </summary>
        private void OnIsSelectedChanged()
        {
            if (_selectionChangedAction != null)
            {
                _selectionChangedAction(this);
            }
        }

        public override void Cleanup()
        {
            if(_selectionChangedAction != null)
            {
                _selectionChangedAction = null;
            }
            if(ChildVesselTypes != null)
            {
                //Cleanup items
                ChildVesselTypes.CleanupItems();
                // The items are cleaned up first, then the collection itself, and then it is
                // emptied and dropped, so the children stop holding callbacks.
                ChildVesselTypes.Cleanup();
                ChildVesselTypes.Clear();
                ChildVesselTypes = null;
            }
            base.Cleanup();
        }
    }
}
