using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.XPath;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectWorkOrder'.<br/><br/></summary>
	public partial class HotelDefectWorkOrderEntity : CommonEntityBase
	{
		/// <summary>All names of properties of this entity which represent a relationship. Usable in e.g. Prefetch Paths and Projections</summary>
		public static class MemberNames {
			/// <summary>Member name CrewPersonalDetail.</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";

			/// <summary>Member name CrewRankRnkIdApprover.</summary>
			public static readonly string CrewRankRnkIdApprover = "CrewRankRnkIdApprover";

			/// <summary>Member name CrewRankRnkIdAssignedTo.</summary>
			public static readonly string CrewRankRnkIdAssignedTo = "CrewRankRnkIdAssignedTo";

			/// <summary>Member name CrewRankRnkIdResponsibleRank.</summary>
			public static readonly string CrewRankRnkIdResponsibleRank = "CrewRankRnkIdResponsibleRank";

			/// <summary>Member name DefectWorkOrder.</summary>
			public static readonly string DefectWorkOrder = "DefectWorkOrder";

			/// <summary>Member name Department.</summary>
			public static readonly string Department = "Department";

			/// <summary>Member name HotelDefectAttributeLookupAdaIdPlannedFor.</summary>
			public static readonly string HotelDefectAttributeLookupAdaIdPlannedFor = "HotelDefectAttributeLookupAdaIdPlannedFor";

			/// <summary>Member name HotelDefectAttributeLookupHdaIdAssignedToType.</summary>
			public static readonly string HotelDefectAttributeLookupHdaIdAssignedToType = "HotelDefectAttributeLookupHdaIdAssignedToType";

			/// <summary>Member name HotelDefectAttributeLookupHdaIdPriorityType.</summary>
			public static readonly string HotelDefectAttributeLookupHdaIdPriorityType = "HotelDefectAttributeLookupHdaIdPriorityType";

			/// <summary>Member name HotelDefectAttributeLookupHdaIdStatus.</summary>
			public static readonly string HotelDefectAttributeLookupHdaIdStatus = "HotelDefectAttributeLookupHdaIdStatus";

			/// <summary>Member name HotelDefectAttributeLookupHdaIdType.</summary>
			public static readonly string HotelDefectAttributeLookupHdaIdType = "HotelDefectAttributeLookupHdaIdType";

			/// <summary>Member name HotelDefectJob.</summary>
			public static readonly string HotelDefectJob = "HotelDefectJob";

			/// <summary>Member name PpmAttributeLookup.</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";

			/// <summary>Member name PpmJobAttributeLookupJalIdJobIntervalType.</summary>
			public static readonly string PpmJobAttributeLookupJalIdJobIntervalType = "PpmJobAttributeLookupJalIdJobIntervalType";

			/// <summary>Member name PpmJobAttributeLookupJalIdScheduleBasedOn.</summary>
			public static readonly string PpmJobAttributeLookupJalIdScheduleBasedOn = "PpmJobAttributeLookupJalIdScheduleBasedOn";

			/// <summary>Member name PpmJobClass.</summary>
			public static readonly string PpmJobClass = "PpmJobClass";

			/// <summary>Member name PpmJobDescription.</summary>
			public static readonly string PpmJobDescription = "PpmJobDescription";

			/// <summary>Member name PpmJobIntervalType.</summary>
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";

			/// <summary>Member name Vesparticular.</summary>
			public static readonly string Vesparticular = "Vesparticular";

			/// <summary>Member name Vesparticular_.</summary>
			public static readonly string Vesparticular_ = "Vesparticular_";

			/// <summary>Member name VesparticularParent.</summary>
			public static readonly string VesparticularParent = "VesparticularParent";

			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";

			/// <summary>Member name VesselComponent.</summary>
			public static readonly string VesselComponent = "VesselComponent";

			/// <summary>Member name CrewPersonalDetailsTemp.</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";

			/// <summary>Member name HotelDefectAuditLogs.</summary>
			public static readonly string HotelDefectAuditLogs = "HotelDefectAuditLogs";

			/// <summary>Member name HotelDefectCrewLists.</summary>
			public static readonly string HotelDefectCrewLists = "HotelDefectCrewLists";

			/// <summary>Member name HotelDefectIntervalValues.</summary>
			public static readonly string HotelDefectIntervalValues = "HotelDefectIntervalValues";

			/// <summary>Member name HotelDefectMappedRanks.</summary>
			public static readonly string HotelDefectMappedRanks = "HotelDefectMappedRanks";

			/// <summary>Member name HotelDefectReportWorkOrders.</summary>
			public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";

			/// <summary>Member name HotelDefectSpareParts.</summary>
			public static readonly string HotelDefectSpareParts = "HotelDefectSpareParts";

			/// <summary>Member name HotelDefectTaskBreakDowns.</summary>
			public static readonly string HotelDefectTaskBreakDowns = "HotelDefectTaskBreakDowns";

			/// <summary>Member name HotelDefectWorkorderCommentMappings.</summary>
			public static readonly string HotelDefectWorkorderCommentMappings = "HotelDefectWorkorderCommentMappings";

			/// <summary>Member name HotelDefectWorkOrderRescheduleds.</summary>
			public static readonly string HotelDefectWorkOrderRescheduleds = "HotelDefectWorkOrderRescheduleds";

			/// <summary>Member name HotelDefectWorkOrder.</summary>
			public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";

			/// <summary>Member name HotelDefectWorkOrders.</summary>
			public static readonly string HotelDefectWorkOrders = "HotelDefectWorkOrders";
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookupHdaIdAssignedToType
		{
			get { return _hotelDefectAttributeLookupHdaIdAssignedToType; }
			set
			{
				// During deserialization only the local reference is synced, because the related
				// entity is still being rebuilt and must not be notified yet.
				if(this.IsDeserializing)
				{
					this.SetupSyncHotelDefectAttributeLookupHdaIdAssignedToType(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "HotelDefectAttributeLookupHdaIdAssignedToType", _hotelDefectAttributeLookupHdaIdAssignedToType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookupHdaIdPriorityType
		{
			get { return _hotelDefectAttributeLookupHdaIdPriorityType; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncHotelDefectAttributeLookupHdaIdPriorityType(value);
				}
				else
				{
					// The second argument names the member on the related lookup that points back
					// here. Several lookup properties share one lookup type, so each one uses a
					// different reverse name (HotelDefectWorkOrders2, 3, 4). Changing one breaks
					// the two-way sync for that relation only.
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders2", "HotelDefectAttributeLookupHdaIdPriorityType", _hotelDefectAttributeLookupHdaIdPriorityType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookupHdaIdStatus
		{
			get { return _hotelDefectAttributeLookupHdaIdStatus; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncHotelDefectAttributeLookupHdaIdStatus(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders3", "HotelDefectAttributeLookupHdaIdStatus", _hotelDefectAttributeLookupHdaIdStatus, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookupHdaIdType
		{
			get { return _hotelDefectAttributeLookupHdaIdType; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncHotelDefectAttributeLookupHdaIdType(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders4", "HotelDefectAttributeLookupHdaIdType", _hotelDefectAttributeLookupHdaIdType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectJobEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectJobEntity HotelDefectJob
		{
			get { return _hotelDefectJob; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncHotelDefectJob(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "HotelDefectJob", _hotelDefectJob, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupJalIdJobIntervalType
		{
			get { return _ppmJobAttributeLookupJalIdJobIntervalType; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPpmJobAttributeLookupJalIdJobIntervalType(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "PpmJobAttributeLookupJalIdJobIntervalType", _ppmJobAttributeLookupJalIdJobIntervalType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobAttributeLookupEntity PpmJobAttributeLookupJalIdScheduleBasedOn
		{
			get { return _ppmJobAttributeLookupJalIdScheduleBasedOn; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPpmJobAttributeLookupJalIdScheduleBasedOn(value);
				}
				else
				{
					// This reverse name is the same one VesparticularParent uses on
					// VesparticularEntity. Both relations must be kept in step if either is
					// renamed.
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders_", "PpmJobAttributeLookupJalIdScheduleBasedOn", _ppmJobAttributeLookupJalIdScheduleBasedOn, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobClassEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobClassEntity PpmJobClass
		{
			get { return _ppmJobClass; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPpmJobClass(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "PpmJobClass", _ppmJobClass, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobDescriptionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobDescriptionEntity PpmJobDescription
		{
			get { return _ppmJobDescription; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPpmJobDescription(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "PpmJobDescription", _ppmJobDescription, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "PpmJobIntervalType", _ppmJobIntervalType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVesparticular(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "Vesparticular", _vesparticular, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular_
		{
			get { return _vesparticular_; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVesparticular_(value);
				}
				else
				{
					// The double underscore tells this relation apart from the single-underscore
					// reverse member that VesparticularParent and
					// PpmJobAttributeLookupJalIdScheduleBasedOn use.
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders__", "Vesparticular_", _vesparticular_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity VesparticularParent
		{
			get { return _vesparticularParent; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVesparticularParent(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders_", "VesparticularParent", _vesparticularParent, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVessel(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVesselComponent(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "VesselComponent", _vesselComponent, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrders", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get { return _hotelDefectWorkOrder; }
			set
			{
				// This self-referencing relation is set up by hand. During deserialization the
				// local link is synced first, and then the reverse side is registered so that both
				// ends are restored.
				if(this.IsDeserializing)
				{
					this.SetupSyncHotelDefectWorkOrder(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "HotelDefectWorkOrders");
				}
				else
				{
					// Assigning null detaches the current related order. A change notification is
					// raised only if one was actually attached, so clearing an empty link is
					// silent.
					if(value==null)
					{
						bool propertyChanged = (_hotelDefectWorkOrder != null);
						this.DesetupSyncHotelDefectWorkOrder(true, true);
						if(propertyChanged)
						{
							this.OnPropertyChanged("HotelDefectWorkOrder");
						}
					}
					else
					{
						// Assigning the order already attached does nothing. Otherwise the reverse
						// side is linked before the local sync, so the other entity already points
						// back here when this side updates.
						if(_hotelDefectWorkOrder!=value)
						{
							value.SetRelatedEntity((IEntityCore)this, "HotelDefectWorkOrders");
							this.SetupSyncHotelDefectWorkOrder(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrders
		{
			get { return _hotelDefectWorkOrders; }
			set
			{
				// This is the same pattern as HotelDefectWorkOrder, with the reverse names
				// swapped. Each property names the other as its back-reference, so the two must
				// stay paired.
				if(this.IsDeserializing)
				{
					this.SetupSyncHotelDefectWorkOrders(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "HotelDefectWorkOrder");
				}
				else
				{
					if(value==null)
					{
						bool propertyChanged = (_hotelDefectWorkOrders != null);
						this.DesetupSyncHotelDefectWorkOrders(true, true);
						if(propertyChanged)
						{
							this.OnPropertyChanged("HotelDefectWorkOrders");
						}
					}
					else
					{
						// Assigning the same instance again causes no re-link and no notification.
						if(_hotelDefectWorkOrders!=value)
						{
							value.SetRelatedEntity((IEntityCore)this, "HotelDefectWorkOrder");
							this.SetupSyncHotelDefectWorkOrders(value);
						}
					}
				}
			}
		}

		/// <summary> The InheritanceHierarchyType value which indicates which kind of inheritance tree is used for this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the entity type of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity;}
		}

		/// <summary>Performs custom code needed after initialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event which is fired after the calculation of the validation rules.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Returns a boolean value for applying custom rules.</summary>
		public bool IsValidEntity { get { return _isValid; } set { if (_isValid != value) { _isValid = value; if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty); } } }
		/// <summary> Validates the entity.</summary>
		public bool ValidateThis()
		{
		 	// Each rule returns an error message, or null or empty when the value is acceptable.
		 	// This loop only adds errors and never clears them, so a field error stays in place
		 	// until something else removes it. If there are no rules and no errors, the entity
		 	// counts as valid.
		 	foreach (var kv in _validationRules) { var result = kv.Value(); if (!string.IsNullOrEmpty(result)) { SetEntityFieldError(kv.Key, result, false); OnPropertyChanged(kv.Key); } }
		 	// Validity is based on every error recorded on the entity, not just the rules run
		 	// above. An error added through SetRelatedEntityFieldError therefore also makes the
		 	// entity invalid. ValidationChanged is raised only when this flag actually flips.
		 	IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
		 	return IsValidEntity;
		}

		/// <summary>
		/// Audit columns are found by the suffix of the field name, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its prefix. Renaming a
		/// column so that it no longer ends with one of these suffixes removes it from auditing
		/// without any error.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService ContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			IEnumerable<string> fieldNames = Fields.GetFieldNames();
			foreach (string name in fieldNames)
			{
				// The created stamps are written only on the first save. The updated stamps fall
				// outside this check, so a new record gets both created and updated values.
				if (IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing CreatedBy value is kept
						// rather than cleared.
						if (ContextUserService.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = ContextUserService.GetCurrentUser().UserId;
						}
					}
					if (name.EndsWith("CreatedOn"))
					{
						// The time written is local time, not UTC.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}
				if (name.EndsWith("UpdatedBy"))
				{
					// When there is no user id, UpdatedBy keeps its previous value, while
					// UpdatedOn below is still refreshed.
					if (ContextUserService.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = ContextUserService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>  Gets or sets flag which specifies if auto auditing is enabled or not. </summary>
		public bool ByPassAutoAuditing
		{
			// When this is set to true, OnBeforeEntitySave skips stamping entirely, so audit
			// values set by the caller are saved as given. Validation and key generation still
			// run.
			get;
			set;
		}

		/// <summary> Called in the entity save before any logic is executed.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so the rules see the stamped CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. The stamps are written even if validation
			// then fails and the save is aborted.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// An invalid entity throws here, which stops the save before a primary key is
			// generated. A failed save therefore never uses up a generated key.
			if (!ValidateThis())
			{
				StringBuilder builder = new StringBuilder();
				// Each error message goes on its own line after the fixed heading. With two errors
				// the text is the heading, a blank line, then one line per message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> errorPair in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(errorPair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
			}
			if (IsNew)
			{
				// A key is generated only when all of these hold: the record is new, it has
				// exactly one key field, that field is a string, and its value is null. Composite
				// or non-string keys are left alone. A key already set by the caller, including an
				// empty string, is kept unchanged.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// Even when every condition above is met, the generator decides
							// whether this entity uses its identifier scheme. If it declines, the
							// key stays null.
							if (pkService.IsEvraToStandardIdentifier(this))
							{
								string pk = pkService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;		
							}
						}
					}
				}
			}
		}

		/// <summary> Sets an error on the given field </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without running any rule. It counts against IsValidEntity at
			// the next ValidateThis, and it stays in place because that method never clears
			// errors.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	}
}
