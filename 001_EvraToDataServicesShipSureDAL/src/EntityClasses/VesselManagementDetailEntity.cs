using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesselManagementDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesselManagementDetailEntity : CommonEntityBase
	{
		private EntityCollection<FnfundReqFltVesMappingEntity> _fnfundReqFltVesMappings;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EntityCollection<CRWOBAccountHeaderEntity> _cRWOBAccountHeaders;
		private EntityCollection<FleetVesselEntity> _fleetVessels;
		private EntityCollection<VesCrewProfileEntity> _vesCrewProfiles;
		private EntityCollection<VesPaymentCardManagementEntity> _vesPaymentCardManagements;
		private EntityCollection<VESRespOfficeServiceHistoryEntity> _vESRespOfficeServiceHistories;
		private EntityCollection<VesselOfficeServiceEntity> _vesselOfficeServices;
		private EntityCollection<VesselResponsibilityServiceEntity> _vesselResponsibilityServices;
		private EntityCollection<VESSpecificAttributeEntity> _vESSpecificAttributes;
		private AcccompanyEntity _acccompany;
		private CompanyEntity _company, _companyContractCompany, _companyGroupEffectiveClient, _vesselBeneficiaryOwner, _vesselOwner, _vesselRegisteredOwner;
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private VesselManagementOfficeTypeEntity _vesselManagementOfficeType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Gets and returns the Error for the passed field</summary>
		/// <param name="keyName"></param>
		public string GetErrorForField(string keyName)
		{
			// Returns null when the entity has no error store yet or no error for the field, so
			// callers must handle null as "no error".
			if (this.DataErrorInfoErrorsPerField == null) return null;

			//return the custom validation error message if any
			if (this.DataErrorInfoErrorsPerField.ContainsKey(keyName)) return base.DataErrorInfoErrorsPerField[keyName];

			return null;
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static VesselManagementDetailEntity()
		{
			// This runs before the first instance is created, so the static dictionaries are never
			// null when read through the instance properties.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Validation rules per field name</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesselManagementDetailEntity():base("VesselManagementDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselManagementDetailEntity(IEntityFields2 fields):base("VesselManagementDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <param name="validator">The custom validator object for this VesselManagementDetailEntity</param>
		public VesselManagementDetailEntity(IValidator validator):base("VesselManagementDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="welnerenId">PK value for VesselManagementDetail which data should be fetched into this VesselManagementDetail object</param>
		public VesselManagementDetailEntity(System.String welnerenId):base("VesselManagementDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, so the setter's change tracking applies.
			// The entity is still new at this point and is not fetched here.
			this.WelnerenId = welnerenId;
		}

		/// <summary> CTor</summary>
		/// <param name="welnerenId">PK value for VesselManagementDetail which data should be fetched into this VesselManagementDetail object</param>
		/// <param name="validator">The custom validator object for this VesselManagementDetailEntity</param>
		public VesselManagementDetailEntity(System.String welnerenId, IValidator validator):base("VesselManagementDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.WelnerenId = welnerenId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselManagementDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// OnInitialized is not called on this path, so the rules are created here.
			CreateValidationRules();
			// Under fast serialization the base class carries the related data, so nothing here is
			// read. The keys read here must match the names written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnfundReqFltVesMappings = (EntityCollection<FnfundReqFltVesMappingEntity>)info.GetValue("_fnfundReqFltVesMappings", typeof(EntityCollection<FnfundReqFltVesMappingEntity>));
				_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				_cRWOBAccountHeaders = (EntityCollection<CRWOBAccountHeaderEntity>)info.GetValue("_cRWOBAccountHeaders", typeof(EntityCollection<CRWOBAccountHeaderEntity>));
				_fleetVessels = (EntityCollection<FleetVesselEntity>)info.GetValue("_fleetVessels", typeof(EntityCollection<FleetVesselEntity>));
				_vesCrewProfiles = (EntityCollection<VesCrewProfileEntity>)info.GetValue("_vesCrewProfiles", typeof(EntityCollection<VesCrewProfileEntity>));
				_vesPaymentCardManagements = (EntityCollection<VesPaymentCardManagementEntity>)info.GetValue("_vesPaymentCardManagements", typeof(EntityCollection<VesPaymentCardManagementEntity>));
				_vESRespOfficeServiceHistories = (EntityCollection<VESRespOfficeServiceHistoryEntity>)info.GetValue("_vESRespOfficeServiceHistories", typeof(EntityCollection<VESRespOfficeServiceHistoryEntity>));
				_vesselOfficeServices = (EntityCollection<VesselOfficeServiceEntity>)info.GetValue("_vesselOfficeServices", typeof(EntityCollection<VesselOfficeServiceEntity>));
				_vesselResponsibilityServices = (EntityCollection<VesselResponsibilityServiceEntity>)info.GetValue("_vesselResponsibilityServices", typeof(EntityCollection<VesselResponsibilityServiceEntity>));
				_vESSpecificAttributes = (EntityCollection<VESSpecificAttributeEntity>)info.GetValue("_vESSpecificAttributes", typeof(EntityCollection<VESSpecificAttributeEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// A deserialized related entity gets its AfterSave handler attached again, because
				// event handlers are deliberately left out of the serialized data.
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyContractCompany = (CompanyEntity)info.GetValue("_companyContractCompany", typeof(CompanyEntity));
				if(_companyContractCompany!=null)
				{
					_companyContractCompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_companyGroupEffectiveClient = (CompanyEntity)info.GetValue("_companyGroupEffectiveClient", typeof(CompanyEntity));
				if(_companyGroupEffectiveClient!=null)
				{
					_companyGroupEffectiveClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselBeneficiaryOwner = (CompanyEntity)info.GetValue("_vesselBeneficiaryOwner", typeof(CompanyEntity));
				if(_vesselBeneficiaryOwner!=null)
				{
					_vesselBeneficiaryOwner.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselOwner = (CompanyEntity)info.GetValue("_vesselOwner", typeof(CompanyEntity));
				if(_vesselOwner!=null)
				{
					_vesselOwner.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselRegisteredOwner = (CompanyEntity)info.GetValue("_vesselRegisteredOwner", typeof(CompanyEntity));
				if(_vesselRegisteredOwner!=null)
				{
					_vesselRegisteredOwner.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)info.GetValue("_vesselManagementOfficeType", typeof(VesselManagementOfficeTypeEntity));
				if(_vesselManagementOfficeType!=null)
				{
					_vesselManagementOfficeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs last, after every member has been restored, so links between the
				// restored objects can be rebuilt.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs setup synchronization because a Field referring to the related entity has changed</summary>
		/// <param name="fieldIndex">Index of the field of which the referring fields are to be synchronized with the related entities current referred field values</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field changes, the cached related entity no longer matches it. It
			// is detached without resetting the foreign key, so the value just set is kept.
			switch((VesselManagementDetailFieldIndex)fieldIndex)
			{
				case VesselManagementDetailFieldIndex.CmpId:
					// The first argument signals the related entity so it can update its own side
					// of the relation. The second is false because the key field already holds its
					// new value.
					DesetupSyncCompany(true, false);
					break;
				case VesselManagementDetailFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case VesselManagementDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesselManagementDetailFieldIndex.VlkIdInvoiceType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				case VesselManagementDetailFieldIndex.WelnerenBenOwner:
					DesetupSyncVesselBeneficiaryOwner(true, false);
					break;
				case VesselManagementDetailFieldIndex.WelnerenContractCompany:
					DesetupSyncCompanyContractCompany(true, false);
					break;
				case VesselManagementDetailFieldIndex.WelnerenGroupEffectiveClient:
					DesetupSyncCompanyGroupEffectiveClient(true, false);
					break;
				case VesselManagementDetailFieldIndex.WelnerenOwner:
					DesetupSyncVesselOwner(true, false);
					break;
				case VesselManagementDetailFieldIndex.WelnerenRegOwner:
					DesetupSyncVesselRegisteredOwner(true, false);
					break;
				case VesselManagementDetailFieldIndex.VmoId:
					DesetupSyncVesselManagementOfficeType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Property names here must match the navigator names and the MemberNames constants. An
			// unknown name is passed to OnSetRelatedEntityProperty instead of failing.
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CompanyContractCompany":
					this.CompanyContractCompany = (CompanyEntity)entity;
					break;
				case "CompanyGroupEffectiveClient":
					this.CompanyGroupEffectiveClient = (CompanyEntity)entity;
					break;
				case "VesselBeneficiaryOwner":
					this.VesselBeneficiaryOwner = (CompanyEntity)entity;
					break;
				case "VesselOwner":
					this.VesselOwner = (CompanyEntity)entity;
					break;
				case "VesselRegisteredOwner":
					this.VesselRegisteredOwner = (CompanyEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselManagementOfficeType":
					this.VesselManagementOfficeType = (VesselManagementOfficeTypeEntity)entity;
					break;
				case "FnfundReqFltVesMappings":
					// For one-to-many names the entity is added to the collection rather than
					// replacing it. Adding through the collection getter creates the collection
					// when it is null.
					this.FnfundReqFltVesMappings.Add((FnfundReqFltVesMappingEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				case "CRWOBAccountHeaders":
					this.CRWOBAccountHeaders.Add((CRWOBAccountHeaderEntity)entity);
					break;
				case "FleetVessels":
					this.FleetVessels.Add((FleetVesselEntity)entity);
					break;
				case "VesCrewProfiles":
					this.VesCrewProfiles.Add((VesCrewProfileEntity)entity);
					break;
				case "VesPaymentCardManagements":
					this.VesPaymentCardManagements.Add((VesPaymentCardManagementEntity)entity);
					break;
				case "VESRespOfficeServiceHistories":
					this.VESRespOfficeServiceHistories.Add((VESRespOfficeServiceHistoryEntity)entity);
					break;
				case "VesselOfficeServices":
					this.VesselOfficeServices.Add((VesselOfficeServiceEntity)entity);
					break;
				case "VesselResponsibilityServices":
					this.VesselResponsibilityServices.Add((VesselResponsibilityServiceEntity)entity);
					break;
				case "VESSpecificAttributes":
					this.VESSpecificAttributes.Add((VESSpecificAttributeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for all 1:N and M:1 relations the entity has. 
		/// This collection is targeted by the entityFactory of this entity, to create a list of relations to fetch prefetch paths across
		/// all relations supported by this entity.</summary>
		/// <param name="fieldName">Name of field which is mapped onto a RelationClass instance, which has to be returned</param>
		/// <returns>RelationClass instance which represents the relation for the field passed.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// A new relation collection is built on every call, so callers may change the result
			// without affecting other callers.
			return VesselManagementDetailEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection for all 1:N and M:1 relations the entity has. 
		/// This collection is targeted by the entityFactory of this entity, to create a list of relations to fetch prefetch paths across
		/// all relations supported by this entity.</summary>
		/// <param name="fieldName">Name of field which is mapped onto a RelationClass instance, which has to be returned</param>
		/// <returns>RelationClass instance which represents the relation for the field passed.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "CompanyContractCompany":
					toReturn.Add(Relations.CompanyEntityUsingWelnerenContractCompany);
					break;
				case "CompanyGroupEffectiveClient":
					toReturn.Add(Relations.CompanyEntityUsingWelnerenGroupEffectiveClient);
					break;
				case "VesselBeneficiaryOwner":
					toReturn.Add(Relations.CompanyEntityUsingWelnerenBenOwner);
					break;
				case "VesselOwner":
					toReturn.Add(Relations.CompanyEntityUsingWelnerenOwner);
					break;
				case "VesselRegisteredOwner":
					toReturn.Add(Relations.CompanyEntityUsingWelnerenRegOwner);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdInvoiceType);
					break;
				case "VesselManagementOfficeType":
					toReturn.Add(Relations.VesselManagementOfficeTypeEntityUsingVmoId);
					break;
				case "FnfundReqFltVesMappings":
					toReturn.Add(Relations.FnfundReqFltVesMappingEntityUsingWelnerenId);
					break;
				case "CrewServiceDetails":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingWelnerenId);
					break;
				case "CRWOBAccountHeaders":
					toReturn.Add(Relations.CRWOBAccountHeaderEntityUsingWelnerenId);
					break;
				case "FleetVessels":
					toReturn.Add(Relations.FleetVesselEntityUsingWelnerenId);
					break;
				case "VesCrewProfiles":
					toReturn.Add(Relations.VesCrewProfileEntityUsingWelnerenId);
					break;
				case "VesPaymentCardManagements":
					toReturn.Add(Relations.VesPaymentCardManagementEntityUsingWelnerenId);
					break;
				case "VESRespOfficeServiceHistories":
					toReturn.Add(Relations.VESRespOfficeServiceHistoryEntityUsingWelnerenId);
					break;
				case "VesselOfficeServices":
					toReturn.Add(Relations.VesselOfficeServiceEntityUsingWelnerenId);
					break;
				case "VesselResponsibilityServices":
					toReturn.Add(Relations.VesselResponsibilityServiceEntityUsingWelnerenId);
					break;
				case "VESSpecificAttributes":
					toReturn.Add(Relations.VESSpecificAttributeEntityUsingWelnerenId);
					break;
				// An unknown field name gives an empty collection. The prefetch properties index
				// element 0 and would throw on an empty result, so their names must stay listed
				// here.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets whether this entity has one or more many-to-one relation to another entity and thus uses fk field(s) defined in this entity to point to another entities field. This means all m:1 relations except if it is a recursive relation. This version is used when checking for the existence of 1:1 relations and thus should behave like the version in the base class if no 1:1 is found</summary>
		/// <param name="propertyName">Name of the property which is the oneToOneRelationPropertyName.</param>
		/// <returns>true if this entity has m:1/1:1 relations, false otherwise.</returns>
		/// <remarks>Only used by generated code.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-way relations are counted here, so a null property name defers to the
				// base class.
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// This is used by prefetch paths. Single-entity cases go straight to the sync setup,
			// while the collection cases add to the collection. Names that are not listed here are
			// ignored.
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CompanyContractCompany":
					SetupSyncCompanyContractCompany(relatedEntity);
					break;
				case "CompanyGroupEffectiveClient":
					SetupSyncCompanyGroupEffectiveClient(relatedEntity);
					break;
				case "VesselBeneficiaryOwner":
					SetupSyncVesselBeneficiaryOwner(relatedEntity);
					break;
				case "VesselOwner":
					SetupSyncVesselOwner(relatedEntity);
					break;
				case "VesselRegisteredOwner":
					SetupSyncVesselRegisteredOwner(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				case "VesselManagementOfficeType":
					SetupSyncVesselManagementOfficeType(relatedEntity);
					break;
				case "FnfundReqFltVesMappings":
					this.FnfundReqFltVesMappings.Add((FnfundReqFltVesMappingEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "CRWOBAccountHeaders":
					this.CRWOBAccountHeaders.Add((CRWOBAccountHeaderEntity)relatedEntity);
					break;
				case "FleetVessels":
					this.FleetVessels.Add((FleetVesselEntity)relatedEntity);
					break;
				case "VesCrewProfiles":
					this.VesCrewProfiles.Add((VesCrewProfileEntity)relatedEntity);
					break;
				case "VesPaymentCardManagements":
					this.VesPaymentCardManagements.Add((VesPaymentCardManagementEntity)relatedEntity);
					break;
				case "VESRespOfficeServiceHistories":
					this.VESRespOfficeServiceHistories.Add((VESRespOfficeServiceHistoryEntity)relatedEntity);
					break;
				case "VesselOfficeServices":
					this.VesselOfficeServices.Add((VesselOfficeServiceEntity)relatedEntity);
					break;
				case "VesselResponsibilityServices":
					this.VesselResponsibilityServices.Add((VesselResponsibilityServiceEntity)relatedEntity);
					break;
				case "VESSpecificAttributes":
					this.VESSpecificAttributes.Add((VESSpecificAttributeEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Single relations are detached with signalling off and the foreign key reset.
			// Collection removal signals the many side only when the caller asks for it.
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CompanyContractCompany":
					DesetupSyncCompanyContractCompany(false, true);
					break;
				case "CompanyGroupEffectiveClient":
					DesetupSyncCompanyGroupEffectiveClient(false, true);
					break;
				case "VesselBeneficiaryOwner":
					DesetupSyncVesselBeneficiaryOwner(false, true);
					break;
				case "VesselOwner":
					DesetupSyncVesselOwner(false, true);
					break;
				case "VesselRegisteredOwner":
					DesetupSyncVesselRegisteredOwner(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				case "VesselManagementOfficeType":
					DesetupSyncVesselManagementOfficeType(false, true);
					break;
				case "FnfundReqFltVesMappings":
					base.PerformRelatedEntityRemoval(this.FnfundReqFltVesMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBAccountHeaders":
					base.PerformRelatedEntityRemoval(this.CRWOBAccountHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FleetVessels":
					base.PerformRelatedEntityRemoval(this.FleetVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesCrewProfiles":
					base.PerformRelatedEntityRemoval(this.VesCrewProfiles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPaymentCardManagements":
					base.PerformRelatedEntityRemoval(this.VesPaymentCardManagements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESRespOfficeServiceHistories":
					base.PerformRelatedEntityRemoval(this.VESRespOfficeServiceHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselOfficeServices":
					base.PerformRelatedEntityRemoval(this.VesselOfficeServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselResponsibilityServices":
					base.PerformRelatedEntityRemoval(this.VesselResponsibilityServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VESSpecificAttributes":
					base.PerformRelatedEntityRemoval(this.VESSpecificAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Determines whether this entity has DependingRelations, that is a relation to another entity which has to be set first because it is a required relation</summary>
		/// <returns>true if there are depending relations, false otherwise</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The empty list means no related entity has to be saved before this one is inserted.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Determines whether this entity has DependentRelations, that is a relation to another entity which has to be set first because it is a required relation</summary>
		/// <returns>true if there are depending relations, false otherwise</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The single-valued related entities are returned so that a recursive save handles
			// them before this entity, whose foreign keys point at them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany !=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_company !=null)
			{
				toReturn.Add(_company);
			}
			if(_companyContractCompany !=null)
			{
				toReturn.Add(_companyContractCompany);
			}
			if(_companyGroupEffectiveClient !=null)
			{
				toReturn.Add(_companyGroupEffectiveClient);
			}
			if(_vesselBeneficiaryOwner !=null)
			{
				toReturn.Add(_vesselBeneficiaryOwner);
			}
			if(_vesselOwner !=null)
			{
				toReturn.Add(_vesselOwner);
			}
			if(_vesselRegisteredOwner !=null)
			{
				toReturn.Add(_vesselRegisteredOwner);
			}
			if(_vessel !=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup !=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			if(_vesselManagementOfficeType !=null)
			{
				toReturn.Add(_vesselManagementOfficeType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list with all entity collections in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The collection getters are used here, so each collection is created if it is still
			// null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FnfundReqFltVesMappings);
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.CRWOBAccountHeaders);
			toReturn.Add(this.FleetVessels);
			toReturn.Add(this.VesCrewProfiles);
			toReturn.Add(this.VesPaymentCardManagements);
			toReturn.Add(this.VESRespOfficeServiceHistories);
			toReturn.Add(this.VesselOfficeServices);
			toReturn.Add(this.VesselResponsibilityServices);
			toReturn.Add(this.VESSpecificAttributes);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-empty and this entity is not marked
				// for deletion. Otherwise null is written, and the collection comes back as null
				// after deserialization.
				info.AddValue("_fnfundReqFltVesMappings", ((_fnfundReqFltVesMappings!=null) && (_fnfundReqFltVesMappings.Count>0) && !this.MarkedForDeletion)?_fnfundReqFltVesMappings:null);
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
				info.AddValue("_cRWOBAccountHeaders", ((_cRWOBAccountHeaders!=null) && (_cRWOBAccountHeaders.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountHeaders:null);
				info.AddValue("_fleetVessels", ((_fleetVessels!=null) && (_fleetVessels.Count>0) && !this.MarkedForDeletion)?_fleetVessels:null);
				info.AddValue("_vesCrewProfiles", ((_vesCrewProfiles!=null) && (_vesCrewProfiles.Count>0) && !this.MarkedForDeletion)?_vesCrewProfiles:null);
				info.AddValue("_vesPaymentCardManagements", ((_vesPaymentCardManagements!=null) && (_vesPaymentCardManagements.Count>0) && !this.MarkedForDeletion)?_vesPaymentCardManagements:null);
				info.AddValue("_vESRespOfficeServiceHistories", ((_vESRespOfficeServiceHistories!=null) && (_vESRespOfficeServiceHistories.Count>0) && !this.MarkedForDeletion)?_vESRespOfficeServiceHistories:null);
				info.AddValue("_vesselOfficeServices", ((_vesselOfficeServices!=null) && (_vesselOfficeServices.Count>0) && !this.MarkedForDeletion)?_vesselOfficeServices:null);
				info.AddValue("_vesselResponsibilityServices", ((_vesselResponsibilityServices!=null) && (_vesselResponsibilityServices.Count>0) && !this.MarkedForDeletion)?_vesselResponsibilityServices:null);
				info.AddValue("_vESSpecificAttributes", ((_vESSpecificAttributes!=null) && (_vESSpecificAttributes.Count>0) && !this.MarkedForDeletion)?_vESSpecificAttributes:null);
				// Related single entities are dropped from the stream when this entity is marked
				// for deletion, so a deleted entity does not carry its references across.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_companyContractCompany", (!this.MarkedForDeletion?_companyContractCompany:null));
				info.AddValue("_companyGroupEffectiveClient", (!this.MarkedForDeletion?_companyGroupEffectiveClient:null));
				info.AddValue("_vesselBeneficiaryOwner", (!this.MarkedForDeletion?_vesselBeneficiaryOwner:null));
				info.AddValue("_vesselOwner", (!this.MarkedForDeletion?_vesselOwner:null));
				info.AddValue("_vesselRegisteredOwner", (!this.MarkedForDeletion?_vesselRegisteredOwner:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
				info.AddValue("_vesselManagementOfficeType", (!this.MarkedForDeletion?_vesselManagementOfficeType:null));
			}
			// The base data is written after the members on both the fast and the normal path. The
			// deserializing constructor reads it back through its base constructor call.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselManagementDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FnfundReqFltVesMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqFltVesMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on this entity's current key value. A null WelnerenId gives a
			// predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundReqFltVesMappingFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBAccountHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountHeaderFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FleetVessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFleetVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FleetVesselFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesCrewProfile' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesCrewProfiles()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesCrewProfileFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesPaymentCardManagement' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesPaymentCardManagements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPaymentCardManagementFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VESRespOfficeServiceHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESRespOfficeServiceHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESRespOfficeServiceHistoryFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselOfficeService' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselOfficeServices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselOfficeServiceFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VesselResponsibilityService' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityServices()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselResponsibilityServiceFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'VESSpecificAttribute' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVESSpecificAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VESSpecificAttributeFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Acccompany' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyContractCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.WelnerenContractCompany));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyGroupEffectiveClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.WelnerenGroupEffectiveClient));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselBeneficiaryOwner()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.WelnerenBenOwner));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselOwner()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.WelnerenOwner));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselRegisteredOwner()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.WelnerenRegOwner));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdInvoiceType));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselManagementOfficeType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementOfficeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementOfficeTypeFields.VmoId, null, ComparisonOperator.Equal, this.VmoId));
			return bucket;
		}

		/// <summary>Creates a new instance of the EntityFactory object which is associated with this entity object. This factory is used in entity collections.</summary>
		/// <returns>The entity factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue with instantiated collections present in this entity</summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order here must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. Each side takes entries by position, so a
			// mismatched order would assign the wrong collection or fail the cast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are enqueued, so collections that were never created go in as null
			// and stay null when read back.
			collectionsQueue.Enqueue(this._fnfundReqFltVesMappings);
			collectionsQueue.Enqueue(this._crewServiceDetails);
			collectionsQueue.Enqueue(this._cRWOBAccountHeaders);
			collectionsQueue.Enqueue(this._fleetVessels);
			collectionsQueue.Enqueue(this._vesCrewProfiles);
			collectionsQueue.Enqueue(this._vesPaymentCardManagements);
			collectionsQueue.Enqueue(this._vESRespOfficeServiceHistories);
			collectionsQueue.Enqueue(this._vesselOfficeServices);
			collectionsQueue.Enqueue(this._vesselResponsibilityServices);
			collectionsQueue.Enqueue(this._vESSpecificAttributes);
		}

		/// <summary>Gets the member entity collections from the queue passed and assigns them to the internal member variables.</summary>
		/// <param name="collectionsQueue">Queue with collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class takes its entries first, matching the order used when they were
			// enqueued.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fnfundReqFltVesMappings = (EntityCollection<FnfundReqFltVesMappingEntity>)collectionsQueue.Dequeue();
			this._crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			this._cRWOBAccountHeaders = (EntityCollection<CRWOBAccountHeaderEntity>)collectionsQueue.Dequeue();
			this._fleetVessels = (EntityCollection<FleetVesselEntity>)collectionsQueue.Dequeue();
			this._vesCrewProfiles = (EntityCollection<VesCrewProfileEntity>)collectionsQueue.Dequeue();
			this._vesPaymentCardManagements = (EntityCollection<VesPaymentCardManagementEntity>)collectionsQueue.Dequeue();
			this._vESRespOfficeServiceHistories = (EntityCollection<VESRespOfficeServiceHistoryEntity>)collectionsQueue.Dequeue();
			this._vesselOfficeServices = (EntityCollection<VesselOfficeServiceEntity>)collectionsQueue.Dequeue();
			this._vesselResponsibilityServices = (EntityCollection<VesselResponsibilityServiceEntity>)collectionsQueue.Dequeue();
			this._vESSpecificAttributes = (EntityCollection<VESSpecificAttributeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if the entity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it is empty.
			toReturn |= this._fnfundReqFltVesMappings != null;
			toReturn |= this._crewServiceDetails != null;
			toReturn |= this._cRWOBAccountHeaders != null;
			toReturn |= this._fleetVessels != null;
			toReturn |= this._vesCrewProfiles != null;
			toReturn |= this._vesPaymentCardManagements != null;
			toReturn |= this._vESRespOfficeServiceHistories != null;
			toReturn |= this._vesselOfficeServices != null;
			toReturn |= this._vesselResponsibilityServices != null;
			toReturn |= this._vESSpecificAttributes != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections enqueued into the queue passed.</summary>
		/// <param name="collectionsQueue">The queue with the member entity collections</param>
		/// <param name="requiredQueue">Queue with booleans which define whether the collection with the same place in the queue specified by collectionsQueue has an initialized collection</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each boolean is consumed in step with its collection. A collection is created only
			// where the boolean queue says one existed.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnfundReqFltVesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqFltVesMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountHeaderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FleetVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetVesselEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesCrewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesCrewProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPaymentCardManagementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPaymentCardManagementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESRespOfficeServiceHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESRespOfficeServiceHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselOfficeServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeServiceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesselResponsibilityServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityServiceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VESSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESSpecificAttributeEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary whose keys are field names and values are the corresponding entities as stored in this collection, which are the currently fetched related entities through navigators so these can be created with data already in them.</summary>
		/// <returns>Dictionary with per field name the related entity fetched.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null related entities are included too, so every navigator name is always present as
			// a key.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("Company", _company);
			toReturn.Add("CompanyContractCompany", _companyContractCompany);
			toReturn.Add("CompanyGroupEffectiveClient", _companyGroupEffectiveClient);
			toReturn.Add("VesselBeneficiaryOwner", _vesselBeneficiaryOwner);
			toReturn.Add("VesselOwner", _vesselOwner);
			toReturn.Add("VesselRegisteredOwner", _vesselRegisteredOwner);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			toReturn.Add("VesselManagementOfficeType", _vesselManagementOfficeType);
			toReturn.Add("FnfundReqFltVesMappings", _fnfundReqFltVesMappings);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("CRWOBAccountHeaders", _cRWOBAccountHeaders);
			toReturn.Add("FleetVessels", _fleetVessels);
			toReturn.Add("VesCrewProfiles", _vesCrewProfiles);
			toReturn.Add("VesPaymentCardManagements", _vesPaymentCardManagements);
			toReturn.Add("VESRespOfficeServiceHistories", _vESRespOfficeServiceHistories);
			toReturn.Add("VesselOfficeServices", _vesselOfficeServices);
			toReturn.Add("VesselResponsibilityServices", _vesselResponsibilityServices);
			toReturn.Add("VESSpecificAttributes", _vESSpecificAttributes);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The custom property tables are static and built once per type by the static
			// constructor. Every field gets its own empty dictionary so that lookups by field name
			// find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdInvoiceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAcctEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAcctStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAlternativeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAltInvAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuthClientLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuthFreightLimit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuthLevel1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuthLevel2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuthLevel3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuthMinOrderLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuthOfficeLimit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuthVesselLimit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenAuxcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenBenOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenContractCompany", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenEnableVlinkService", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenGroupEffectiveClient", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenIsFundingRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenManageActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenManageEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenManageStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenManEstdateEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenManEstdateStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenPurchEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenPurchStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenRegOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenVesselName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoId", fieldHashtable);
		}
		
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index list names which foreign key fields to reset. The reverse navigator
			// name tells the related entity which of its collections or properties to update.
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "VesselManagementDetail", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.CoyId } );
			// The member is cleared only after the base class has unhooked the property-changed
			// handler from the old entity.
			_acccompany = null;
		}
		
		/// <summary>setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already linked does nothing, which avoids detaching and
			// reattaching the same object and raising change events twice.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// The old related entity is detached with its foreign key reset before the new one is
			// attached. The key is then synced from the new entity's primary key, or stays cleared
			// if the new value is null.
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'AcccompanyEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "VesselManagementDetails", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.CmpId } );
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company==relatedEntity)
			{
				return;
			}
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'CompanyEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncCompanyContractCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _companyContractCompany, new PropertyChangedEventHandler( OnCompanyContractCompanyPropertyChanged ), "CompanyContractCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenContractCompanyStatic, true, signalRelatedEntity, "VesselManagementDetailsContractCompany", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.WelnerenContractCompany } );
			_companyContractCompany = null;
		}
		
		/// <summary>setups the sync logic for member _companyContractCompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyContractCompany(IEntityCore relatedEntity)
		{
			if(_companyContractCompany==relatedEntity)
			{
				return;
			}
			DesetupSyncCompanyContractCompany(true, true);
			_companyContractCompany = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _companyContractCompany, new PropertyChangedEventHandler( OnCompanyContractCompanyPropertyChanged ), "CompanyContractCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenContractCompanyStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'CompanyEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnCompanyContractCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncCompanyGroupEffectiveClient(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _companyGroupEffectiveClient, new PropertyChangedEventHandler( OnCompanyGroupEffectiveClientPropertyChanged ), "CompanyGroupEffectiveClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenGroupEffectiveClientStatic, true, signalRelatedEntity, "VesselManagementDetailsGroupEffectiveClient", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.WelnerenGroupEffectiveClient } );
			_companyGroupEffectiveClient = null;
		}
		
		/// <summary>setups the sync logic for member _companyGroupEffectiveClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyGroupEffectiveClient(IEntityCore relatedEntity)
		{
			if(_companyGroupEffectiveClient==relatedEntity)
			{
				return;
			}
			DesetupSyncCompanyGroupEffectiveClient(true, true);
			_companyGroupEffectiveClient = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _companyGroupEffectiveClient, new PropertyChangedEventHandler( OnCompanyGroupEffectiveClientPropertyChanged ), "CompanyGroupEffectiveClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenGroupEffectiveClientStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'CompanyEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnCompanyGroupEffectiveClientPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncVesselBeneficiaryOwner(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselBeneficiaryOwner, new PropertyChangedEventHandler( OnVesselBeneficiaryOwnerPropertyChanged ), "VesselBeneficiaryOwner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenBenOwnerStatic, true, signalRelatedEntity, "VesselManagementDetailBeneficiaryOwner", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.WelnerenBenOwner } );
			_vesselBeneficiaryOwner = null;
		}
		
		/// <summary>setups the sync logic for member _vesselBeneficiaryOwner</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselBeneficiaryOwner(IEntityCore relatedEntity)
		{
			if(_vesselBeneficiaryOwner==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselBeneficiaryOwner(true, true);
			_vesselBeneficiaryOwner = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselBeneficiaryOwner, new PropertyChangedEventHandler( OnVesselBeneficiaryOwnerPropertyChanged ), "VesselBeneficiaryOwner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenBenOwnerStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'CompanyEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnVesselBeneficiaryOwnerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncVesselOwner(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselOwner, new PropertyChangedEventHandler( OnVesselOwnerPropertyChanged ), "VesselOwner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenOwnerStatic, true, signalRelatedEntity, "VesselManagementDetailVesselOwner", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.WelnerenOwner } );
			_vesselOwner = null;
		}
		
		/// <summary>setups the sync logic for member _vesselOwner</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselOwner(IEntityCore relatedEntity)
		{
			if(_vesselOwner==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselOwner(true, true);
			_vesselOwner = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselOwner, new PropertyChangedEventHandler( OnVesselOwnerPropertyChanged ), "VesselOwner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenOwnerStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'CompanyEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnVesselOwnerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncVesselRegisteredOwner(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselRegisteredOwner, new PropertyChangedEventHandler( OnVesselRegisteredOwnerPropertyChanged ), "VesselRegisteredOwner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenRegOwnerStatic, true, signalRelatedEntity, "VesselManagementDetailVesselRegisteredOwner", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.WelnerenRegOwner } );
			_vesselRegisteredOwner = null;
		}
		
		/// <summary>setups the sync logic for member _vesselRegisteredOwner</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselRegisteredOwner(IEntityCore relatedEntity)
		{
			if(_vesselRegisteredOwner==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselRegisteredOwner(true, true);
			_vesselRegisteredOwner = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselRegisteredOwner, new PropertyChangedEventHandler( OnVesselRegisteredOwnerPropertyChanged ), "VesselRegisteredOwner", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.CompanyEntityUsingWelnerenRegOwnerStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'CompanyEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnVesselRegisteredOwnerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselManagementDetail", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'VesselEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.VesselAttributeLookupEntityUsingVlkIdInvoiceTypeStatic, true, signalRelatedEntity, "VesselManagementDetails", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.VlkIdInvoiceType } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			if(_vesselAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselAttributeLookup(true, true);
			_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.VesselAttributeLookupEntityUsingVlkIdInvoiceTypeStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'VesselAttributeLookupEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
		
		private void DesetupSyncVesselManagementOfficeType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, signalRelatedEntity, "VesselManagementDetails", resetFKFields, new int[] { (int)VesselManagementDetailFieldIndex.VmoId } );
			_vesselManagementOfficeType = null;
		}
		
		/// <summary>setups the sync logic for member _vesselManagementOfficeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementOfficeType(IEntityCore relatedEntity)
		{
			if(_vesselManagementOfficeType==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselManagementOfficeType(true, true);
			_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselManagementDetailRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by the related entity 'VesselManagementOfficeTypeEntity'.</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The actual event data.</param>
		private void OnVesselManagementOfficeTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{ 
				default:
					break;
			} 
		}
	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselManagementDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields) 
		{
			// The order matters: the fields must exist before member initialisation and
			// OnInitialized, because the validation rules read field values.
			OnInitializing();
			// When no fields object is supplied, a fresh set is created. A supplied set is used as
			// given, without being copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselManagementDetailRelations Relations
		{
			// A new relations object is returned on each access, so results must not be compared
			// by reference.
			get	{ return new VesselManagementDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static Dictionary<String, String> CustomProperties {get { return _customProperties;} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FnfundReqFltVesMappingEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqFltVesMappings
		{
			// The relation comes from GetRelationsForField, so both must use the same navigator
			// name. The zeros and nulls leave the prefetch unfiltered, unsorted and unlimited.
			get { return new PrefetchPathElement2(new EntityCollection<FnfundReqFltVesMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqFltVesMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqFltVesMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqFltVesMappingEntity, 0, null, null, null, null, "FnfundReqFltVesMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetailEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountHeaderEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountHeaders
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAccountHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, 0, null, null, null, null, "CRWOBAccountHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FleetVesselEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFleetVessels
		{
			get { return new PrefetchPathElement2(new EntityCollection<FleetVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FleetVesselEntityFactory))), (IEntityRelation)GetRelationsForField("FleetVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetVesselEntity, 0, null, null, null, null, "FleetVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesCrewProfileEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesCrewProfiles
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesCrewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesCrewProfileEntityFactory))), (IEntityRelation)GetRelationsForField("VesCrewProfiles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesCrewProfileEntity, 0, null, null, null, null, "VesCrewProfiles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesPaymentCardManagementEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesPaymentCardManagements
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesPaymentCardManagementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPaymentCardManagementEntityFactory))), (IEntityRelation)GetRelationsForField("VesPaymentCardManagements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPaymentCardManagementEntity, 0, null, null, null, null, "VesPaymentCardManagements", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESRespOfficeServiceHistoryEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESRespOfficeServiceHistories
		{
			get { return new PrefetchPathElement2(new EntityCollection<VESRespOfficeServiceHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESRespOfficeServiceHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("VESRespOfficeServiceHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESRespOfficeServiceHistoryEntity, 0, null, null, null, null, "VESRespOfficeServiceHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselOfficeServiceEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselOfficeServices
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselOfficeServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselOfficeServiceEntityFactory))), (IEntityRelation)GetRelationsForField("VesselOfficeServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselOfficeServiceEntity, 0, null, null, null, null, "VesselOfficeServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselResponsibilityServiceEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityServices
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesselResponsibilityServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityServiceEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityServices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityServiceEntity, 0, null, null, null, null, "VesselResponsibilityServices", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VESSpecificAttributeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVESSpecificAttributes
		{
			get { return new PrefetchPathElement2(new EntityCollection<VESSpecificAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VESSpecificAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("VESSpecificAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESSpecificAttributeEntity, 0, null, null, null, null, "VESSpecificAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AcccompanyEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// The untyped collection is used for the many-to-one paths because only one related
			// entity is fetched per row.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyContractCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyContractCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyContractCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCompanyGroupEffectiveClient
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyGroupEffectiveClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyGroupEffectiveClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselBeneficiaryOwner
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("VesselBeneficiaryOwner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "VesselBeneficiaryOwner", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselOwner
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("VesselOwner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "VesselOwner", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselRegisteredOwner
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("VesselRegisteredOwner")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "VesselRegisteredOwner", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookupEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselManagementOfficeTypeEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementOfficeType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementOfficeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementOfficeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, 0, null, null, null, null, "VesselManagementOfficeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#endregion

		#region Custom Entity code
		/// <summary> Returns for this entity the custom properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesselManagementDetailEntity.CustomProperties; }}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Returns for this entity the custom properties of its fields.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesselManagementDetailEntity.FieldsCustomProperties; }}

		#endregion

		/// <summary>The CmpId property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."CmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CmpId
		{
			// Reading a string field with the default-value option on may give a type default
			// instead of null when the field has never been set.
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.CmpId, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.CmpId, value); }		
		}

		/// <summary>The CoyId property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."CoyId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.CoyId, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.CoyId, value); }		
		}

		/// <summary>The Rowguid property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselManagementDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.VesId, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.VesId, value); }		
		}

		/// <summary>The VlkIdInvoiceType property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."VlkId_InvoiceType".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VlkIdInvoiceType
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.VlkIdInvoiceType, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.VlkIdInvoiceType, value); }		
		}

		/// <summary>The WelnerenAcctEnd property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAcctEnd".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenAcctEnd
		{
			// Nullable fields are read without the default-value option, so a missing value comes
			// back as null rather than a default date or number.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAcctEnd, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAcctEnd, value); }
		}

		/// <summary>The WelnerenAcctStart property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAcctStart".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenAcctStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAcctStart, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAcctStart, value); }
		}

		/// <summary>The WelnerenAlternativeCode property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAlternativeCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenAlternativeCode
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAlternativeCode, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenAlternativeCode, value); }		
		}

		/// <summary>The WelnerenAltInvAddress property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAltInvAddress".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> WelnerenAltInvAddress
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAltInvAddress, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAltInvAddress, value); }
		}

		/// <summary>The WelnerenAuthClientLevel property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuthClientLevel".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> WelnerenAuthClientLevel
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthClientLevel, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthClientLevel, value); }
		}

		/// <summary>The WelnerenAuthFreightLimit property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuthFreightLimit".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> WelnerenAuthFreightLimit
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthFreightLimit, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthFreightLimit, value); }
		}

		/// <summary>The WelnerenAuthLevel1 property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuthLevel1".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> WelnerenAuthLevel1
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthLevel1, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthLevel1, value); }
		}

		/// <summary>The WelnerenAuthLevel2 property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuthLevel2".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> WelnerenAuthLevel2
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthLevel2, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthLevel2, value); }
		}

		/// <summary>The WelnerenAuthLevel3 property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuthLevel3".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> WelnerenAuthLevel3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthLevel3, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthLevel3, value); }
		}

		/// <summary>The WelnerenAuthMinOrderLevel property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuthMinOrderLevel".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> WelnerenAuthMinOrderLevel
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthMinOrderLevel, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthMinOrderLevel, value); }
		}

		/// <summary>The WelnerenAuthOfficeLimit property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuthOfficeLimit".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> WelnerenAuthOfficeLimit
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthOfficeLimit, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthOfficeLimit, value); }
		}

		/// <summary>The WelnerenAuthVesselLimit property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuthVesselLimit".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> WelnerenAuthVesselLimit
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthVesselLimit, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuthVesselLimit, value); }
		}

		/// <summary>The WelnerenAuxcode property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenAuxcode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenAuxcode
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenAuxcode, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenAuxcode, value); }		
		}

		/// <summary>The WelnerenBenOwner property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenBenOwner".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenBenOwner
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenBenOwner, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenBenOwner, value); }		
		}

		/// <summary>The WelnerenContractCompany property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenContractCompany".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenContractCompany
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenContractCompany, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenContractCompany, value); }		
		}

		/// <summary>The WelnerenCreatedBy property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 62.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenCreatedBy
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenCreatedBy, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenCreatedBy, value); }		
		}

		/// <summary>The WelnerenCreatedOn property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenCreatedOn, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenCreatedOn, value); }
		}

		/// <summary>The WelnerenDeleted property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> WelnerenDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenDeleted, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenDeleted, value); }
		}

		/// <summary>The WelnerenEnableVlinkService property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenEnableVLinkService".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> WelnerenEnableVlinkService
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenEnableVlinkService, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenEnableVlinkService, value); }
		}

		/// <summary>The WelnerenGroupEffectiveClient property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenGroupEffectiveClient".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenGroupEffectiveClient
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenGroupEffectiveClient, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenGroupEffectiveClient, value); }		
		}

		/// <summary>The WelnerenId property of the Entity VesselManagementDetail<br/><br/></summary>
		public virtual System.String WelnerenId
		{
			// This is the primary key that OnBeforeEntitySave fills in for a new entity when it is
			// still null and the generator accepts this entity.
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenId, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenId, value); }		
		}

		/// <summary>The WelnerenIsFundingRequired property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenIsFundingRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> WelnerenIsFundingRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenIsFundingRequired, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenIsFundingRequired, value); }
		}

		/// <summary>The WelnerenManageActive property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on READ ONLY view field: "VesselManagementDetail"."WelnerenManageActive". View field characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		public virtual System.Int32 WelnerenManageActive
		{
			// There is no setter because the value comes from a read-only view column. It is
			// filled by a fetch and cannot be saved.
			get { return (System.Int32)GetValue((int)VesselManagementDetailFieldIndex.WelnerenManageActive, true); }
		}

		/// <summary>The WelnerenManageEnd property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenManageEnd".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenManageEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenManageEnd, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenManageEnd, value); }
		}

		/// <summary>The WelnerenManageStart property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenManageStart".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenManageStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenManageStart, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenManageStart, value); }
		}

		/// <summary>The WelnerenManEstdateEnd property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenManEstdateEnd".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenManEstdateEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenManEstdateEnd, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenManEstdateEnd, value); }
		}

		/// <summary>The WelnerenManEstdateStart property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenManEstdateStart".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenManEstdateStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenManEstdateStart, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenManEstdateStart, value); }
		}

		/// <summary>The WelnerenOwner property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenOwner".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenOwner
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenOwner, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenOwner, value); }		
		}

		/// <summary>The WelnerenPurchEnd property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenPurchEnd".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenPurchEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenPurchEnd, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenPurchEnd, value); }
		}

		/// <summary>The WelnerenPurchStart property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenPurchStart".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenPurchStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenPurchStart, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenPurchStart, value); }
		}

		/// <summary>The WelnerenRegOwner property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenRegOwner".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenRegOwner
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenRegOwner, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenRegOwner, value); }		
		}

		/// <summary>The WelnerenUpdatedBy property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 62.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenUpdatedBy, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenUpdatedBy, value); }		
		}

		/// <summary>The WelnerenUpdatedOn property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> WelnerenUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselManagementDetailFieldIndex.WelnerenUpdatedOn, false);  }
			set	{ SetValue((int)VesselManagementDetailFieldIndex.WelnerenUpdatedOn, value); }
		}

		/// <summary>The WelnerenVesselName property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."WelnerenVesselName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 120.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String WelnerenVesselName
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.WelnerenVesselName, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.WelnerenVesselName, value); }		
		}

		/// <summary>The VmoId property of the Entity VesselManagementDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselManagementDetail"."VmoId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VmoId
		{
			get { return (System.String)GetValue((int)VesselManagementDetailFieldIndex.VmoId, true); }
			set  { SetValue((int)VesselManagementDetailFieldIndex.VmoId, value); }		
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.FnfundReqFltVesMappings - FnfundReqFltVesMapping.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(FnfundReqFltVesMappingEntity))]
		public virtual EntityCollection<FnfundReqFltVesMappingEntity> FnfundReqFltVesMappings
		{
			get { return GetOrCreateEntityCollection<FnfundReqFltVesMappingEntity, FnfundReqFltVesMappingEntityFactory>("VesselManagementDetail", true, false, ref _fnfundReqFltVesMappings); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.CrewServiceDetails - CrewServiceDetail.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(CrewServiceDetailEntity))]
		public virtual EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailEntity, CrewServiceDetailEntityFactory>("VesselManagementDetail", true, false, ref _crewServiceDetails); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.CRWOBAccountHeaders - CRWOBAccountHeader.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(CRWOBAccountHeaderEntity))]
		public virtual EntityCollection<CRWOBAccountHeaderEntity> CRWOBAccountHeaders
		{
			get { return GetOrCreateEntityCollection<CRWOBAccountHeaderEntity, CRWOBAccountHeaderEntityFactory>("VesselManagementDetail", true, false, ref _cRWOBAccountHeaders); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.FleetVessels - FleetVessel.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(FleetVesselEntity))]
		public virtual EntityCollection<FleetVesselEntity> FleetVessels
		{
			get { return GetOrCreateEntityCollection<FleetVesselEntity, FleetVesselEntityFactory>("VesselManagementDetail", true, false, ref _fleetVessels); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesCrewProfiles - VesCrewProfile.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(VesCrewProfileEntity))]
		public virtual EntityCollection<VesCrewProfileEntity> VesCrewProfiles
		{
			get { return GetOrCreateEntityCollection<VesCrewProfileEntity, VesCrewProfileEntityFactory>("VesselManagementDetail", true, false, ref _vesCrewProfiles); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesPaymentCardManagements - VesPaymentCardManagement.WelneRen (1:N)'</summary>
		[TypeContainedAttribute(typeof(VesPaymentCardManagementEntity))]
		public virtual EntityCollection<VesPaymentCardManagementEntity> VesPaymentCardManagements
		{
			get { return GetOrCreateEntityCollection<VesPaymentCardManagementEntity, VesPaymentCardManagementEntityFactory>("VesselManagementDetail", true, false, ref _vesPaymentCardManagements); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VESRespOfficeServiceHistories - VESRespOfficeServiceHistory.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(VESRespOfficeServiceHistoryEntity))]
		public virtual EntityCollection<VESRespOfficeServiceHistoryEntity> VESRespOfficeServiceHistories
		{
			get { return GetOrCreateEntityCollection<VESRespOfficeServiceHistoryEntity, VESRespOfficeServiceHistoryEntityFactory>("VesselManagementDetail", true, false, ref _vESRespOfficeServiceHistories); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesselOfficeServices - VesselOfficeService.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(VesselOfficeServiceEntity))]
		public virtual EntityCollection<VesselOfficeServiceEntity> VesselOfficeServices
		{
			get { return GetOrCreateEntityCollection<VesselOfficeServiceEntity, VesselOfficeServiceEntityFactory>("VesselManagementDetail", true, false, ref _vesselOfficeServices); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesselResponsibilityServices - VesselResponsibilityService.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(VesselResponsibilityServiceEntity))]
		public virtual EntityCollection<VesselResponsibilityServiceEntity> VesselResponsibilityServices
		{
			get { return GetOrCreateEntityCollection<VesselResponsibilityServiceEntity, VesselResponsibilityServiceEntityFactory>("VesselManagementDetail", true, false, ref _vesselResponsibilityServices); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VESSpecificAttributes - VESSpecificAttribute.Welneren (1:N)'</summary>
		[TypeContainedAttribute(typeof(VESSpecificAttributeEntity))]
		public virtual EntityCollection<VESSpecificAttributeEntity> VESSpecificAttributes
		{
			get { return GetOrCreateEntityCollection<VESSpecificAttributeEntity, VESSpecificAttributeEntityFactory>("VesselManagementDetail", true, false, ref _vESSpecificAttributes); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.Acccompany - Acccompany.VesselManagementDetails (M:1)'</summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			// During deserialization the sync is set up directly, so no change notifications fire
			// while the object graph is only partly built. Otherwise the base navigator setter
			// also updates the other side of the relation.
			set { if(this.IsDeserializing) { SetupSyncAcccompany(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetail", "Acccompany", _acccompany, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.Company - Company.VesselManagementDetails (M:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// Six navigators share the CompanyEntity type, so each uses its own reverse name. This
			// keeps the company's collections for the different roles separate.
			set { if(this.IsDeserializing) { SetupSyncCompany(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetails", "Company", _company, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.CompanyContractCompany - Company.VesselManagementDetailsContractCompany (M:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyContractCompany
		{
			get { return _companyContractCompany; }
			set { if(this.IsDeserializing) { SetupSyncCompanyContractCompany(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetailsContractCompany", "CompanyContractCompany", _companyContractCompany, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.CompanyGroupEffectiveClient - Company.VesselManagementDetailsGroupEffectiveClient (M:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyGroupEffectiveClient
		{
			get { return _companyGroupEffectiveClient; }
			set { if(this.IsDeserializing) { SetupSyncCompanyGroupEffectiveClient(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetailsGroupEffectiveClient", "CompanyGroupEffectiveClient", _companyGroupEffectiveClient, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesselBeneficiaryOwner - Company.VesselManagementDetailBeneficiaryOwner (M:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity VesselBeneficiaryOwner
		{
			get { return _vesselBeneficiaryOwner; }
			set { if(this.IsDeserializing) { SetupSyncVesselBeneficiaryOwner(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetailBeneficiaryOwner", "VesselBeneficiaryOwner", _vesselBeneficiaryOwner, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesselOwner - Company.VesselManagementDetailVesselOwner (M:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity VesselOwner
		{
			get { return _vesselOwner; }
			set { if(this.IsDeserializing) { SetupSyncVesselOwner(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetailVesselOwner", "VesselOwner", _vesselOwner, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesselRegisteredOwner - Company.VesselManagementDetailVesselRegisteredOwner (M:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity VesselRegisteredOwner
		{
			get { return _vesselRegisteredOwner; }
			set { if(this.IsDeserializing) { SetupSyncVesselRegisteredOwner(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetailVesselRegisteredOwner", "VesselRegisteredOwner", _vesselRegisteredOwner, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.Vessel - Vessel.VesselManagementDetail (M:1)'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetail", "Vessel", _vessel, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesselAttributeLookup - VesselAttributeLookup.VesselManagementDetails (M:1)'</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselAttributeLookup(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetails", "VesselAttributeLookup", _vesselAttributeLookup, true); } }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselManagementDetail.VesselManagementOfficeType - VesselManagementOfficeType.VesselManagementDetails (M:1)'</summary>
		[Browsable(false)]
		public virtual VesselManagementOfficeTypeEntity VesselManagementOfficeType
		{
			get { return _vesselManagementOfficeType; }
			set { if(this.IsDeserializing) { SetupSyncVesselManagementOfficeType(value);} else {	SetSingleRelatedEntityNavigator(value, "VesselManagementDetails", "VesselManagementOfficeType", _vesselManagementOfficeType, true); } }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity. Used by base ActionQueues to determine the right EntityFields and RelationFactory objects on Add and Remove related entity actions.</summary>
		/// <returns>An enum value of type InheritanceHierarchyType containing the info about the hierarchy type of this entity. Is resolved using the hierarchy info, not the actual type.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			// There is no inheritance hierarchy, so base actions use this entity's own fields and
			// relation factory.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity; }
		}
		#region Validation

		/// <summary>
		/// Validation rules
		/// </summary>
		private void CreateValidationRules()
		{
			// Rules are keyed by field name in a dictionary, so assigning a second rule to the
			// same field name replaces the earlier one.
			_validationRules[VesselManagementDetailFieldIndex.VmoId.ToString()] = () => {				
				var pk = string.Empty;
				// A management type that is null, empty or only whitespace fails. Any other value
				// passes, even if no matching type exists.
				if (string.IsNullOrWhiteSpace(this.VmoId))
				{
					pk = "Management type cannot be blank!";
				}
				return pk;
			};

			_validationRules[VesselManagementDetailFieldIndex.WelnerenManageStart.ToString()] = () => {
				// A null start date fails this check with the blank-date message.
				if (!this.WelnerenManageStart.HasValue || this.WelnerenManageStart.ToString() == "")
					return "Management start date cannot be blank!";
				return string.Empty;
			};

			var manageStartBlankRule = _validationRules[VesselManagementDetailFieldIndex.WelnerenManageStart.ToString()];
			_validationRules[VesselManagementDetailFieldIndex.WelnerenManageStart.ToString()] = () => {
				var blankResult = manageStartBlankRule();
				if (!string.IsNullOrEmpty(blankResult))
					return blankResult;
				// Lifted comparison on nullable dates is false when either date is null. An
				// open-ended management period therefore passes, and equal start and end dates
				// fail. For example, start 1 March with end 1 March is rejected.
				if (this.WelnerenManageStart >= this.WelnerenManageEnd)
					return "Management start date cannot greater than management end date!";
				return string.Empty;
			};

			_validationRules[VesselManagementDetailFieldIndex.WelnerenAuxcode.ToString()] = () => {
				// An empty or whitespace-only short code is allowed. A non-empty code must have at
				// least 3 characters after trimming, so " ab " fails and "abc" passes.
				if (!string.IsNullOrWhiteSpace(this.WelnerenAuxcode) && this.WelnerenAuxcode.Trim().Length < 3)
					return "Vessel management short code has to be minimum 3 characters.";
				return string.Empty;
			};
		}

		#endregion

		/// <summary>
		/// This is called at the end of InitClassEmpty, after Fields and Validator have been
		/// assigned.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Rules are built only after the base initialisation has finished, so every
			// constructor path, including the one taking a fields object, gets the same rule set.
			this.CreateValidationRules();
		}


		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// This reflects the outcome of the last ValidateThis call. It starts as false until
		/// validation has run.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when validity actually flips, so repeated
				// validations with the same outcome do not notify listeners.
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


		/// <summary>
		/// Performs Validation
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule is evaluated, so all failing fields are reported together rather than
			// stopping at the first failure. A rule that returns an empty string adds no error.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key, which is the field index name, so
					// GetErrorForField uses that same name to look it up.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);					
				}
				else
				{
					this.SetEntityFieldError(rule.Key, string.Empty, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from the whole per-field error dictionary, not only the rules
			// just run. An error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Sets auditing information
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save. A
			// locator must therefore be configured before any entity of this type is saved.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are matched by name suffix rather than by field index. Any field ending
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which here means the
			// four Welneren audit fields.
			var fieldNames = this.Fields.GetFieldNames();
			foreach (var field in fieldNames)
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save that does not bypass auditing, including the first one.
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy or UpdatedBy
						// value is left untouched rather than cleared. The timestamps below are
						// still written.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// This uses DateTime.Now, the server's local time rather than UTC.
						// Anything comparing these stamps must assume the same clock.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Enable setting bypassing, if edits are carried out in the datalayer !
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Perform checks on entity before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Set Auditing in the Before save method !
			if (!this.ByPassAutoAuditing)
			{
				// Auditing runs before validation, so the created and updated stamps are already
				// set when the rules are checked and when the key is generated.
				SetAuditFields();
			}

            //Validate
            if (!ValidateThis())
            {
                var errorDetails = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        errorDetails.Append(Environment.NewLine);
                        errorDetails.Append(error.Value);
                    }
                }
                // Validation failure stops the save by throwing, so the key generation below never
                // runs for an invalid new record. The message lists one error per line, built from
                // the per-field error dictionary.
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorDetails.ToString()}", this);
            }

            //Primary Key Generation
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Allows caller to reset field level errors
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged lets bound views pick up the new error. Passing an empty
			// result is the way to reset the error for a field.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Name constants as static readonly strings
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name CompanyContractCompany</summary>
			public static readonly string CompanyContractCompany = "CompanyContractCompany";
			/// <summary>Member name CompanyGroupEffectiveClient</summary>
			public static readonly string CompanyGroupEffectiveClient = "CompanyGroupEffectiveClient";
			/// <summary>Member name VesselBeneficiaryOwner</summary>
			public static readonly string VesselBeneficiaryOwner = "VesselBeneficiaryOwner";
			/// <summary>Member name VesselOwner</summary>
			public static readonly string VesselOwner = "VesselOwner";
			/// <summary>Member name VesselRegisteredOwner</summary>
			public static readonly string VesselRegisteredOwner = "VesselRegisteredOwner";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
			/// <summary>Member name VesselManagementOfficeType</summary>
			public static readonly string VesselManagementOfficeType = "VesselManagementOfficeType";
			/// <summary>Member name FnfundReqFltVesMappings</summary>
			public static readonly string FnfundReqFltVesMappings = "FnfundReqFltVesMappings";
			/// <summary>Member name CrewServiceDetails</summary>
			public static readonly string CrewServiceDetails = "CrewServiceDetails";
			/// <summary>Member name CRWOBAccountHeaders</summary>
			public static readonly string CRWOBAccountHeaders = "CRWOBAccountHeaders";
			/// <summary>Member name FleetVessels</summary>
			public static readonly string FleetVessels = "FleetVessels";
			/// <summary>Member name VesCrewProfiles</summary>
			public static readonly string VesCrewProfiles = "VesCrewProfiles";
			/// <summary>Member name VesPaymentCardManagements</summary>
			public static readonly string VesPaymentCardManagements = "VesPaymentCardManagements";
			/// <summary>Member name VESRespOfficeServiceHistories</summary>
			public static readonly string VESRespOfficeServiceHistories = "VESRespOfficeServiceHistories";
			/// <summary>Member name VesselOfficeServices</summary>
			public static readonly string VesselOfficeServices = "VesselOfficeServices";
			/// <summary>Member name VesselResponsibilityServices</summary>
			public static readonly string VesselResponsibilityServices = "VesselResponsibilityServices";
			/// <summary>Member name VESSpecificAttributes</summary>
			public static readonly string VESSpecificAttributes = "VESSpecificAttributes";
		}
	}
}
