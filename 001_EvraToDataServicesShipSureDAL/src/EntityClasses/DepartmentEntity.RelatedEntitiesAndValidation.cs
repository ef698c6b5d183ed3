namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
   using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
/// <summary>Entity class which represents the entity 'Department'.<br/><br/></summary>
	public partial class DepartmentEntity : CommonEntityBase
	{
		/// <summary> Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which has to be handled as a collection.<br/></summary>
		[TypeContainedAttribute(typeof(VesselResponsibilityTypeEntity))]
		public virtual EntityCollection<VesselResponsibilityTypeEntity> VesselResponsibilityTypes { get { return GetOrCreateEntityCollection<VesselResponsibilityTypeEntity, VesselResponsibilityTypeEntityFactory>("Department", true, false, ref _vesselResponsibilityTypes);} }

		/// <summary> Gets / sets related entity of type 'VesselUserEntity' which has to be handled as a collection.<br/></summary>
		[TypeContainedAttribute(typeof(VesselUserEntity))]
		public virtual EntityCollection<VesselUserEntity> VesselUsers { get { return GetOrCreateEntityCollection<VesselUserEntity, VesselUserEntityFactory>("Department", true, false, ref _vesselUsers);} }


		/// <summary>Gets / sets related entity of type 'CrewMedicalHistoryEntity' which has a one-on-one relation to this entity. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMedicalHistoryEntity CrewMedicalHistory
		{
			get { return _crewMedicalHistory; }
			set
			{
				if(IsDeserializing)
				{
					// While deserializing, the link is restored without calling SetRelatedEntity
					// on the other side or raising a property change.
					SetupSyncCrewMedicalHistory(value);
					CallSetRelatedEntityDuringDeserialization(value, "Department");
				}
				else
				{
					if(value==null)
					{
						// The flag records whether a link existed before desync clears it, so the
						// property change event fires only when something was actually removed.
						var toDesetupSync = _crewMedicalHistory!=null;	// IMPORTANT: must be set above OnPropertyChange as it can be recalled recursively. 
						DesetupSyncCrewMedicalHistory(true, true);
						if(toDesetupSync)
						{
							this.OnPropertyChanged("CrewMedicalHistory"); 
						}
					}
				   else
				   {
						// Assigning the instance already linked does nothing, which avoids
						// re-linking and repeated change events.
						if(!object.ReferenceEquals(_crewMedicalHistory, value))
						{
							// The other side is told about this entity first, then this side syncs
							// to it.
							value.SetRelatedEntity(this, "Department");
							SetupSyncCrewMedicalHistory(value);
						}
				   }
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionEntity' which has a one-on-one relation to this entity. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionEntity Inspection
		{
			get { return _inspection; }
			set
			{
				if(IsDeserializing)
				{
					// While deserializing, the link is restored without calling SetRelatedEntity
					// on the other side or raising a property change.
					SetupSyncInspection(value);
					CallSetRelatedEntityDuringDeserialization(value, "Department");
				}
				else
				{
					if(value==null)
					{
						var toDesetupSync = _inspection!=null;	// IMPORTANT: must be set above OnPropertyChange as it can be recalled recursively. 
						DesetupSyncInspection(true, true);
						if(toDesetupSync)
						{
							this.OnPropertyChanged("Inspection"); 
						}
					}
				   else
				   {
						if(!object.ReferenceEquals(_inspection, value))
						{
							// The other side is told about this entity first, then this side syncs
							// to it.
							value.SetRelatedEntity(this, "Department");
							SetupSyncInspection(value);
						}
				   }
				}
			}
		}


		/// <summary>Returns the InheritanceHierarchyType value to indicate if this entity is in a type inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this instance is the root entity (entity without a parent) in a type hierarchy. Will always return true when the
		/// entity is not in a type hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity's type value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity; }
		}

		/// <summary>
		/// Rules are keyed by field name, the same key used for field errors, so a failing rule
		/// marks the matching field.
		/// </summary>
		private void CreateValidationRules()
		{
			// Department Name may not be left empty
			_validationRules[DepartmentFieldIndex.DepName.ToString()] = () =>
			{
				var result = string.Empty;
				if (string.IsNullOrWhiteSpace(DepName))
				{
					result = "Department Name cannot be blank";
				}
				return result;
			};
			// Department Code may not be left empty
			_validationRules[DepartmentFieldIndex.DepShortcode.ToString()] = () =>
						{
							var result = string.Empty;
							if (string.IsNullOrWhiteSpace(DepShortcode))
							{
								result = "Short Code cannot be blank";
							}
							return result;
						};

			// Sequence Number may not be left empty
			_validationRules[DepartmentFieldIndex.DepSeq.ToString()] = () =>
						{
							var result = string.Empty;
							if (string.IsNullOrWhiteSpace(DepSeq.ToString()))
							{
								result = "Sequence Number cannot be blank !";
							}
							return result;
						};

		}
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Rules are registered after base initialisation, so they exist before any validation
			// or save.
			this.CreateValidationRules();
		}
		
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// ValidationChanged is raised only when validity actually flips, not on every
				// assignment.
				if (_isValid == value)
				{
					return;
				}
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				// An empty string from a rule means the field passed.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					// Raising the change event for the field makes bound views re-read its error.
					OnPropertyChanged(kvp.Key);
				}
				else
				{
					SetEntityFieldError(kvp.Key, string.Empty, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity comes from the whole per-field error collection, not just from the rules
			// above. Errors added through SetRelatedEntityFieldError or elsewhere also make the
			// entity invalid. A passing rule clears only its own field's error.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			var fields = Fields.GetFieldNames();
			foreach (var fieldName in fields)
			{
				// Created fields are stamped only on insert. Updated fields are stamped on every
				// save, including the first.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends this way is
					// stamped.
					if (fieldName.EndsWith("CreatedBy")) 
					{
						// If there is no current user id, the field keeps its existing value
						// rather than being set to null.
						if (contextUserService.GetCurrentUser().UserId != null) 
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					} 

					if (fieldName.EndsWith("CreatedOn"))
					{
						// The stamp uses local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					} 
				}

				if (fieldName.EndsWith("UpdatedBy")) 
				{
					if (contextUserService.GetCurrentUser().UserId != null) 
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				} 
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created and updated fields keep whatever values the
			// caller gave them.
			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Validation runs after the audit stamp, so rules see the stamped values. An invalid
			// entity throws here before any key is generated below.
			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				
				// Each error goes on its own line after the heading. For example, a blank name and
				// a blank code give the heading followed by "Department Name cannot be blank" and
				// "Short Code cannot be blank".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Only new entities with exactly one key field get a generated key. Composite keys and
			// keys already set by the caller are left as they are.
			if (this.IsNew && this.PrimaryKeyFields.Count == 1)
			{
				// newly saved entity
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{	
					// id field is of type string, could be one of ours. Need to check if the field in question is one of those generated
					// by our system than dbms.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						// The generator decides whether this entity uses the standard identifier
						// scheme. If it does not, the key is left null for the database to supply.
						var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (gen.IsEvraToStandardIdentifier(this))
						{
							var pk = gen.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = pk;
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets other code attach an error to a field. That error then counts toward
		/// ValidateThis and fails the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class which is used by code which doesn't want to use magic strings to refer to members but wants the member names to be encapsulated by a class structure.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FNHOBMasterInvTemplates</summary>
			public static readonly string FNHOBMasterInvTemplates = "FNHOBMasterInvTemplates";
			/// <summary>Member name InvoiceAccCompanyAPInhOrigins</summary>
			public static readonly string InvoiceAccCompanyAPInhOrigins = "InvoiceAccCompanyAPInhOrigins";
			/// <summary>Member name InvoiceHeaders</summary>
			public static readonly string InvoiceHeaders = "InvoiceHeaders";
			/// <summary>Member name InvoiceHeaderTemporaries</summary>
			public static readonly string InvoiceHeaderTemporaries = "InvoiceHeaderTemporaries";
			/// <summary>Member name VessInvoiceHeaderTemporaries</summary>
			public static readonly string VessInvoiceHeaderTemporaries = "VessInvoiceHeaderTemporaries";
			/// <summary>Member name CompanyContacts</summary>
			public static readonly string CompanyContacts = "CompanyContacts";
			/// <summary>Member name CrewCostCentres</summary>
			public static readonly string CrewCostCentres = "CrewCostCentres";
			/// <summary>Member name CrewPlanningPoolVesselRules</summary>
			public static readonly string CrewPlanningPoolVesselRules = "CrewPlanningPoolVesselRules";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name VesDrillCampaignCrewLists</summary>
			public static readonly string VesDrillCampaignCrewLists = "VesDrillCampaignCrewLists";
			/// <summary>Member name HotelDefectAutoAssignOffices</summary>
			public static readonly string HotelDefectAutoAssignOffices = "HotelDefectAutoAssignOffices";
			/// <summary>Member name HotelDefectAutoAssignVessels</summary>
			public static readonly string HotelDefectAutoAssignVessels = "HotelDefectAutoAssignVessels";
			/// <summary>Member name HotelDefectCrewLists</summary>
			public static readonly string HotelDefectCrewLists = "HotelDefectCrewLists";
			/// <summary>Member name HotelDefectReportWorkOrders</summary>
			public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
			/// <summary>Member name HotelDefectWorkOrders</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
			/// <summary>Member name JsaCrewLists</summary>
			public static readonly string JsaCrewLists = "JsaCrewLists";
			/// <summary>Member name MocCrewLists</summary>
			public static readonly string MocCrewLists = "MocCrewLists";
			/// <summary>Member name ScheduleTasks</summary>
			public static readonly string ScheduleTasks = "ScheduleTasks";
			/// <summary>Member name WorkOrders</summary>
			public static readonly string WorkOrders = "WorkOrders";
			/// <summary>Member name PMSLibraryScheduleTasks</summary>
			public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
			/// <summary>Member name ENTPurchOrders</summary>
			public static readonly string ENTPurchOrders = "ENTPurchOrders";
			/// <summary>Member name ENTPURCHPARTICULARs</summary>
			public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
			/// <summary>Member name PurchasingTrackers</summary>
			public static readonly string PurchasingTrackers = "PurchasingTrackers";
			/// <summary>Member name Purchorders</summary>
			public static readonly string Purchorders = "Purchorders";
			/// <summary>Member name UserDetails</summary>
			public static readonly string UserDetails = "UserDetails";
			/// <summary>Member name Fleets</summary>
			public static readonly string Fleets = "Fleets";
			/// <summary>Member name FleetDepartments</summary>
			public static readonly string FleetDepartments = "FleetDepartments";
			/// <summary>Member name POSPortPlanningActivities</summary>
			public static readonly string POSPortPlanningActivities = "POSPortPlanningActivities";
			/// <summary>Member name Vesparticulars</summary>
			public static readonly string Vesparticulars = "Vesparticulars";
			/// <summary>Member name VesparticularTemplates</summary>
			public static readonly string VesparticularTemplates = "VesparticularTemplates";
			/// <summary>Member name VesselComponents</summary>
			public static readonly string VesselComponents = "VesselComponents";
			/// <summary>Member name VesselResponsibilityTypes</summary>
			public static readonly string VesselResponsibilityTypes = "VesselResponsibilityTypes";
			/// <summary>Member name VesselUsers</summary>
			public static readonly string VesselUsers = "VesselUsers";
			/// <summary>Member name CrewMedicalHistory</summary>
			public static readonly string CrewMedicalHistory = "CrewMedicalHistory";
			/// <summary>Member name Inspection</summary>
			public static readonly string Inspection = "Inspection";
		}
	}
}
