using System;
using System.Collections.Generic;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselAttributeLookup'.<br/><br/></summary>
	public partial class VesselAttributeLookupEntity : CommonEntityBase
	{
	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEventAuditLogEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEventAuditLogEntity> VesselEventAuditLogs
		{
			get
			{
				// The collection is created on first access and cached in the referenced field.
				// The string argument names the navigator on the related entity that points back
				// to this one.
				return this.GetOrCreateEntityCollection<VesselEventAuditLogEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEventAuditLogEntityFactory>("VesselAttributeLookup", true, false, ref _vesselEventAuditLogs);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselExtraInfoEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity> VesselExtraInfos
		{
			get
			{
				// This collection goes through the VesselAttributeLookup relation.
				// VesselExtraInfos_ uses the second relation to the same entity type.
				return this.GetOrCreateEntityCollection<VesselExtraInfoEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselExtraInfoEntityFactory>("VesselAttributeLookup", true, false, ref _vesselExtraInfos);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselExtraInfoEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity> VesselExtraInfos_
		{
			get
			{
				// The name differs from the one used by VesselExtraInfos because
				// VesselExtraInfoEntity refers to this entity through two separate relations. The
				// trailing underscore tells them apart.
				return this.GetOrCreateEntityCollection<VesselExtraInfoEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselExtraInfoEntityFactory>("VesselAttributeLookup_", true, false, ref _vesselExtraInfos_);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGenTypeCargoMappingEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselGenTypeCargoMappingEntity> VesselGenTypeCargoMappings
		{
			get
			{
				return this.GetOrCreateEntityCollection<VesselGenTypeCargoMappingEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGenTypeCargoMappingEntityFactory>("VesselAttributeLookup", true, false, ref _vesselGenTypeCargoMappings);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementDetailEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity> VesselManagementDetails
		{
			get
			{
				return this.GetOrCreateEntityCollection<VesselManagementDetailEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory>("VesselAttributeLookup", true, false, ref _vesselManagementDetails);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankLubeOilEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankLubeOilEntity> VesselTankLubeOils
		{
			get
			{
				return this.GetOrCreateEntityCollection<VesselTankLubeOilEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankLubeOilEntityFactory>("VesselAttributeLookup", true, false, ref _vesselTankLubeOils);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesSewageHoldingTankEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity> VesSewageHoldingTanks
		{
			get
			{
				return this.GetOrCreateEntityCollection<VesSewageHoldingTankEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesSewageHoldingTankEntityFactory>("VesselAttributeLookup", true, false, ref _vesSewageHoldingTanks);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VESSpecificAttributeEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity> VESSpecificAttributes
		{
			get
			{
				return this.GetOrCreateEntityCollection<VESSpecificAttributeEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESSpecificAttributeEntityFactory>("VesselAttributeLookup", true, false, ref _vESSpecificAttributes);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineVesselTypeMappingEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MarineVesselTypeMappingEntity> MarineVesselTypeMappings
		{
			get
			{
				return this.GetOrCreateEntityCollection<MarineVesselTypeMappingEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineVesselTypeMappingEntityFactory>("VesselAttributeLookup", true, false, ref _marineVesselTypeMappings);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.WeeklyMinuteEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity> WeeklyMinutes
		{
			get
			{
				return this.GetOrCreateEntityCollection<WeeklyMinuteEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WeeklyMinuteEntityFactory>("VesselAttributeLookup", true, false, ref _weeklyMinutes);
			}
		}

	
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.WorkAndRestTransactionsCommentEntity))]
		public virtual global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsCommentEntity> WorkAndRestTransactionsComments
		{
			get
			{
				return this.GetOrCreateEntityCollection<WorkAndRestTransactionsCommentEntity, global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestTransactionsCommentEntityFactory>("VesselAttributeLookup", true, false, ref _workAndRestTransactionsComments);
			}
		}

		/// <summary>Gets the InheritanceHierarchyType value for this entity instance. If it's not an inheritance type, it returns ORMSupportClasses.InheritanceHierarchyType.None.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary>Returns true if this entity is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the value of the hierarchy type column for this object. Only valid for entities in an inheritance hierarchy. If the entity isn't part of such a hierarchy,
		/// it returns negative infinity. The column is defined by the inheritance info provided in the project.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore()]		
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity; } }

		/// <summary>Called at the end of the constructor of this Entity Class. Use this to customize code and perform additional initialization. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when the validation rules state of the current entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the current entity is valid or not.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Assigning the same value again does not raise ValidationChanged; the event fires
				// only on a real change between true and false.
				if(_isValid != value)
				{
					_isValid = value;
					// The handler is read twice, so a handler removed by another thread between
					// the check and the call can cause a null reference.
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates the current entity field value through the specified property.</summary>	
		/// <returns>True if the current entity field value is valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// A rule that returns null or an empty string passes. Passing rules do not clear an
			// error recorded by an earlier run, so an error stays until something else removes it
			// from the store.
			foreach (KeyValuePair<string, global::System.Func<string>> entry in _validationRules)
			{
				string result = entry.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The false argument is passed through to SetEntityFieldError unchanged.
					// Raising the property change afterwards lets bound views pick up the new
					// error for that field.
					SetEntityFieldError(entry.Key, result, false);
					OnPropertyChanged(entry.Key);
				}
			}

			// Validity comes from the whole per-field error store, not just from the rules run
			// here. An error set earlier through SetRelatedEntityFieldError keeps the entity
			// invalid even when every rule in _validationRules now passes. A null store counts as
			// valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the auditing fields when a new entity is saved or an existing entity is modified
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the global ServiceLocator. A save throws when no
			// IContextUserService is registered, unless ByPassAutoAuditing is set.
			var contextUserService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			//set audit fields
			foreach (var fieldNm in this.Fields.GetFieldNames())
			{
				//set created by & created on if new entity
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field ending in CreatedBy or
					// CreatedOn is stamped, whatever prefix it has. A new entity gets these values
					// even if the caller set them already.
					if (fieldNm.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already held rather than being set to null. GetCurrentUser is called
						// twice, so both calls must return the same user.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldNm].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldNm.EndsWith("CreatedOn"))
					{
						// The timestamp is local server time, not UTC. Each field is stamped with
						// its own read of the clock, so two fields on one entity can differ
						// slightly.
						this.Fields[fieldNm].CurrentValue = DateTime.Now;
					}
				}

				//set updated by & updated on if existing entity
				if (fieldNm.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldNm].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldNm.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldNm].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Property to set whether the entity should by pass the auditing on save or not
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Override of OnBeforeEntitySave to customize the save logic
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so work done there happens before auditing, validation and
			// key generation.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, no audit field is touched, and any values the
			// caller supplied are saved as they are.
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are set, so rules that check CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the stamped values. Reordering these two steps
			// would let such rules fail on a new entity.
			if (!ValidateThis())
			{
				StringBuilder errorBuilder = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(item.Value);
					}
				}


				// Every collected field error is joined on its own line, and the exception aborts
				// the save before the primary key is generated. A failed validation therefore
				// leaves a new entity's key untouched, so it can be corrected and saved again.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}

			// Key generation only happens for a new entity with a single string key whose value is
			// still null. A key that the caller has already set, including an empty string, is
			// kept as given. Composite or non-string keys are never filled in here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					//Only if the key is a string, and the value is null
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							//Only if the naming convention of the primary key is as expected
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var uniqueId = idGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = uniqueId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the error value for an entity field
		/// </summary>
		/// <param name="fieldname">Field name</param>
		/// <param name="result">The error message</param>
		/// <remarks>The field will have the error message set, and the calling entity will also be notified that its property has been updated</remarks>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error from a related entity on this entity's field. The error makes
			// the next ValidateThis call, and so the next save, fail until the store is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the names of the properties defined with an attribute of type RelationAttribute in this entity. Only valid for properties which are mapped on a related field in a related entity.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CrewAppraisalQuestionAnswerDetails.</summary>
			public static readonly string CrewAppraisalQuestionAnswerDetails = "CrewAppraisalQuestionAnswerDetails";
			/// <summary>Member name CrewAppraisalQuestionAnswerListLibraries.</summary>
			public static readonly string CrewAppraisalQuestionAnswerListLibraries = "CrewAppraisalQuestionAnswerListLibraries";
			/// <summary>Member name EFormTemplateAttributeDetails.</summary>
			public static readonly string EFormTemplateAttributeDetails = "EFormTemplateAttributeDetails";
			/// <summary>Member name EformTemplateAttributeDetails1.</summary>
			public static readonly string EformTemplateAttributeDetails1 = "EformTemplateAttributeDetails1";
			/// <summary>Member name ElbComponentTestDetails.</summary>
			public static readonly string ElbComponentTestDetails = "ElbComponentTestDetails";
			/// <summary>Member name InspectionTemplateScales.</summary>
			public static readonly string InspectionTemplateScales = "InspectionTemplateScales";
			/// <summary>Member name QuestionAnswerListLibraries.</summary>
			public static readonly string QuestionAnswerListLibraries = "QuestionAnswerListLibraries";
			/// <summary>Member name MarineQuestionAnswerDetails.</summary>
			public static readonly string MarineQuestionAnswerDetails = "MarineQuestionAnswerDetails";
			/// <summary>Member name MarineMaintainerAssociations.</summary>
			public static readonly string MarineMaintainerAssociations = "MarineMaintainerAssociations";
			/// <summary>Member name OilGradeTypes.</summary>
			public static readonly string OilGradeTypes = "OilGradeTypes";
			/// <summary>Member name HierarchyExplorerMappings.</summary>
			public static readonly string HierarchyExplorerMappings = "HierarchyExplorerMappings";
			/// <summary>Member name PpmHseVesTaskRisks.</summary>
			public static readonly string PpmHseVesTaskRisks = "PpmHseVesTaskRisks";
			/// <summary>Member name VesInventoryExtraInfos.</summary>
			public static readonly string VesInventoryExtraInfos = "VesInventoryExtraInfos";
			/// <summary>Member name VesParticularAttributeDetails.</summary>
			public static readonly string VesParticularAttributeDetails = "VesParticularAttributeDetails";
			/// <summary>Member name VesParticularCatalogueMappings.</summary>
			public static readonly string VesParticularCatalogueMappings = "VesParticularCatalogueMappings";
			/// <summary>Member name Purchorders.</summary>
			public static readonly string Purchorders = "Purchorders";
			/// <summary>Member name QuestionnaireLibraries.</summary>
			public static readonly string QuestionnaireLibraries = "QuestionnaireLibraries";
			/// <summary>Member name MarineTreeNodeMappings.</summary>
			public static readonly string MarineTreeNodeMappings = "MarineTreeNodeMappings";
			/// <summary>Member name MarineTreeNodeMappings1.</summary>
			public static readonly string MarineTreeNodeMappings1 = "MarineTreeNodeMappings1";
			/// <summary>Member name MarineVesselMappings.</summary>
			public static readonly string MarineVesselMappings = "MarineVesselMappings";
			/// <summary>Member name PosportPlanningActivitiesModule.</summary>
			public static readonly string PosportPlanningActivitiesModule = "PosportPlanningActivitiesModule";
			/// <summary>Member name PosportPlanningActivitiesStaffType.</summary>
			public static readonly string PosportPlanningActivitiesStaffType = "PosportPlanningActivitiesStaffType";
			/// <summary>Member name PosSeaBreaks.</summary>
			public static readonly string PosSeaBreaks = "PosSeaBreaks";
			/// <summary>Member name TradeTypes.</summary>
			public static readonly string TradeTypes = "TradeTypes";
			/// <summary>Member name VesContractPOValues.</summary>
			public static readonly string VesContractPOValues = "VesContractPOValues";
			/// <summary>Member name VesContractSuppliersExtraInfos.</summary>
			public static readonly string VesContractSuppliersExtraInfos = "VesContractSuppliersExtraInfos";
			/// <summary>Member name VesCrewProfiles.</summary>
			public static readonly string VesCrewProfiles = "VesCrewProfiles";
			/// <summary>Member name VesDryDockIwsdetails.</summary>
			public static readonly string VesDryDockIwsdetails = "VesDryDockIwsdetails";
			/// <summary>Member name VeshierarchyStructureModuleMappings.</summary>
			public static readonly string VeshierarchyStructureModuleMappings = "VeshierarchyStructureModuleMappings";
			/// <summary>Member name VESMaintainerAuditEventLogs.</summary>
			public static readonly string VESMaintainerAuditEventLogs = "VESMaintainerAuditEventLogs";
			/// <summary>Member name VESModuleAssociations.</summary>
			public static readonly string VESModuleAssociations = "VESModuleAssociations";
			/// <summary>Member name VesmoduleTreeNodeMappingsCategory.</summary>
			public static readonly string VesmoduleTreeNodeMappingsCategory = "VesmoduleTreeNodeMappingsCategory";
			/// <summary>Member name VesmoduleTreeNodeMappingsMappingSource.</summary>
			public static readonly string VesmoduleTreeNodeMappingsMappingSource = "VesmoduleTreeNodeMappingsMappingSource";
			/// <summary>Member name VesPcInventories.</summary>
			public static readonly string VesPcInventories = "VesPcInventories";
			/// <summary>Member name VESRespOfficeServiceHistories.</summary>
			public static readonly string VESRespOfficeServiceHistories = "VESRespOfficeServiceHistories";
			/// <summary>Member name VesrespOfficeServiceHistoriesEventType.</summary>
			public static readonly string VesrespOfficeServiceHistoriesEventType = "VesrespOfficeServiceHistoriesEventType";
			/// <summary>Member name VesselBunkers.</summary>
			public static readonly string VesselBunkers = "VesselBunkers";
			/// <summary>Member name VesselDocuments.</summary>
			public static readonly string VesselDocuments = "VesselDocuments";
			/// <summary>Member name VesselEventAuditLogs.</summary>
			public static readonly string VesselEventAuditLogs = "VesselEventAuditLogs";
			/// <summary>Member name VesselExtraInfos.</summary>
			public static readonly string VesselExtraInfos = "VesselExtraInfos";
			/// <summary>Member name VesselExtraInfos_.</summary>
			public static readonly string VesselExtraInfos_ = "VesselExtraInfos_";
			/// <summary>Member name VesselGenTypeCargoMappings.</summary>
			public static readonly string VesselGenTypeCargoMappings = "VesselGenTypeCargoMappings";
			/// <summary>Member name VesselManagementDetails.</summary>
			public static readonly string VesselManagementDetails = "VesselManagementDetails";
			/// <summary>Member name VesselTankLubeOils.</summary>
			public static readonly string VesselTankLubeOils = "VesselTankLubeOils";
			/// <summary>Member name VesSewageHoldingTanks.</summary>
			public static readonly string VesSewageHoldingTanks = "VesSewageHoldingTanks";
			/// <summary>Member name VESSpecificAttributes.</summary>
			public static readonly string VESSpecificAttributes = "VESSpecificAttributes";
			/// <summary>Member name MarineVesselTypeMappings.</summary>
			public static readonly string MarineVesselTypeMappings = "MarineVesselTypeMappings";
			/// <summary>Member name WeeklyMinutes.</summary>
			public static readonly string WeeklyMinutes = "WeeklyMinutes";
			/// <summary>Member name WorkAndRestTransactionsComments.</summary>
			public static readonly string WorkAndRestTransactionsComments = "WorkAndRestTransactionsComments";
		}
	}
}
