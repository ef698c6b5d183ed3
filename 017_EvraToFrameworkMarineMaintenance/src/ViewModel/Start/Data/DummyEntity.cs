using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// DummyEntity Dummy View model.
    /// </summary>
    public class DummyEntity : BaseViewModel
    {
        #region Fields
        private string _componentId;
        private string _componentName;
        private string _parentId;
        /// <summary>
        /// Null until GetChildComponents finds at least one child for this component.
        /// </summary>
        private SpecialisedObservableCollection<DummyEntity> _childComponents;
        private string _hazardDescription;
        private string _hazardConsequences;
        private string _hazardControls;
        private string _serialNumber;
        private string _safetyCardsName;
        private string _operationalManualName;
        private string _workActivityId;
        private bool _isVesselSelected;
        private string _genericSerialNo;
        private string _workActivityDescription;
        private int? _interval;
        private string _residualRisk;
        private DateTime? _lastUpdated;
        private string _updatedBy;
        private bool _isCargo;
        private bool _isLeisure;
        /// <summary>
        /// The defaults here differ from other bool fields: IsAllVessels, IsMappedVesselType and
        /// IsDrill start as true.
        /// </summary>
        private bool _isAllVessels = true;
        private string _gRAVId;
        private KPI _riskColor;
        private string _activityDescription;
        private string _action;
        private DateTime? _auditDate;
        private string _auditBy;
        private string _auditDescription;
        private string _newValue;
        private string _oldValue;
        private DocumentDetailCollectionViewModel _attachments;
        /// <summary>
        /// These are plain lists, so adding or removing items raises no collection-change
        /// notification. Only replacing the whole list notifies.
        /// </summary>
        private List<DummyEntity> _mappedVesselTypes = null;
        private List<DummyEntity> _mappedFleet = null;
        private string _company;
        private string _fleet;
        private string _vesselType;
        private bool _isMappedVesselType = true;
        private string _groupName;
        private string _categoryName;
        private string _category;
        private string _group;
        private string _title;
        private string _recmdInterval;
        private bool? _isVesselType;
        private bool _isCritical;
        private string _type;
        private string _drillDescription;
        private bool _isStandingDrill;
        private string _groupId;
        private bool _isDrill = true;
        private string _unit;
        private bool _isSelected;
        #endregion Fields

        #region Properties

        #region Component Id
        /// <summary>
        /// Gets or sets the component identifier.
        /// </summary>
        public string ComponentId
        {
            get { return _componentId; }
            set
            {
                Set(() => ComponentId, ref _componentId, value);
            }
        }
        #endregion

        #region Component Name
        /// <summary>
        /// Gets or sets the name of the component.
        /// </summary>
        public string ComponentName
        {
            get { return _componentName; }
            set
            {
                Set(() => ComponentName, ref _componentName, value);
            }
        }
        #endregion

        #region Parent Id
        /// <summary>
        /// Gets or sets the parent identifier.
        /// </summary>
        public string ParentId
        {
            get { return _parentId; }
            set
            {
                // GetChildComponents matches children by comparing this value to the parent's
                // ComponentId with ordinal string equality, so case and whitespace must match.
                Set(() => ParentId, ref _parentId, value);
            }
        }
        #endregion

        #region ChildComponents
        /// <summary>
        /// Gets or sets the child components.
        /// </summary>
        public SpecialisedObservableCollection<DummyEntity> ChildComponents
        {
            get { return _childComponents; }
            // Replacing the collection raises PropertyChanged. Edits inside the collection are
            // reported by the collection itself.
            set { Set(() => ChildComponents, ref _childComponents, value); }
        }
        #endregion

        #region  Hazard Description
        /// <summary>
        /// Gets or sets the hazard description.
        /// </summary>
        public string HazardDescription
        {
            get { return _hazardDescription; }
            set { Set(() => HazardDescription, ref _hazardDescription, value); }
        }
        #endregion

        #region Hazard Consequences
        /// <summary>
        /// Gets or sets the hazard consequences.
        /// </summary>
        public string HazardConsequences
        {
            get
            {
                return _hazardConsequences;
            }
            set
            {
                Set(() => HazardConsequences, ref _hazardConsequences, value);
            }
        }
        #endregion

        #region HazardControls
        /// <summary>
        /// Gets or sets the hazard controls.
        /// </summary>
        public string HazardControls
        {
            get
            {
                return _hazardControls;
            }
            set
            {
                Set(() => HazardControls, ref _hazardControls, value);
            }
        }
        #endregion

        #region Serial Number (Entity)
        /// <summary>
        /// Gets or sets the Serial Number (Enitty).
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                Set(() => SerialNumber, ref _serialNumber, value);
            }
        }
        #endregion

        #region Safety Cards Name      
        /// <summary>
        /// Gets or sets the name of the safety cards.
        /// </summary>
        public string SafetyCardsName
        {
            get
            {
                return _safetyCardsName;
            }
            set
            {
                Set(() => SafetyCardsName, ref _safetyCardsName, value);
            }
        }
        #endregion

        #region Operational Manual Name

        /// <summary>
        /// Gets or sets the name of the operational manual.
        /// </summary>
        public string OperationalManualName
        {
            get
            {
                return _operationalManualName;
            }
            set
            {
                Set(() => OperationalManualName, ref _operationalManualName, value);
            }
        }
        #endregion

        #region Work Activity Id
        /// <summary>
        /// Gets or sets the work activity identifier.
        /// </summary>
        public string WorkActivityId
        {
            get
            {
                return _workActivityId;
            }
            set
            {
                Set(() => WorkActivityId, ref _workActivityId, value);
            }
        }
        #endregion

        #region Is Vessel Selected
        /// <summary>
        /// Gets or sets a value indicating whether this instance is vessel selected.
        /// </summary>
        public bool IsVesselSelected
        {
            get
            {
                return _isVesselSelected;
            }
            set
            {
                Set(() => IsVesselSelected, ref _isVesselSelected, value);
            }
        }
        #endregion

        #region Generic Serial No
        /// <summary>
        /// Gets or sets the generic serial no.
        /// </summary>
        public string GenericSerialNo
        {
            get
            {
                return _genericSerialNo;
            }
            set
            {
                Set(() => GenericSerialNo, ref _genericSerialNo, value);
            }
        }
        #endregion

        #region Work Activity Description
        /// <summary>
        /// Gets or sets the work activity description.
        /// </summary>
        public string WorkActivityDescription
        {
            get
            {
                return _workActivityDescription;
            }
            set
            {
                Set(() => WorkActivityDescription, ref _workActivityDescription, value);
            }
        }
        #endregion

        #region Interval
        /// <summary>
        /// Gets or sets the Interval.
        /// </summary>
        public int? Interval
        {
            get
            {
                return _interval;
            }
            set
            {
                Set(() => Interval, ref _interval, value);
            }
        }
        #endregion

        #region Residual Risk
        /// <summary>
        /// Gets or sets the residual risk.
        /// </summary>
        public string ResidualRisk
        {
            get
            {
                return _residualRisk;
            }
            set
            {
                Set(() => ResidualRisk, ref _residualRisk, value);
            }
        }
        #endregion

        #region Last Updated
        /// <summary>
        /// Gets or sets the last updated.
        /// </summary>
        public DateTime? LastUpdated
        {
            get
            {
                return _lastUpdated;
            }
            set
            {
                Set(() => LastUpdated, ref _lastUpdated, value);
            }
        }
        #endregion

        #region Updated By
        /// <summary>
        /// Gets or sets the updated by.
        /// </summary>
        public string UpdatedBy
        {
            get
            {
                return _updatedBy;
            }
            set
            {
                Set(() => UpdatedBy, ref _updatedBy, value);
            }
        }
        #endregion

        #region Is Cargo
        /// <summary>
        /// Gets or sets a value indicating whether this instance is cargo.
        /// </summary>
        public bool IsCargo
        {
            get
            {
                return _isCargo;
            }
            set
            {
                Set(() => IsCargo, ref _isCargo, value);
            }
        }
        #endregion

        #region Is Leisure
        /// <summary>
        /// Gets or sets a value indicating whether this instance is leisure.
        /// </summary>
        public bool IsLeisure
        {
            get
            {
                return _isLeisure;
            }
            set
            {
                Set(() => IsLeisure, ref _isLeisure, value);
            }
        }
        #endregion

        #region Is All Vessels
        /// <summary>
        /// Gets or sets a value indicating whether this instance is all vessels.
        /// </summary>
        public bool IsAllVessels
        {
            get
            {
                return _isAllVessels;
            }
            set
            {
                Set(() => IsAllVessels, ref _isAllVessels, value);
            }
        }
        #endregion

        #region Grav Id
        /// <summary>
        /// Gets or sets the grav identifier.
        /// </summary>
        public string GRAVId
        {
            get
            {
                return _gRAVId;
            }
            set
            {
                Set(() => GRAVId, ref _gRAVId, value);
            }
        }
        #endregion

        #region    Risk Color
        /// <summary>
        /// Gets or sets the color of the risk.
        /// </summary>
        public KPI RiskColor
        {
            get
            {
                return _riskColor;
            }
            set
            {
                Set(() => RiskColor, ref _riskColor, value);
            }
        }
        #endregion

        #region  Trip Report Properties

        #region Activity Description

        /// <summary>
        /// Gets or sets the activity description.
        /// </summary>
        public string ActivityDescription
        {
            get
            {
                return _activityDescription;
            }
            set
            {
                Set(() => ActivityDescription, ref _activityDescription, value);
            }
        }

        #endregion
        #region Action

        /// <summary>
        /// Gets or sets the action.
        /// </summary>
        public string Action
        {
            get
            {
                return _action;
            }
            set
            {
                Set(() => Action, ref _action, value);
            }
        }

        #endregion
        #region Audit Date

        /// <summary>
        /// Gets or sets the audit date.
        /// </summary>
        public DateTime? AuditDate
        {
            get
            {
                return _auditDate;
            }
            set
            {
                Set(() => AuditDate, ref _auditDate, value);
            }
        }

        #endregion
        #region Audit By

        /// <summary>
        /// Gets or sets the audit by.
        /// </summary>
        public string AuditBy
        {
            get
            {
                return _auditBy;
            }
            set
            {
                Set(() => AuditBy, ref _auditBy, value);
            }
        }

        #endregion
        #region Audit Description

        /// <summary>
        /// Gets or sets the audit description.
        /// </summary>
        public string AuditDescription
        {
            get
            {
                return _auditDescription;
            }
            set
            {
                Set(() => AuditDescription, ref _auditDescription, value);
            }
        }

        #endregion

        #region New Value

        /// <summary>
        /// Gets or sets the new value.
        /// </summary>
        public string NewValue
        {
            get
            {
                return _newValue;
            }
            set
            {
                Set(() => NewValue, ref _newValue, value);
            }
        }

        #endregion

        #region Old Value

        /// <summary>
        /// Gets or sets the old value.
        /// </summary>
        public string OldValue
        {
            get
            {
                return _oldValue;
            }
            set
            {
                Set(() => OldValue, ref _oldValue, value);
            }
        }
        #endregion       

        #endregion	 
    
        #region Attachments
        /// <summary>
        /// Gets or sets the attachments.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }
        #endregion

        #region Mapped Vessel Types
        /// <summary>
        /// Gets or sets the mapped vessel types
        /// </summary>
        public List<DummyEntity> MappedVesselTypes
        {
            get
            {
                return _mappedVesselTypes;
            }
            set
            {
                Set(() => MappedVesselTypes, ref _mappedVesselTypes, value);
            }
        }
        #endregion

        #region Mapped Fleet
        /// <summary>
        /// Gets or sets the mapped fleet
        /// </summary>
        public List<DummyEntity> MappedFleet
        {
            get
            {
                return _mappedFleet;
            }
            set
            {
                Set(() => MappedFleet, ref _mappedFleet, value);
            }
        }
        #endregion

        #region Company
        /// <summary>
        /// Gets or sets the company
        /// </summary>
        public string Company
        {
            get
            {
                return _company;
            }
            set
            {
                Set(() => Company, ref _company, value);
            }
        }
        #endregion

        #region Fleet
        /// <summary>
        /// Gets or sets the fleet.
        /// </summary>        
        public string Fleet
        {
            get
            {
                return _fleet;
            }
            set
            {
                Set(() => Fleet, ref _fleet, value);
            }
        }
        #endregion

        #region  Vessel Type
        /// <summary>
        /// Gets or sets the type of the vessel.
        /// </summary>
        public string VesselType
        {
            get
            {
                return _vesselType;
            }
            set
            {
                // The qualifier "this." makes no difference; it names the same property as the
                // other setters do.
                Set(() => this.VesselType, ref _vesselType, value);
            }
        }
        #endregion

        #region Is Mapped Vessel Type
        /// <summary>
        /// Gets or sets a value indicating whether this instance is mapped vessel type.
        /// </summary>
        public bool IsMappedVesselType
        {
            get
            {
                return _isMappedVesselType;
            }
            set
            {
                Set(() => IsMappedVesselType, ref _isMappedVesselType, value);
            }
        }
        #endregion      

        #region Is Drill
        /// <summary>
        /// Gets or sets a value indicating whether this instance is Drill.
        /// </summary>
        public bool IsDrill
        {
            get
            {
                return _isDrill;
            }
            set
            {
                Set(() => IsDrill, ref _isDrill, value);
            }
        }
        #endregion

        #region Group Name
        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                Set(() => GroupName, ref _groupName, value);
            }
        }
        #endregion

        #region Category Name
        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        public string CategoryName
        {
            get
            {
                return _categoryName;
            }
            set
            {
                Set(() => CategoryName, ref _categoryName, value);
            }
        }
        #endregion

        #region Category
        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        public string Category
        {
            get
            {
                return _category;
            }
            set
            {
                Set(() => Category, ref _category, value);
            }
        }
        #endregion

        #region Group
        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        public string Group
        {
            get
            {
                return _group;
            }
            set
            {
                Set(() => Group, ref _group, value);
            }
        }
        #endregion

        #region Title
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                Set(() => Title, ref _title, value);
            }
        }
        #endregion

        #region Recmd Interval
        /// <summary>
        /// Gets or sets the Recmd Interval.
        /// </summary>
        public string RecmdInterval
        {
            get
            {
                return _recmdInterval;
            }
            set
            {
                Set(() => RecmdInterval, ref _recmdInterval, value);
            }
        }
        #endregion

        #region Is Vessel Type
        /// <summary>
        /// bool flag - is vessel type
        /// </summary>
        public bool? IsVesselType
        {
            get
            {
                return _isVesselType;
            }
            set
            {
                // Nullable, so it has three states. Null means the flag was not set, which is
                // different from false.
                Set(() => IsVesselType, ref _isVesselType, value);
            }
        }
        #endregion

        #region Is Critical
        /// <summary>
        /// Gets or sets a value indicating whether this instance is critical.
        /// </summary>
        public bool IsCritical
        {
            get
            {
                return _isCritical;
            }
            set
            {
                Set(() => IsCritical, ref _isCritical, value);
            }
        }
        #endregion

        #region Type
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set { Set(() => Type, ref _type, value); }
        }
        #endregion

        #region Drill Description
        /// <summary>
        /// Gets or sets the drill description.
        /// </summary>
        public string DrillDescription
        {
            get { return _drillDescription; }
            set { Set(() => DrillDescription, ref _drillDescription, value); }
        }
        #endregion

        #region Is Standing Drill
        /// <summary>
        /// Gets or sets a value indicating whether this instance is standing drill.
        /// </summary>
        public bool IsStandingDrill
        {
            get { return _isStandingDrill; }
            set { Set(() => IsStandingDrill, ref _isStandingDrill, value); }
        }
        #endregion

        #region Group Id     
        /// <summary>
        /// Gets or sets the group identifier.
        /// </summary>
        public string GroupId
        {
            get { return _groupId; }
            set { Set(() => GroupId, ref _groupId, value); }
        }
        #endregion

        #region Unit     
        /// <summary>
        /// Gets or sets the unit
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { Set(() => Unit, ref _unit, value); }
        }
        #endregion

        #region IsSelected
        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DummyEntity"/> class.
        /// </summary>
        public DummyEntity()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DummyEntity"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public DummyEntity(INavigationContext context) : base(context)
        {
            #region Variables
            #region Attachments
            // In this class Attachments is always null at this point; the check only guards
            // against setup done earlier in the base construction.
            if (Attachments == null)
            {
                // A new attachment parameter object is created for each entity, so attachment
                // lists are not shared between entities.
                Attachments = new DocumentDetailCollectionViewModel(NavigationContext, new Common.ModuleNavigation.Common.AttachmentParameters());
            }
            #endregion
            #endregion
        }
        #endregion

        #region Methods

        #region Public Methods
        /// <summary>
        /// Organizes the child.
        /// </summary>
        /// <param name="componentId">The component identifier.</param>
        /// <param name="components">The components.</param>
        public void GetChildComponents(string componentId, SpecialisedObservableCollection<DummyEntity> components)
        {
            // Turns the flat list into a tree below componentId. A null or empty list returns at
            // once and leaves ChildComponents unchanged.
            if (components != null && components.Any())
            {
                #region Variables
                // A component whose ParentId equals its own ComponentId is left out, so it is
                // never listed as its own child. Example: with A(parent none), B(parent A) and
                // C(parent B), calling this for A gives [B].
                List<DummyEntity> result = components.Where(x => x.ParentId == componentId && (x.ComponentId != componentId)).ToList();
                #endregion

                #region Process
                // Where is never null, so only the emptiness check matters. When there are no
                // children, any earlier ChildComponents value is kept rather than cleared.
                if (result != null && result.Any())
                {
                    #region Set child Components
                    // Each call builds a new collection. Calling it again replaces the earlier
                    // children instead of appending to them.
                    ChildComponents = new SpecialisedObservableCollection<DummyEntity>(result.ToList());
                    #endregion

                    #region Map Child Components

                    foreach (var child in ChildComponents)
                    {
                        // Recurses once per child, using the same flat list. The children are the
                        // very instances from components, so the tree shares objects with that
                        // list. In the example above, B then receives [C].
                        child.GetChildComponents(child.ComponentId, components);
                    }
                    #endregion
                }
                #endregion
            }
        }

        #endregion

        #region Base Class Method
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            #region Variables
            // Only this level is cleaned. The children are removed from the collection but their
            // own Cleanup is not called here.
            if (ChildComponents != null)
            {
                // Clear raises a collection reset for bound views before the reference is dropped.
                ChildComponents.Clear();
                ChildComponents = null;
            }
            #endregion
            // The base cleanup runs after the child collection has been released.
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
