/*
 * Gives an incident report entity its links to single related records, names for its related
 * members, and the checks that run just before a save. Each link setter works one way while the
 * entity is being deserialized and another way otherwise. On a save, OnBeforeEntitySave stamps the
 * audit fields unless ByPassAutoAuditing is set. It then runs ValidateThis and throws if any field
 * error is recorded. Last, it may generate a string primary key for a new entity. Validation
 * rules, the valid flag and the field error collection are shared state among ValidateThis,
 * IsValidEntity and SetRelatedEntityFieldError.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    public partial class IncManReportEntity : CommonEntityBase
    {
        /// <summary>
        /// String constants, each equal to a related-member name of this entity, so callers can
        /// name a relation without typing the literal.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string IncManSeverity = "IncManSeverity";
            public static readonly string Charter = "Charter";
            public static readonly string Vessel = "Vessel";
            public static readonly string VoyageLeisure = "VoyageLeisure";
            public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
            public static readonly string CrewPersonalDetailsTempAreaSupervisor = "CrewPersonalDetailsTempAreaSupervisor";
            public static readonly string CrewPersonalDetailsTempObsraisedBy = "CrewPersonalDetailsTempObsraisedBy";
            public static readonly string CrewPersonalDetailsTempReportedTo = "CrewPersonalDetailsTempReportedTo";
            public static readonly string IncManAuditLogs = "IncManAuditLogs";
            public static readonly string IncManDetConditions = "IncManDetConditions";
            public static readonly string IncManDetIncReportInjuredParties = "IncManDetIncReportInjuredParties";
            public static readonly string IncManDetIncReportWitnesses = "IncManDetIncReportWitnesses";
            public static readonly string IncManEvaluations = "IncManEvaluations";
            public static readonly string IncManHazoccAttributeDetails = "IncManHazoccAttributeDetails";
            public static readonly string IncManReportRules = "IncManReportRules";
            public static readonly string IncManReportVisits = "IncManReportVisits";
            public static readonly string MedManReports = "MedManReports";
            public static readonly string CrewMedicalHistories = "CrewMedicalHistories";
            public static readonly string IncManClassification = "IncManClassification";
            public static readonly string IncManDetAccReports = "IncManDetAccReports";
            public static readonly string IncManDetIncReports = "IncManDetIncReports";
            public static readonly string IncManDetPassAccReports = "IncManDetPassAccReports";
            public static readonly string IncManReportType = "IncManReportType";
            public static readonly string IncManStatus = "IncManStatus";
            public static readonly string UserDetail = "UserDetail";
            /// <summary>
            /// UserDetail and UserDetail1 are two separate relations to the same target type, told
            /// apart only by these names.
            /// </summary>
            public static readonly string UserDetail1 = "UserDetail1";
            public static readonly string Port = "Port";
            public static readonly string Vesparticular = "Vesparticular";
        }

        #region Class Member Declarations
        /// <summary>
        /// Backing field for IncManSeverity; it holds the related instance or null.
        /// </summary>
        private IncManSeverityEntity _incManSeverity;
        #endregion

        #region Related Entity and Custom code
        /// <summary> Gets / sets related entity of type 'IncManSeverityEntity' which has a 1:n relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual IncManSeverityEntity IncManSeverity
        {
            get { return _incManSeverity; }
            set
            {
                // While the entity is being deserialized, only the local link is wired up, with no
                // change tracking through the navigator helper.
                if(IsDeserializing)
                {
                    SetupSyncIncManSeverity(value);
                }
                else
                {
                    // Outside deserialization the helper updates both sides: it is given
                    // "IncManReports", the name of the collection on the severity entity, and the
                    // current value, so it can detach this report from the old owner and attach it
                    // to the new one.
                    SetSingleRelatedEntityNavigator(value, "IncManReports", "IncManSeverity", _incManSeverity, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CharterEntity' which has a 1:n relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CharterEntity Charter
        {
            // Same pattern as IncManSeverity, with the Charter side keeping this report in its
            // "IncManReports" collection.
            get { return _charter; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncCharter(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "IncManReports", "Charter", _charter, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'VesselEntity' which has a 1:n relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual VesselEntity Vessel
        {
            get { return _vessel; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncVessel(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "IncManReports", "Vessel", _vessel, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'VoyageLeisureEntity' which has a 1:n relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual VoyageLeisureEntity VoyageLeisure
        {
            get { return _voyageLeisure; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncVoyageLeisure(value);
                }
                else
                {
                    // The name on the VoyageLeisure side is "IncManReport", not "IncManReports";
                    // this string must match that entity's member name or the navigator cannot
                    // sync both sides.
                    SetSingleRelatedEntityNavigator(value, "IncManReport", "VoyageLeisure", _voyageLeisure, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has a 1:n relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
        {
            get { return _crewPersonalDetailsTemp; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncCrewPersonalDetailsTemp(value);
                }
                else
                {
                    // Four properties point at CrewPersonalDetailsTempEntity, and each passes a
                    // different name for the member on the crew side, so a crew record can be
                    // linked in several roles at once.
                    SetSingleRelatedEntityNavigator(value, "IncManReports", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has a 1:n relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTempAreaSupervisor
        {
            get { return _crewPersonalDetailsTempAreaSupervisor; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncCrewPersonalDetailsTempAreaSupervisor(value);
                }
                else
                {
                    // The "IncManReportsAreaSupervisor" name keeps this link apart from the plain
                    // CrewPersonalDetailsTemp link to the same entity type.
                    SetSingleRelatedEntityNavigator(value, "IncManReportsAreaSupervisor", "CrewPersonalDetailsTempAreaSupervisor", _crewPersonalDetailsTempAreaSupervisor, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has a 1:n relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTempObsraisedBy
        {
            get { return _crewPersonalDetailsTempObsraisedBy; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncCrewPersonalDetailsTempObsraisedBy(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "IncManReportsObsraisedBy", "CrewPersonalDetailsTempObsraisedBy", _crewPersonalDetailsTempObsraisedBy, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has a 1:n relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTempReportedTo
        {
            get { return _crewPersonalDetailsTempReportedTo; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncCrewPersonalDetailsTempReportedTo(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "IncManReportsReportedTo", "CrewPersonalDetailsTempReportedTo", _crewPersonalDetailsTempReportedTo, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewMedicalHistoryEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual CrewMedicalHistoryEntity CrewMedicalHistories
        {
            // Each property from here down uses a longer setter than the 1:n ones: it handles null
            // and replacement by hand instead of calling SetSingleRelatedEntityNavigator.
            get { return _crewMedicalHistories; }
            set
            {
                // Deserialization rebuilds the link in both directions. The local field is set
                // first, then the related entity is told to point back at this report.
                if(IsDeserializing)
                {
                    SetupSyncCrewMedicalHistories(value);
                    // "IncManReport" is the member name on the CrewMedicalHistory side that refers
                    // back to this report.
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    // Assigning null detaches whatever entity is currently linked.
                    if(value==null)
                    {
                        // The old state is captured before the desetup call, because that call
                        // clears the field, and the check afterwards would then always see null.
                        bool didEntityChange = (_crewMedicalHistories != null);
                        DesetupSyncCrewMedicalHistories(true, true);
                        if(didEntityChange)
                        {
                            // The change event fires only when something was really removed.
                            // Setting null on an empty link raises nothing.
                            OnPropertyChanged("CrewMedicalHistories");
                        }
                    }
                    else
                    {
                        // Reference comparison. Assigning the instance that is already linked does
                        // nothing, so no resync or event is repeated.
                        if(_crewMedicalHistories !=value)
                        {
                            // The new entity is first told to point back at this report, and then
                            // the local field and its sync are set up.
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncCrewMedicalHistories(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'IncManClassificationEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual IncManClassificationEntity IncManClassification
        {
            get { return _incManClassification; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncIncManClassification(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_incManClassification != null);
                        // Same detach pattern as CrewMedicalHistories. The field is read before
                        // the desetup call so the event reflects a real removal.
                        DesetupSyncIncManClassification(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("IncManClassification");
                        }
                    }
                    else
                    {
                        if(_incManClassification !=value)
                        {
                            // The back reference goes to the classification's "IncManReport"
                            // member before the local field is set.
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncIncManClassification(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'IncManDetAccReportEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual IncManDetAccReportEntity IncManDetAccReports
        {
            get { return _incManDetAccReports; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncIncManDetAccReports(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_incManDetAccReports != null);
                        DesetupSyncIncManDetAccReports(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("IncManDetAccReports");
                        }
                    }
                    else
                    {
                        if(_incManDetAccReports !=value)
                        {
                            // The accident report detail is linked back through "IncManReport", in
                            // the same order as the other 1:1 setters.
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncIncManDetAccReports(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'IncManDetIncReportEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual IncManDetIncReportEntity IncManDetIncReports
        {
            get { return _incManDetIncReports; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncIncManDetIncReports(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_incManDetIncReports != null);
                        DesetupSyncIncManDetIncReports(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("IncManDetIncReports");
                        }
                    }
                    else
                    {
                        if(_incManDetIncReports !=value)
                        {
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncIncManDetIncReports(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'IncManDetPassAccReportEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual IncManDetPassAccReportEntity IncManDetPassAccReports
        {
            get { return _incManDetPassAccReports; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncIncManDetPassAccReports(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_incManDetPassAccReports != null);
                        DesetupSyncIncManDetPassAccReports(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("IncManDetPassAccReports");
                        }
                    }
                    else
                    {
                        if(_incManDetPassAccReports !=value)
                        {
                            // Passenger accident detail follows the same order: back reference
                            // first, then local sync.
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncIncManDetPassAccReports(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'IncManReportTypeEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual IncManReportTypeEntity IncManReportType
        {
            get { return _incManReportType; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncIncManReportType(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_incManReportType != null);
                        DesetupSyncIncManReportType(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("IncManReportType");
                        }
                    }
                    else
                    {
                        if(_incManReportType !=value)
                        {
                            // The report type link uses the same back-reference name,
                            // "IncManReport".
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncIncManReportType(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'IncManStatusEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual IncManStatusEntity IncManStatus
        {
            get { return _incManStatus; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncIncManStatus(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_incManStatus != null);
                        DesetupSyncIncManStatus(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("IncManStatus");
                        }
                    }
                    else
                    {
                        if(_incManStatus !=value)
                        {
                            // The status link uses the same back-reference name, "IncManReport".
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncIncManStatus(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'UserDetailEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual UserDetailEntity UserDetail
        {
            get { return _userDetail; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncUserDetail(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_userDetail != null);
                        DesetupSyncUserDetail(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("UserDetail");
                        }
                    }
                    else
                    {
                        if(_userDetail !=value)
                        {
                            // The first UserDetail relation is linked back through the
                            // "IncManReport" member of the user entity.
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncUserDetail(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'UserDetailEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual UserDetailEntity UserDetail1
        {
            get { return _userDetail1; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncUserDetail1(value);
                    // The second user relation uses "IncManReport1" on the user side, so the two
                    // user links never overwrite each other's back reference.
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport1");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_userDetail1 != null);
                        DesetupSyncUserDetail1(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("UserDetail1");
                        }
                    }
                    else
                    {
                        if(_userDetail1 !=value)
                        {
                            // The back reference goes through "IncManReport1" here too, matching
                            // the deserialization branch above.
                            value.SetRelatedEntity(this, "IncManReport1");
                            SetupSyncUserDetail1(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'PortEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual PortEntity Port
        {
            get { return _port; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncPort(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_port != null);
                        DesetupSyncPort(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("Port");
                        }
                    }
                    else
                    {
                        if(_port !=value)
                        {
                            // The Port link uses the same back-reference name, "IncManReport".
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncPort(value);
                        }
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'VesparticularEntity' which has a 1:1 relation with this entity (which is the 'n' side).</summary>
        [System.ComponentModel.Browsable(false)]
        public virtual VesparticularEntity Vesparticular
        {
            get { return _vesparticular; }
            set
            {
                if(IsDeserializing)
                {
                    SetupSyncVesparticular(value);
                    CallSetRelatedEntityDuringDeserialization(value, "IncManReport");
                }
                else
                {
                    if(value==null)
                    {
                        bool didEntityChange = (_vesparticular != null);
                        DesetupSyncVesparticular(true, true);
                        if(didEntityChange)
                        {
                            OnPropertyChanged("Vesparticular");
                        }
                    }
                    else
                    {
                        if(_vesparticular !=value)
                        {
                            // The Vesparticular link uses the same back-reference name,
                            // "IncManReport".
                            value.SetRelatedEntity(this, "IncManReport");
                            SetupSyncVesparticular(value);
                        }
                    }
                }
            }
        }

        /// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field. </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return  InheritanceHierarchyType.None;} } 

        /// <summary>Returns true if this is a subtype.</summary>
        protected override bool LLBLGenProIsSubType { get { return  false;} } 

        /// <summary>Returns the EntityType assigned to this Entity. Only used for TargetPerEntity Hierarchies</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity; } } 

		#endregion

        #region Custom Entity code

        /// <summary>
        /// Initialization hook. It adds nothing beyond the base behaviour.
        /// </summary>
        protected override void OnInitialized()
         {
            base.OnInitialized();
            
        }



        #endregion

        #region Custom CommonEntity Code

        /// <summary>
        /// Raised only when IsValidEntity actually flips between true and false.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Holds the result of the most recent ValidateThis run. Setting it to the value it already
        /// has raises no event.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    // The null check skips the raise when no handler is attached.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every registered rule and records each failure as a field error. It then derives
        /// validity from the whole error collection, so errors added through
        /// SetRelatedEntityFieldError count as well.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // Each rule's Value is invoked and returns an error message. A null or empty
                // string means the rule passed.
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The rule's Key is the field the message is attached to. For example, a rule
                    // keyed "Vessel" that returns "Required" stores "Required" against "Vessel".
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising the property change lets bound views pick up the new field error.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Valid means no recorded field errors of any kind. With rules A returning "" and B
            // returning "Missing date", B's error is recorded, the count is 1, and the result is
            // false.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Injects the necessary audit fields on the entity OnSave.
        /// </summary>
        private void SetAuditFields()
		{
		    // The current-user service is resolved from the global service locator each time the
		    // method runs.
		    var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit columns are found by name suffix, not by fixed field names, so any field
            // ending in one of the four suffixes is stamped.
            var fieldNames = Fields.GetFieldNames();
            foreach (string field in fieldNames)
            {
                // Created fields are written only for an entity that has not been saved yet.
                // Updated fields are written on every save.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                          // A null user id leaves the CreatedBy field as it was instead of
                          // overwriting it with null.
                          if ( currentUserService.GetCurrentUser().UserId != null)
                            this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                // For an existing entity, a field such as "ReportUpdatedBy" is set to the current
                // user id, while "ReportCreatedBy" is left untouched.
                if (field.EndsWith("UpdatedBy"))
                {
                      if ( currentUserService.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                }
                // The UpdatedOn stamp is written on every save, new or existing, whatever the user
                // id is.
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
		}

        /// <summary>
        /// Set to true to disable auto auditing saving.
        /// </summary>
        public Boolean ByPassAutoAuditing
        {
            // Defaults to false, so audit stamping runs on every save unless a caller sets this
            // first.
            get;
            set;
        }

        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first. The audit fields, validation and key generation below all
            // happen after it.
            base.OnBeforeEntitySave();
            // Stamping comes before validation, so the rules see the audit values this save will
            // write.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation stops the save by throwing. The key generation below is then
            // never reached for invalid data.
            if (!ValidateThis())
            {
                var validationError = new StringBuilder();
                // The error collection can be null, and the loop is skipped in that case.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorPair in DataErrorInfoErrorsPerField)
                    {
                        // Each field's error goes on its own line after the fixed lead-in message.
                        validationError.Append(Environment.NewLine);
                        validationError.Append(errorPair.Value);
                    }
                }

                // The entity is passed to the exception so a handler can inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationError.ToString(), this);
            }
            // Keys are generated only for new entities. An existing entity keeps its stored key.
            if (this.IsNew)
            {
                // Only a single-column key is handled. A composite key is never generated here.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    //Auto Generate Primary Key
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only a null key triggers generation. A key the caller already set, even
                        // an empty string, is kept.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it returns false, the key stays null.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string route = keyGenerator.GeneratePrimaryKey(this);
                                // The generated string is written into the key field before the
                                // base save goes on.
                                this.PrimaryKeyFields[0].CurrentValue = route;
                            }
                        }
                    }
                }
            }
        }       

        /// <summary>
        /// Lets outside code record an error against a field, for example one about a related
        /// entity. Because IsValidEntity reads the whole error collection, that error also makes
        /// the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(String fieldname, String result)
        {
            // The error is stored under the given field name and the change is announced, the same
            // way a failing rule in ValidateThis is handled.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion
    }
}
