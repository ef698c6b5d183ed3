///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>
		/// Each collection is created lazily by its property getter and is bound to the named
		/// relation on the vessel side. Several collections share an element type but differ by the
		/// role the company plays.
		/// </summary>
		private EntityCollection<VesselEntity>		_vesselsResponsibleFor;
		private EntityCollection<VesselEntity>		_classSocietyVessels;
		private EntityCollection<VesselEntity>		_vesselSecondClassSociety;
		private EntityCollection<VesselEntity>		_insuredVessels;
		private EntityCollection<VesselEntity>		_vesselsInOwnership;
		private EntityCollection<VesselEntity>		_registeredOwnedVessels;
		private EntityCollection<VesselEntity>		_vesselsBuilt;
		private EntityCollection<VesselCommunicationEntity>		_vesselCommunication;
		private EntityCollection<VesselContractSupplierEntity>		_vesselContractSupplier;
		private EntityCollection<VesselExtraInfoEntity>		_vesselFDDClub;
		private EntityCollection<VesselExtraInfoEntity>		_vesselHullMachineryLead;
		private EntityCollection<VesselExtraInfoEntity>		_vesselInsuranceBroker;
		private EntityCollection<VesselManagementDetailEntity>		_vesselManagementDetails;
		private EntityCollection<VesselManagementDetailEntity>		_vesselManagementDetailsContractCompany;
		private EntityCollection<VesselManagementDetailEntity>		_vesselManagementDetailsGroupEffectiveClient;
		private EntityCollection<VesselManagementDetailEntity>		_vesselManagementDetailBeneficiaryOwner;
		private EntityCollection<VesselManagementDetailEntity>		_vesselManagementDetailVesselOwner;
		private EntityCollection<VesselManagementDetailEntity>		_vesselManagementDetailVesselRegisteredOwner;
		private EntityCollection<VesselOfficeServiceEntity>		_vesselOfficeServices;
		private EntityCollection<VesselUserEntity>		_vesselUsers;
		private EntityCollection<POSVesselPrimaryCharterDetailEntity>		_pOSVesselPrimaryCharterDetails;
		private EntityCollection<POSVesselPrimaryCharterDetailEntity>		_posvesselPrimaryCharterDetails1;
		private EntityCollection<POSVesselPrimaryCharterDetailEntity>		_posvesselPrimaryCharterDetails2;
		private EntityCollection<CrewPersonalDetailsTempEntity>		_crewPersonalDetailsTemps;
		/// <summary>
		/// Single related entities. Each stays null until it is fetched or assigned.
		/// </summary>
		private CountryEntity _country;
		private AcccompanyEntity _acccompany;
		private VessaccompEntity _vessaccomp;
		private ContractSupplierEntity _contractSupplier;
		private PurchSupplierCategoryMappingEntity _purchSupplierCategoryMappings;
		private SupplierAssessmentEntity _supplierAssessment;
		private SupplierCommodityEntity _supplierCommodity;
		private InspectionOMVScreeningEntity _inspectionOMVScreening;
		/// <summary>
		/// Cached result of the last ValidateThis call. It starts false until validation has run.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Maps a field name to a rule that returns an error message. A null or empty message means
		/// the field passed.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules;

		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EntityCollection<VesselEntity> VesselsResponsibleFor { get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("CompanyResponsible", true, false, ref _vesselsResponsibleFor); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EntityCollection<VesselEntity> ClassSocietyVessels { get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("ClassSocietyCompany", true, false, ref _classSocietyVessels); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EntityCollection<VesselEntity> VesselSecondClassSociety { get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("CompanySecondClassSociety", true, false, ref _vesselSecondClassSociety); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EntityCollection<VesselEntity> InsuredVessels { get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("InsuranceCompany", true, false, ref _insuredVessels); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EntityCollection<VesselEntity> VesselsInOwnership { get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("OwnerGroupCompany", true, false, ref _vesselsInOwnership); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EntityCollection<VesselEntity> RegisteredOwnedVessels { get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("RegisterOwnerCompany", true, false, ref _registeredOwnedVessels); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EntityCollection<VesselEntity> VesselsBuilt { get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("YardBuiltCompany", true, false, ref _vesselsBuilt); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselCommunicationEntity))]
		public virtual EntityCollection<VesselCommunicationEntity> VesselCommunication { get { return GetOrCreateEntityCollection<VesselCommunicationEntity, VesselCommunicationEntityFactory>("Company", true, false, ref _vesselCommunication); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselContractSupplierEntity))]
		public virtual EntityCollection<VesselContractSupplierEntity> VesselContractSupplier { get { return GetOrCreateEntityCollection<VesselContractSupplierEntity, VesselContractSupplierEntityFactory>("Company", true, false, ref _vesselContractSupplier); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselExtraInfoEntity))]
		public virtual EntityCollection<VesselExtraInfoEntity> VesselFDDClub { get { return GetOrCreateEntityCollection<VesselExtraInfoEntity, VesselExtraInfoEntityFactory>("CompanyFDDClub", true, false, ref _vesselFDDClub); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselExtraInfoEntity))]
		public virtual EntityCollection<VesselExtraInfoEntity> VesselHullMachineryLead { get { return GetOrCreateEntityCollection<VesselExtraInfoEntity, VesselExtraInfoEntityFactory>("CompanyHullMachineryLead", true, false, ref _vesselHullMachineryLead); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselExtraInfoEntity))]
		public virtual EntityCollection<VesselExtraInfoEntity> VesselInsuranceBroker { get { return GetOrCreateEntityCollection<VesselExtraInfoEntity, VesselExtraInfoEntityFactory>("CompanyInsuranceBroker", true, false, ref _vesselInsuranceBroker); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual EntityCollection<VesselManagementDetailEntity> VesselManagementDetails { get { return GetOrCreateEntityCollection<VesselManagementDetailEntity, VesselManagementDetailEntityFactory>("Company", true, false, ref _vesselManagementDetails); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual EntityCollection<VesselManagementDetailEntity> VesselManagementDetailsContractCompany { get { return GetOrCreateEntityCollection<VesselManagementDetailEntity, VesselManagementDetailEntityFactory>("CompanyContractCompany", true, false, ref _vesselManagementDetailsContractCompany); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual EntityCollection<VesselManagementDetailEntity> VesselManagementDetailsGroupEffectiveClient { get { return GetOrCreateEntityCollection<VesselManagementDetailEntity, VesselManagementDetailEntityFactory>("CompanyGroupEffectiveClient", true, false, ref _vesselManagementDetailsGroupEffectiveClient); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual EntityCollection<VesselManagementDetailEntity> VesselManagementDetailBeneficiaryOwner { get { return GetOrCreateEntityCollection<VesselManagementDetailEntity, VesselManagementDetailEntityFactory>("VesselBeneficiaryOwner", true, false, ref _vesselManagementDetailBeneficiaryOwner); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual EntityCollection<VesselManagementDetailEntity> VesselManagementDetailVesselOwner { get { return GetOrCreateEntityCollection<VesselManagementDetailEntity, VesselManagementDetailEntityFactory>("VesselOwner", true, false, ref _vesselManagementDetailVesselOwner); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual EntityCollection<VesselManagementDetailEntity> VesselManagementDetailVesselRegisteredOwner { get { return GetOrCreateEntityCollection<VesselManagementDetailEntity, VesselManagementDetailEntityFactory>("VesselRegisteredOwner", true, false, ref _vesselManagementDetailVesselRegisteredOwner); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselOfficeServiceEntity))]
		public virtual EntityCollection<VesselOfficeServiceEntity> VesselOfficeServices { get { return GetOrCreateEntityCollection<VesselOfficeServiceEntity, VesselOfficeServiceEntityFactory>("Company", true, false, ref _vesselOfficeServices); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(VesselUserEntity))]
		public virtual EntityCollection<VesselUserEntity> VesselUsers { get { return GetOrCreateEntityCollection<VesselUserEntity, VesselUserEntityFactory>("Company", true, false, ref _vesselUsers); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(POSVesselPrimaryCharterDetailEntity))]
		public virtual EntityCollection<POSVesselPrimaryCharterDetailEntity> POSVesselPrimaryCharterDetails { get { return GetOrCreateEntityCollection<POSVesselPrimaryCharterDetailEntity, POSVesselPrimaryCharterDetailEntityFactory>("Company", true, false, ref _pOSVesselPrimaryCharterDetails); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(POSVesselPrimaryCharterDetailEntity))]
		public virtual EntityCollection<POSVesselPrimaryCharterDetailEntity> PosvesselPrimaryCharterDetails1 { get { return GetOrCreateEntityCollection<POSVesselPrimaryCharterDetailEntity, POSVesselPrimaryCharterDetailEntityFactory>("Company1", true, false, ref _posvesselPrimaryCharterDetails1); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(POSVesselPrimaryCharterDetailEntity))]
		public virtual EntityCollection<POSVesselPrimaryCharterDetailEntity> PosvesselPrimaryCharterDetails2 { get { return GetOrCreateEntityCollection<POSVesselPrimaryCharterDetailEntity, POSVesselPrimaryCharterDetailEntityFactory>("Company2", true, false, ref _posvesselPrimaryCharterDetails2); } }
		/// <summary>Gets the EntityCollectionentities</summary>
		[TypeContainedAttribute(typeof(CrewPersonalDetailsTempEntity))]
		public virtual EntityCollection<CrewPersonalDetailsTempEntity> CrewPersonalDetailsTemps { get { return GetOrCreateEntityCollection<CrewPersonalDetailsTempEntity, CrewPersonalDetailsTempEntityFactory>("Company", true, false, ref _crewPersonalDetailsTemps); } }
		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			// During deserialization only the internal reference is restored. Otherwise the
			// navigator also updates the Companies collection on the country side.
			set { if(IsDeserializing) { SetupSyncCountry(value); } else { SetSingleRelatedEntityNavigator(value, "Companies" , "Country", _country, true); } }
		}
		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. This related entity is optional.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set 
			{
				// While deserializing, the reference is restored and the related entity is told
				// about it directly, without raising change notification.
				if(IsDeserializing)
				{
					SetupSyncAcccompany(value);
					// notify the related entity that this entity has been deserialized
					CallSetRelatedEntityDuringDeserialization(value, "Company");
				}
				else
				{
					if(value==null)
					{
						// Captured before DesetupSyncAcccompany, because that call clears the
						// field. PropertyChanged fires only if a value was actually removed.
						bool previousValueSet = (_acccompany != null);
						DesetupSyncAcccompany(true, true);
						if(previousValueSet)
						{
							OnPropertyChanged("Acccompany");
						}
					}
					else
					{
						// Assigning the same instance again does nothing, which avoids
						// re-registering this entity on the related side.
						if(_acccompany!=value)
						{
							// notify the newly set related entity that it's related to this entity
							((IEntityCore)value).SetRelatedEntity(this, "Company");
							SetupSyncAcccompany(value);
						}
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VessaccompEntity' which has to be set using a fetch action earlier. This related entity is optional.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VessaccompEntity Vessaccomp
		{
			get { return _vessaccomp; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncVessaccomp(value);
					// notify the related entity that this entity has been deserialized
					CallSetRelatedEntityDuringDeserialization(value, "Company");
				}
				else
				{
					if(value==null)
					{
						// Captured before the desetup call clears the field, so the change is
						// reported only when there was something to remove.
						bool previousValueSet = (_vessaccomp != null);
						DesetupSyncVessaccomp(true, true);
						if(previousValueSet)
						{
							OnPropertyChanged("Vessaccomp");
						}
					}
					else
					{
						// Re-assigning the current instance is a no-op.
						if(_vessaccomp!=value)
						{
							// notify the newly set related entity that it's related to this entity
							((IEntityCore)value).SetRelatedEntity(this, "Company");
							SetupSyncVessaccomp(value);
						}
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ContractSupplierEntity' which has to be set using a fetch action earlier. This related entity is optional.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ContractSupplierEntity ContractSupplier
		{
			get { return _contractSupplier; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncContractSupplier(value);
					// notify the related entity that this entity has been deserialized
					CallSetRelatedEntityDuringDeserialization(value, "Company");
				}
				else
				{
					if(value==null)
					{
						// Captured before DesetupSyncContractSupplier clears the field. Setting
						// null when nothing was set raises no event.
						bool previousValueSet = (_contractSupplier != null);
						DesetupSyncContractSupplier(true, true);
						if(previousValueSet)
						{
							OnPropertyChanged("ContractSupplier");
						}
					}
					else
					{
						// Re-assigning the current instance is a no-op.
						if(_contractSupplier!=value)
						{
							// notify the newly set related entity that it's related to this entity
							((IEntityCore)value).SetRelatedEntity(this, "Company");
							SetupSyncContractSupplier(value);
						}
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PurchSupplierCategoryMappingEntity' which has to be set using a fetch action earlier. This related entity is optional.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PurchSupplierCategoryMappingEntity PurchSupplierCategoryMappings
		{
			get { return _purchSupplierCategoryMappings; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncPurchSupplierCategoryMappings(value);
					// notify the related entity that this entity has been deserialized
					CallSetRelatedEntityDuringDeserialization(value, "Company");
				}
				else
				{
					if(value==null)
					{
						// Captured before the desetup call clears the field, so the event fires
						// only on a real removal.
						bool previousValueSet = (_purchSupplierCategoryMappings != null);
						DesetupSyncPurchSupplierCategoryMappings(true, true);
						if(previousValueSet)
						{
							OnPropertyChanged("PurchSupplierCategoryMappings");
						}
					}
					else
					{
						// Re-assigning the current instance is a no-op.
						if(_purchSupplierCategoryMappings!=value)
						{
							// notify the newly set related entity that it's related to this entity
							((IEntityCore)value).SetRelatedEntity(this, "Company");
							SetupSyncPurchSupplierCategoryMappings(value);
						}
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'SupplierAssessmentEntity' which has to be set using a fetch action earlier. This related entity is optional.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SupplierAssessmentEntity SupplierAssessment
		{
			get { return _supplierAssessment; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncSupplierAssessment(value);
					// notify the related entity that this entity has been deserialized
					CallSetRelatedEntityDuringDeserialization(value, "Company");
				}
				else
				{
					if(value==null)
					{
						// Captured before the desetup call clears the field, so the event fires
						// only on a real removal.
						bool previousValueSet = (_supplierAssessment != null);
						DesetupSyncSupplierAssessment(true, true);
						if(previousValueSet)
						{
							OnPropertyChanged("SupplierAssessment");
						}
					}
					else
					{
						// Re-assigning the current instance is a no-op.
						if(_supplierAssessment!=value)
						{
							// notify the newly set related entity that it's related to this entity
							((IEntityCore)value).SetRelatedEntity(this, "Company");
							SetupSyncSupplierAssessment(value);
						}
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'SupplierCommodityEntity' which has to be set using a fetch action earlier. This related entity is optional.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SupplierCommodityEntity SupplierCommodity
		{
			get { return _supplierCommodity; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncSupplierCommodity(value);
					// notify the related entity that this entity has been deserialized
					CallSetRelatedEntityDuringDeserialization(value, "Company");
				}
				else
				{
					if(value==null)
					{
						// Captured before the desetup call clears the field, so the event fires
						// only on a real removal.
						bool previousValueSet = (_supplierCommodity != null);
						DesetupSyncSupplierCommodity(true, true);
						if(previousValueSet)
						{
							OnPropertyChanged("SupplierCommodity");
						}
					}
					else
					{
						// Re-assigning the current instance is a no-op.
						if(_supplierCommodity!=value)
						{
							// notify the newly set related entity that it's related to this entity
							((IEntityCore)value).SetRelatedEntity(this, "Company");
							SetupSyncSupplierCommodity(value);
						}
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'InspectionOMVScreeningEntity' which has to be set using a fetch action earlier. This related entity is optional.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionOMVScreeningEntity InspectionOMVScreening
		{
			get { return _inspectionOMVScreening; }
			set 
			{
				if(IsDeserializing)
				{
					SetupSyncInspectionOMVScreening(value);
					// notify the related entity that this entity has been deserialized
					CallSetRelatedEntityDuringDeserialization(value, "Company");
				}
				else
				{
					if(value==null)
					{
						// Captured before the desetup call clears the field, so the event fires
						// only on a real removal.
						bool previousValueSet = (_inspectionOMVScreening != null);
						DesetupSyncInspectionOMVScreening(true, true);
						if(previousValueSet)
						{
							OnPropertyChanged("InspectionOMVScreening");
						}
					}
					else
					{
						// Re-assigning the current instance is a no-op.
						if(_inspectionOMVScreening!=value)
						{
							// notify the newly set related entity that it's related to this entity
							((IEntityCore)value).SetRelatedEntity(this, "Company");
							SetupSyncInspectionOMVScreening(value);
						}
					}
				}
			}
		}


		/// <summary>This property is used during (de)serialization only. It will always return InheritanceHierarchyType.None when a normal instance of this entity is passed.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>This property is used during (de)serialization only. It will always return false when a normal instance of this entity is passed.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>The LLBLGen Pro runtime library typecode for this entity. Useful for switch statements.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity; } }

		#region Custom Entity code

		/// <summary>
		/// Executes when the entity is completely initialized. Also with reflection
		/// </summary>
		protected override void OnInitialized()
		{
			// Hook for custom initialization. Only the base behaviour runs here.
			base.OnInitialized();
		}

		#endregion
	
	
		#region Code for Valid Entity
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			// This loop only adds errors. A rule that returns null or an empty string leaves any
			// error already stored for that field as it was.
			foreach (var rule in _validationRules)
			{
				// Each rule is evaluated on every call. A rule that throws propagates out of
				// ValidateThis, and out of the save when it is called from OnBeforeEntitySave.
				var msg = rule.Value();
				if (!string.IsNullOrEmpty(msg))
				{
					// The key is used as the field name, so the error attaches to the property of
					// that name. OnPropertyChanged then lets bound controls refresh their error
					// display.
					this.SetEntityFieldError(rule.Key, msg, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from the whole per-field error store, so errors recorded through
			// SetRelatedEntityFieldError or by other code also make the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion
		#region Code for Audit fields
		/// <summary>
		/// Stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is set, whatever its prefix.
		/// </summary>
		void SetAuditFields()
		{
			// Resolved through the service locator. If no IContextUserService is registered,
			// GetInstance throws before any field is touched.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			this.Fields.GetFieldNames().ForEach(fieldName =>
				{
					// Created* fields are written only on the first save of a new entity, so later
					// saves keep the original creator and time.
					if (this.IsNew)
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// left as it is rather than cleared.
						if (fieldName.EndsWith("CreatedBy"))
							if (contextUserService.GetCurrentUser().UserId != null)
								this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

						// DateTime.Now is local server time, not UTC.
						if (fieldName.EndsWith("CreatedOn"))
							this.Fields[fieldName].CurrentValue = DateTime.Now;
					}

					// Updated* fields are written on every save, including the first one, so for a
					// new entity they match the Created* values.
					if (fieldName.EndsWith("UpdatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;


					if (fieldName.EndsWith("UpdatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			);
		}

		/// <summary>
		/// Set this before saving to keep audit values supplied by the caller, for example when
		/// copying records.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion 
		/// <summary>
		/// Runs just before the entity is saved. The order matters: audit fields are stamped first
		/// so the validation rules see the final values. Validation comes before key generation, so
		/// an invalid entity throws without ever requesting a new primary key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws and aborts the save. The message lists every error
			// currently held per field, one per line, not only the errors added by this call.
			if (!ValidateThis())
			{
				StringBuilder errmsg = new StringBuilder();
				// The dictionary can be null when no field error was ever recorded, so it is
				// checked before being enumerated.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errmsg.Append(Environment.NewLine);
						errmsg.Append(err.Value);
					}
                // The entity itself is passed to the exception, so callers can inspect its field
                // errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errmsg, this);
			}

            // A key is generated only when all of these hold: the entity is new, it has exactly
            // one primary key field, that field is a string, and it has no value yet. Composite or
            // non-string keys, and keys the caller already set, are left untouched. An empty
            // string is not null, so it is kept as the key.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on every save. If
                            // no IPrimaryKeyGenerator is registered, GetInstance throws and the
                            // save does not proceed.
                            IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                // The generator decides whether this entity uses the standard
                                // identifier scheme. If it does not, the key stays null here.
                                if (pkGenerator.IsEvraToStandardIdentifier(this))
                                    {
                                        var val = pkGenerator.GeneratePrimaryKey(this);
                                        this.PrimaryKeyFields[0].CurrentValue = val;
                                    }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Lets outside code record an error on a field, for example one found while checking a
		/// related entity. It raises change notification the same way the rule loop does. The error
		/// counts toward IsValidEntity at the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#region Included code

		#endregion
	}
}
