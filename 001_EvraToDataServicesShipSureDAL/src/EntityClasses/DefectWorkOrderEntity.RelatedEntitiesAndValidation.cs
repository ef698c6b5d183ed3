using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrder'.<br/><br/></summary>
	public partial class DefectWorkOrderEntity : CommonEntityBase
	{
		#region Class Property Declarations
		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get { return _accountMaster; }
			// While deserializing, only the local reference is set up; otherwise the framework's
			// navigator also updates the DefectWorkOrders collection on the other side.
			set { if(base.IsDeserializing) { SetupSyncAccountMaster(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "AccountMaster", _accountMaster, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set { if(base.IsDeserializing) { SetupSyncCrewRank(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "CrewRank", _crewRank, true); } }
		}

		/// <summary> Gets / sets related entity of type 'CurrencyEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get { return _currency; }
			set { if(base.IsDeserializing) { SetupSyncCurrency(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "Currency", _currency, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup
		{
			get { return _defectAttributeLookup; }
			set { if(base.IsDeserializing) { SetupSyncDefectAttributeLookup(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "DefectAttributeLookup", _defectAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup_
		{
			get { return _defectAttributeLookup_; }
			// Each DefectAttributeLookup navigator pairs with its own reverse collection name on
			// the lookup entity, and the two must stay matched for the relations to sync.
			set { if(base.IsDeserializing) { SetupSyncDefectAttributeLookup_(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders_", "DefectAttributeLookup_", _defectAttributeLookup_, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup__
		{
			get { return _defectAttributeLookup__; }
			set { if(base.IsDeserializing) { SetupSyncDefectAttributeLookup__(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders__", "DefectAttributeLookup__", _defectAttributeLookup__, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup1
		{
			get { return _defectAttributeLookup1; }
			set { if(base.IsDeserializing) { SetupSyncDefectAttributeLookup1(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders1", "DefectAttributeLookup1", _defectAttributeLookup1, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup2
		{
			get { return _defectAttributeLookup2; }
			set { if(base.IsDeserializing) { SetupSyncDefectAttributeLookup2(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders2", "DefectAttributeLookup2", _defectAttributeLookup2, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup3
		{
			get { return _defectAttributeLookup3; }
			set { if(base.IsDeserializing) { SetupSyncDefectAttributeLookup3(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders3", "DefectAttributeLookup3", _defectAttributeLookup3, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DefectAttributeLookupEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectAttributeLookupEntity DefectAttributeLookup4
		{
			get { return _defectAttributeLookup4; }
			set { if(base.IsDeserializing) { SetupSyncDefectAttributeLookup4(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders4", "DefectAttributeLookup4", _defectAttributeLookup4, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PpmJobLayoutEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmJobLayoutEntity PpmJobLayout
		{
			get { return _ppmJobLayout; }
			set { if(base.IsDeserializing) { SetupSyncPpmJobLayout(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "PpmJobLayout", _ppmJobLayout, true); } }
		}

		/// <summary> Gets / sets related entity of type 'ProjectEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProjectEntity Project
		{
			get { return _project; }
			set { if(base.IsDeserializing) { SetupSyncProject(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "Project", _project, true); } }
		}

		/// <summary> Gets / sets related entity of type 'RiskAssessmentAreaEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RiskAssessmentAreaEntity RiskAssessmentArea
		{
			get { return _riskAssessmentArea; }
			set { if(base.IsDeserializing) { SetupSyncRiskAssessmentArea(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "RiskAssessmentArea", _riskAssessmentArea, true); } }
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set { if(base.IsDeserializing) { SetupSyncPosAttributeLookup(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "PosAttributeLookup", _posAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'SystemAreaSubCategoryEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SystemAreaSubCategoryEntity SystemAreaSubCategory
		{
			get { return _systemAreaSubCategory; }
			set { if(base.IsDeserializing) { SetupSyncSystemAreaSubCategory(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "SystemAreaSubCategory", _systemAreaSubCategory, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesparticularEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set { if(base.IsDeserializing) { SetupSyncVesparticular(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "Vesparticular", _vesparticular, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(base.IsDeserializing) { SetupSyncVessel(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "Vessel", _vessel, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselComponentEntity' which has to be handled as a single related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set { if(base.IsDeserializing) { SetupSyncVesselComponent(value); }
				else { base.SetSingleRelatedEntityNavigator(value, "DefectWorkOrders", "VesselComponent", _vesselComponent, true); } }
		}

		/// <summary> Gets / sets related entity of type 'DefectReportWorkOrderEntity' which has a 1:1 relation with this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DefectReportWorkOrderEntity DefectReportWorkOrders
		{
			get { return _defectReportWorkOrders; }
			// During deserialization the other end is wired through the framework's
			// deserialization call instead of SetRelatedEntity, because the object graph is still
			// only partly built.
			set { if(base.IsDeserializing) { SetupSyncDefectReportWorkOrders(value); base.CallSetRelatedEntityDuringDeserialization((IEntity2)value, "DefectWorkOrder"); }
				else
				{
					if(value==null)
					{
						// The property-changed notification is raised only if a related entity was
						// actually removed, so assigning null when nothing is linked raises no
						// event.
						bool otherEnd = (_defectReportWorkOrders != null);
						DesetupSyncDefectReportWorkOrders(true, true);
						if(otherEnd) { OnPropertyChanged("DefectReportWorkOrders"); }
					}
					else
					{
						// Assigning the instance already linked is a no-op, which keeps the other
						// side's back-reference from being set again.
						if(_defectReportWorkOrders != value)
						{
							((IEntity2)value).SetRelatedEntity(this, "DefectWorkOrder");
							SetupSyncDefectReportWorkOrders(value);
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'WorkOrderEntity' which has a 1:n relation with this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual WorkOrderEntity WorkOrder
		{
			get { return _workOrder; }
			// The reverse navigator name here is plural because this is the many side of the
			// WorkOrder relation, unlike the 1:1 DefectReportWorkOrders link.
			set { if(base.IsDeserializing) { SetupSyncWorkOrder(value); base.CallSetRelatedEntityDuringDeserialization((IEntity2)value, "DefectWorkOrders"); }
				else
				{
					if(value==null)
					{
						bool otherEnd = (_workOrder != null);
						DesetupSyncWorkOrder(true, true);
						if(otherEnd) { OnPropertyChanged("WorkOrder"); }
					}
					else
					{
						if(_workOrder != value)
						{
							((IEntity2)value).SetRelatedEntity(this, "DefectWorkOrders");
							SetupSyncWorkOrder(value);
						}
					}
				}
			}
		}
		#endregion
		
		#region Custom Entity code
		
		/// <summary>
		/// Gets the inheritance type of this entity.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>
		/// Returns true if this entity is a subtype in an inheritance structure. 
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>
		/// Gets the type of this entity, as a number. Mainly for framework internal usage.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// The framework uses this number to identify the entity type; it must stay unique
			// among the entity types and must not change.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity; }
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Will be called when initialization of this instance is done and the instance is ready for usage. Override this method
		/// if you want to perform additional actions after initialization, instead of overriding the constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised when the IsValid flag is changed on this component
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Is entity valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually changes; setting the
				// same value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is read from the event twice, so a handler removed between the
					// check and the call on another thread can cause a null reference.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Applies the developer validation rules to the fields and updates the validity of the entity.
		/// </summary>
		public bool ValidateThis()
		{
			//Validata anything that that the developer has implemented
			foreach (var rule in _validationRules)
			{
				// Each rule returns an error message, or null or empty for a pass. Rules that pass
				// do not clear an error set by an earlier run, so a field stays in error until its
				// error is removed some other way.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from every recorded field error, not only the ones the rules just
			// set, so errors from SetRelatedEntityFieldError or earlier runs also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields based on what the entity has
		/// </summary>
		private void SetAuditFields()
		{
			var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();

			//Only update the modified or created fields
			foreach (var fld in Fields.GetFieldNames())
			{
				//New entity
				if (IsNew)
				{
					// The current user is fetched again for every matching field; when UserId is
					// null the CreatedBy field is left with whatever value it already held.
					if (fld.EndsWith("CreatedBy") && contextService.GetCurrentUser().UserId != null)
					{
						Fields[fld].CurrentValue = contextService.GetCurrentUser().UserId;
					}

					if (fld.EndsWith("CreatedOn"))
					{
						// Timestamps use local server time, not UTC, so CreatedOn and UpdatedOn
						// follow the clock and time zone of the machine doing the save.
						Fields[fld].CurrentValue = System.DateTime.Now;
					}
				}

				//Existing Record
				if (fld.EndsWith("UpdatedBy") && contextService.GetCurrentUser().UserId != null)
				{
					Fields[fld].CurrentValue = contextService.GetCurrentUser().UserId;
				}

				if (fld.EndsWith("UpdatedOn"))
				{
					Fields[fld].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets and Sets if automatic auditing should apply
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Validate our data
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation so that rules checking them see the
			// values that will be saved. Setting ByPassAutoAuditing leaves every audit field
			// exactly as the caller set it.
			if (!ByPassAutoAuditing)
			{
				//Update audit fields before we validate the entity
				SetAuditFields(); 
			}

			// validate the records
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldName in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldName.Value);
					}
				}

			// The message lists one error per line, in the order the error collection yields them;
			// the entity itself goes with the exception so callers can inspect its field errors.
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors,this);
			}

			//Generate Primary Key
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						// The generator decides per entity whether the standard key format
						// applies; when it does not, the key stays null and the save goes ahead
						// with that value.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = primaryKey;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the error on the entity
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error raised by related-entity checks; it is counted by the next
			// ValidateThis call and so blocks the save.
			SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		/// <summary>
		/// Names of the related members of this entity
		/// </summary>
		public static class MemberNames
		{
			public static readonly string AccountMaster = "AccountMaster";
			
			public static readonly string CrewRank = "CrewRank";
			
			public static readonly string Currency = "Currency";
			
			public static readonly string DefectAttributeLookup = "DefectAttributeLookup";
			
			public static readonly string DefectAttributeLookup_ = "DefectAttributeLookup_";
			
			public static readonly string DefectAttributeLookup__ = "DefectAttributeLookup__";
			
			public static readonly string DefectAttributeLookup1 = "DefectAttributeLookup1";
			
			public static readonly string DefectAttributeLookup2 = "DefectAttributeLookup2";
			
			public static readonly string DefectAttributeLookup3 = "DefectAttributeLookup3";
			
			public static readonly string DefectAttributeLookup4 = "DefectAttributeLookup4";
			
			public static readonly string PpmJobLayout = "PpmJobLayout";
			
			public static readonly string Project = "Project";
			
			public static readonly string RiskAssessmentArea = "RiskAssessmentArea";
			
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			
			public static readonly string SystemAreaSubCategory = "SystemAreaSubCategory";
			
			public static readonly string Vesparticular = "Vesparticular";
			
			public static readonly string Vessel = "Vessel";
			
			public static readonly string VesselComponent = "VesselComponent";
			
			public static readonly string DefectActionTakens = "DefectActionTakens";
			
			public static readonly string DefectAuditLogs = "DefectAuditLogs";
			
			public static readonly string DefectTaskWorkOrders = "DefectTaskWorkOrders";
			
			public static readonly string DefectWorkOrderAccessoryWorks = "DefectWorkOrderAccessoryWorks";
			
			public static readonly string DefectWorkOrderCocDetails = "DefectWorkOrderCocDetails";
			
			public static readonly string DefectWorkOrderDocuments = "DefectWorkOrderDocuments";
			
			public static readonly string DefectWorkOrderRelatedJobs = "DefectWorkOrderRelatedJobs";
			
			public static readonly string DefectWorkOrderRequisitions = "DefectWorkOrderRequisitions";
			
			public static readonly string DefectWorkOrderRescheduleds = "DefectWorkOrderRescheduleds";
			
			public static readonly string DefectWorkOrderSpecificationDetails = "DefectWorkOrderSpecificationDetails";
			
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			
			public static readonly string FindingActions = "FindingActions";
			
			public static readonly string InspectionActionLogs = "InspectionActionLogs";
			
			public static readonly string InspectionFindings = "InspectionFindings";
			
			public static readonly string DefectReportWorkOrders = "DefectReportWorkOrders";
			
			public static readonly string WorkOrder = "WorkOrder";
			
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
