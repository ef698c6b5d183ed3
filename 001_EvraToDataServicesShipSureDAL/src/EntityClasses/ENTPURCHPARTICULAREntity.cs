using System;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	///Purchase Particular contains the information about ship equipments for which the purchase order may be issued. Ship equipments are understood as defined hereunder:
	///All mechanical, electrical, pneumatic or hydraulic equipments used for any use, working at any level of automation whatever, service either on deck or engine, monitoring or alarming, committed to transport means, either in loading phase or transportation phase
	///Part/Equip has Class view and Purchase view
	/// </summary>
	[Serializable]
	public class ENTPURCHPARTICULAREntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogCategoryEntity> _entCatalogCategories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity> _entorderServiceComponentMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity> _entorderServiceComponentMappings1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity> _eNTPURCHINVENTORYEQUIPs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> _eNTPURCHPARTICULARs;
		private AcccompanyEntity _acccompany;
		private AccountMasterEntity _accountMaster;
		private AccountMasterEntity _accountMaster1;
		private CompanyEntity _company;
		private CompanyEntity _company1;
		private DepartmentEntity _department;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private ENTPURCHPARTICULAREntity _eNTPURCHPARTICULAR;
		private ParticularTypeEntity _particularType;
		private PpmmakerEntity _ppmmaker;
		private VesselPartDesignTypeEntity _vesselPartDesignType;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Validation delegate rules dictionary
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary> Initializes the <see cref="ENTPURCHPARTICULAREntity"/> class.</summary>
		static ENTPURCHPARTICULAREntity()
		{
			// The custom property tables are built once per type and shared by all instances and
			// threads.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="ENTPURCHPARTICULAREntity"/> class.</summary>
		public ENTPURCHPARTICULAREntity():base("ENTPURCHPARTICULAREntity")
		{

			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ENTPURCHPARTICULAREntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTPURCHPARTICULAREntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ENTPURCHPARTICULAREntity")
		{

			// __LLBLGENPRO_USER_CODE_REGION_START FieldsConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ENTPURCHPARTICULAREntity"/> class using a <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this ENTPURCHPARTICULAREntity</param>
		public ENTPURCHPARTICULAREntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ENTPURCHPARTICULAREntity")
		{

			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="ENTPURCHPARTICULAREntity"/> class.</summary>
		/// <param name="eppId">PK value for ENTPURCHPARTICULAR which data should be fetched into this ENTPURCHPARTICULAR object.</param>
		public ENTPURCHPARTICULAREntity(string eppId):base("ENTPURCHPARTICULAREntity")
		{

			// __LLBLGENPRO_USER_CODE_REGION_START PKConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassEmpty(null, null);
			// This only sets the key value. It does not fetch the row; an adapter fetch must
			// follow to load the data.
			this.EppId = eppId;
		}

		/// <summary> Initializes a new instance of the <see cref="ENTPURCHPARTICULAREntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ENTPURCHPARTICULAREntity</param>
		/// <param name="eppId">PK value for ENTPURCHPARTICULAR which data should be fetched into this ENTPURCHPARTICULAR object.</param>
		public ENTPURCHPARTICULAREntity(string eppId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ENTPURCHPARTICULAREntity")
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassEmpty(validator, null);
			this.EppId = eppId;
		}

		/// <summary> Private constructor, for construction object of this type during deserialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ENTPURCHPARTICULAREntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The rule dictionary starts empty after deserialization. Rules are delegates and are
			// not carried in the serialized data.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast serialization optimization the navigators are not read from the info here.
			// They are rebuilt through the member-collection queues instead. This branch must stay
			// in step with the same check in GetObjectData.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The keys read here must match the names written in GetObjectData exactly. A
				// renamed key makes GetValue throw for streams written under the old name.
				_entCatalogCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogCategoryEntity>)info.GetValue("_entCatalogCategories", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogCategoryEntity>));
				_entorderServiceComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>)info.GetValue("_entorderServiceComponentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>));
				_entorderServiceComponentMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>)info.GetValue("_entorderServiceComponentMappings1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>));
				_eNTPURCHINVENTORYEQUIPs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity>)info.GetValue("_eNTPURCHINVENTORYEQUIPs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity>));
				_eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>));
				_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(_acccompany!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave hookup to each
					// restored related entity is re-attached here. Without it, saving the related
					// entity would not reach OnEntityAfterSave.
					_acccompany.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_accountMaster1 = (AccountMasterEntity)info.GetValue("_accountMaster1", typeof(AccountMasterEntity));
				if(_accountMaster1!=null)
				{
					_accountMaster1.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_company1 = (CompanyEntity)info.GetValue("_company1", typeof(CompanyEntity));
				if(_company1!=null)
				{
					_company1.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)info.GetValue("_eNTPURCHPARTICULAR", typeof(ENTPURCHPARTICULAREntity));
				if(_eNTPURCHPARTICULAR!=null)
				{
					_eNTPURCHPARTICULAR.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_particularType = (ParticularTypeEntity)info.GetValue("_particularType", typeof(ParticularTypeEntity));
				if(_particularType!=null)
				{
					_particularType.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
				if(_ppmmaker!=null)
				{
					_ppmmaker.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_vesselPartDesignType = (VesselPartDesignTypeEntity)info.GetValue("_vesselPartDesignType", typeof(VesselPartDesignTypeEntity));
				if(_vesselPartDesignType!=null)
				{
					_vesselPartDesignType.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				
				// Fix-up runs only after all navigators are restored, so field information is
				// resolved against a complete object graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The FK field index which value is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is set directly, the matching navigator is detached. The first
			// argument signals the old related entity so it drops this one from its collection.
			// The second, false, keeps the FK value just assigned instead of clearing it.
			switch((ENTPURCHPARTICULARFieldIndex)fieldIndex)
			{
			case ENTPURCHPARTICULARFieldIndex.AccIdServiceAccountCode:
				{
					DesetupSyncAccountMaster(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.AccIdSpareAccountCode:
				{
					DesetupSyncAccountMaster1(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.CmpIdServiceDefaultSupplier:
				{
					DesetupSyncCompany(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.CmpIdSpareDefaultSupplier:
				{
					DesetupSyncCompany1(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.CoyId:
				{
					DesetupSyncAcccompany(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.DepId:
				{
					DesetupSyncDepartment(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.EdtId:
				{
					DesetupSyncVesselPartDesignType(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.EppManufacturerId:
				{
					DesetupSyncPpmmaker(true, false);
					break;
				}
			// EppParentId points at another row of this same type. Changing it detaches the parent
			// navigator, ENTPURCHPARTICULAR.
			case ENTPURCHPARTICULARFieldIndex.EppParentId:
				{
					DesetupSyncENTPURCHPARTICULAR(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.MlaIdAlternativeNumber:
				{
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				}
			case ENTPURCHPARTICULARFieldIndex.PptId:
				{
					DesetupSyncParticularType(true, false);
					break;
				}
			default:
				// Fields without a navigator, such as EppCode, fall through to the base behaviour.
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "AccountMaster":
					this.AccountMaster = (AccountMasterEntity)entity;
					break;
				case "AccountMaster1":
					this.AccountMaster1 = (AccountMasterEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Company1":
					this.Company1 = (CompanyEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "ENTPURCHPARTICULAR":
					this.ENTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)entity;
					break;
				case "ParticularType":
					this.ParticularType = (ParticularTypeEntity)entity;
					break;
				case "Ppmmaker":
					this.Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "VesselPartDesignType":
					this.VesselPartDesignType = (VesselPartDesignTypeEntity)entity;
					break;
				case "EntCatalogCategories":
					this.EntCatalogCategories.Add((EntCatalogCategoryEntity)entity);
					break;
				case "EntorderServiceComponentMappings":
					this.EntorderServiceComponentMappings.Add((EntorderServiceComponentMappingEntity)entity);
					break;
				case "EntorderServiceComponentMappings1":
					this.EntorderServiceComponentMappings1.Add((EntorderServiceComponentMappingEntity)entity);
					break;
				case "ENTPURCHINVENTORYEQUIPs":
					this.ENTPURCHINVENTORYEQUIPs.Add((ENTPURCHINVENTORYEQUIPEntity)entity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for a particular field</summary>
		/// <remarks>Used by data-binding logic.</remarks>
		/// <param name="fieldName">Fieldname to get relation for.</param>
		/// <returns>Relations for field specified in the fieldname param.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular field</summary>
		/// <remarks>Used by data-binding logic.</remarks>
		/// <param name="fieldName">Fieldname to get relation for.</param>
		/// <returns>Relations for field specified in the fieldname param.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccIdServiceAccountCode);
					break;
				case "AccountMaster1":
					toReturn.Add(Relations.AccountMasterEntityUsingAccIdSpareAccountCode);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdServiceDefaultSupplier);
					break;
				case "Company1":
					toReturn.Add(Relations.CompanyEntityUsingCmpIdSpareDefaultSupplier);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumber);
					break;
				case "ENTPURCHPARTICULAR":
					// This is the self-relation from child to parent: this entity's EppParentId
					// matches the other row's EppId.
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingEppIdEppParentId);
					break;
				case "ParticularType":
					toReturn.Add(Relations.ParticularTypeEntityUsingPptId);
					break;
				case "Ppmmaker":
					toReturn.Add(Relations.PpmmakerEntityUsingEppManufacturerId);
					break;
				case "VesselPartDesignType":
					toReturn.Add(Relations.VesselPartDesignTypeEntityUsingEdtId);
					break;
				case "EntCatalogCategories":
					toReturn.Add(Relations.EntCatalogCategoryEntityUsingEppId);
					break;
				case "EntorderServiceComponentMappings":
					toReturn.Add(Relations.EntorderServiceComponentMappingEntityUsingEppId);
					break;
				case "EntorderServiceComponentMappings1":
					// EntorderServiceComponentMappings1 joins on the mapping's EppIdEntPurchOrder
					// column, not EppId. Both collections hold the same entity type over different
					// columns.
					toReturn.Add(Relations.EntorderServiceComponentMappingEntityUsingEppIdEntPurchOrder);
					break;
				case "ENTPURCHINVENTORYEQUIPs":
					toReturn.Add(Relations.ENTPURCHINVENTORYEQUIPEntityUsingEppId);
					break;
				case "ENTPurchOrders":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingEppId);
					break;
				case "ENTPURCHPARTICULARs":
					// This is the reverse self-relation: rows whose EppParentId equals this
					// entity's EppId are its children.
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingEppParentId);
					break;
				// An unknown name returns an empty collection, not an error. The prefetch getters
				// index [0] on the result, so they depend on every name they pass being listed
				// here.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity instance has a one way relation set for a specific navigator property/field</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if a one way relation has to be set on this entity to make the relation with the target navigator property/field work correctly. (so currently
		/// not assigned with a related entity via its entity entity returning property or collection. When this property returns true
		/// for a particular relation, an override has to be implemented in the derived class to set the related entity to a new instance of
		/// the TargetTypeInstance instance. If this entity doesn't support the relation, always returns false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation on this type is one-way, so the answer always comes from the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity to the navigator property/field specified with the fieldName</summary>
		/// <param name="relatedEntity">The instance to set as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				case "AccountMaster1":
					SetupSyncAccountMaster1(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Company1":
					SetupSyncCompany1(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "ENTPURCHPARTICULAR":
					SetupSyncENTPURCHPARTICULAR(relatedEntity);
					break;
				case "ParticularType":
					SetupSyncParticularType(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "VesselPartDesignType":
					SetupSyncVesselPartDesignType(relatedEntity);
					break;
				case "EntCatalogCategories":
					this.EntCatalogCategories.Add((EntCatalogCategoryEntity)relatedEntity);
					break;
				case "EntorderServiceComponentMappings":
					this.EntorderServiceComponentMappings.Add((EntorderServiceComponentMappingEntity)relatedEntity);
					break;
				case "EntorderServiceComponentMappings1":
					this.EntorderServiceComponentMappings1.Add((EntorderServiceComponentMappingEntity)relatedEntity);
					break;
				case "ENTPURCHINVENTORYEQUIPs":
					this.ENTPURCHINVENTORYEQUIPs.Add((ENTPURCHINVENTORYEQUIPEntity)relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				case "ENTPURCHPARTICULARs":
					this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property/field specified by fieldname.</summary>
		/// <param name="relatedEntity">The entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// Unsetting a navigator also resets its FK field, the opposite of the
					// FK-change path above. The related entity is not signalled here because this
					// call comes from that side.
					DesetupSyncAcccompany(false, true);
					break;
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				case "AccountMaster1":
					DesetupSyncAccountMaster1(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Company1":
					DesetupSyncCompany1(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "ENTPURCHPARTICULAR":
					DesetupSyncENTPURCHPARTICULAR(false, true);
					break;
				case "ParticularType":
					DesetupSyncParticularType(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "VesselPartDesignType":
					DesetupSyncVesselPartDesignType(false, true);
					break;
				case "EntCatalogCategories":
					// Removal from the child collections forwards the caller's flag, which decides
					// whether the removed child's many-to-one side is told as well.
					this.PerformRelatedEntityRemoval(this.EntCatalogCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntorderServiceComponentMappings":
					this.PerformRelatedEntityRemoval(this.EntorderServiceComponentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EntorderServiceComponentMappings1":
					this.PerformRelatedEntityRemoval(this.EntorderServiceComponentMappings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHINVENTORYEQUIPs":
					this.PerformRelatedEntityRemoval(this.ENTPURCHINVENTORYEQUIPs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchOrders":
					this.PerformRelatedEntityRemoval(this.ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPURCHPARTICULARs":
					this.PerformRelatedEntityRemoval(this.ENTPURCHPARTICULARs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references through FK fields marked as depended on (so which can't be without this entity)</summary>
		/// <returns>List of depending on entities of this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty. No FK of this entity is marked as depended on.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets the dependent related entities.</summary>
		/// <returns>Entity collections with entities which are dependent on this instance.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity set on a many-to-one navigator is returned, whether or not it
			// is new or changed. Null navigators are skipped.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			if(_accountMaster1!=null)
			{
				toReturn.Add(_accountMaster1);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_company1!=null)
			{
				toReturn.Add(_company1);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_eNTPURCHPARTICULAR!=null)
			{
				toReturn.Add(_eNTPURCHPARTICULAR);
			}
			if(_particularType!=null)
			{
				toReturn.Add(_particularType);
			}
			if(_ppmmaker!=null)
			{
				toReturn.Add(_ppmmaker);
			}
			if(_vesselPartDesignType!=null)
			{
				toReturn.Add(_vesselPartDesignType);
			}
			return toReturn;
		}


		/// <summary>Returns a collection of all entity collections contained in this instance</summary>
		/// <returns>this instance's related entity collections</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(EntCatalogCategories);
			toReturn.Add(EntorderServiceComponentMappings);
			toReturn.Add(EntorderServiceComponentMappings1);
			toReturn.Add(ENTPURCHINVENTORYEQUIPs);
			toReturn.Add(ENTPurchOrders);
			toReturn.Add(ENTPURCHPARTICULARs);
			return toReturn;
		}



		/// <summary> Gets the object data, required by the entity collection framework</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds items, and this entity is not
				// marked for deletion. Otherwise null is stored, so an empty or deleted entity
				// does not carry related rows across serialization.
				info.AddValue("_entCatalogCategories", ((_entCatalogCategories!=null) && (_entCatalogCategories.Count > 0) && !this.MarkedForDeletion)?_entCatalogCategories:null);
				info.AddValue("_entorderServiceComponentMappings", ((_entorderServiceComponentMappings!=null) && (_entorderServiceComponentMappings.Count > 0) && !this.MarkedForDeletion)?_entorderServiceComponentMappings:null);
				info.AddValue("_entorderServiceComponentMappings1", ((_entorderServiceComponentMappings1!=null) && (_entorderServiceComponentMappings1.Count > 0) && !this.MarkedForDeletion)?_entorderServiceComponentMappings1:null);
				info.AddValue("_eNTPURCHINVENTORYEQUIPs", ((_eNTPURCHINVENTORYEQUIPs!=null) && (_eNTPURCHINVENTORYEQUIPs.Count > 0) && !this.MarkedForDeletion)?_eNTPURCHINVENTORYEQUIPs:null);
				info.AddValue("_eNTPurchOrders", ((_eNTPurchOrders!=null) && (_eNTPurchOrders.Count > 0) && !this.MarkedForDeletion)?_eNTPurchOrders:null);
				info.AddValue("_eNTPURCHPARTICULARs", ((_eNTPURCHPARTICULARs!=null) && (_eNTPURCHPARTICULARs.Count > 0) && !this.MarkedForDeletion)?_eNTPURCHPARTICULARs:null);
				// Related single entities are dropped from the stream for an entity marked for
				// deletion. After a round trip such an entity arrives with no navigators set.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
				info.AddValue("_accountMaster1", (!this.MarkedForDeletion?_accountMaster1:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_company1", (!this.MarkedForDeletion?_company1:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_eNTPURCHPARTICULAR", (!this.MarkedForDeletion?_eNTPURCHPARTICULAR:null));
				info.AddValue("_particularType", (!this.MarkedForDeletion?_particularType:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
				info.AddValue("_vesselPartDesignType", (!this.MarkedForDeletion?_vesselPartDesignType:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END	
			}
			// The base data is written after the navigator values and in both optimization modes,
			// so fields always travel even when the navigators do not.
			base.GetObjectData(info, context);
		}
		

		/// <summary>Returns a collection with the names of all member collections, so all collections which are not system collections. </summary>
		/// <returns>Collection with member collections names</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTPURCHPARTICULARRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntCatalogCategories()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogCategoryFields.EppId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EppId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoEntCatalogCategories
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntorderServiceComponentMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntorderServiceComponentMappingFields.EppId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EppId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoEntorderServiceComponentMappings
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEntorderServiceComponentMappings1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate compares against EppIdEntPurchOrder. Matching on EppId would return
			// the rows of the other mapping collection.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntorderServiceComponentMappingFields.EppIdEntPurchOrder, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EppId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoEntorderServiceComponentMappings1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORYEQUIPs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHINVENTORYEQUIPFields.EppId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EppId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoENTPURCHINVENTORYEQUIPs
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EppId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EppId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoENTPurchOrders
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULARs()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The children are found by EppParentId equal to this EppId. A new entity whose key is
			// still null matches no rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.EppParentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EppId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoENTPURCHPARTICULARs
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CoyId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoAcccompany
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccIdServiceAccountCode));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoAccountMaster
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAccountMaster1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AccIdSpareAccountCode));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoAccountMaster1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpIdServiceDefaultSupplier));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCompany
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCompany1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CmpIdSpareDefaultSupplier));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoCompany1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDepartment()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DepId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoDepartment
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.MlaIdAlternativeNumber));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPpmAttributeLookup
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULAR()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This loads the parent by this entity's EppParentId. When EppParentId is null the
			// predicate finds nothing.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.EppId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EppParentId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoENTPURCHPARTICULAR
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoParticularType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ParticularTypeFields.PptId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PptId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoParticularType
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The maker is matched on the maker's CmpId column, using this entity's
			// EppManufacturerId.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmmakerFields.CmpId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EppManufacturerId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPpmmaker
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Gets all related data objects, hence all referenced objects and all objects which reference this entity</summary>
		/// <returns>Collection with with SD.LLBLGen.Pro.ORMSupportClasses.IEntity objects with all related entities.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselPartDesignType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPartDesignTypeFields.EdtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EdtId));
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVesselPartDesignType
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}




		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		
		/// <summary>Gets the relation information for all navigators for members of this entity.</summary>
		/// <returns>IList with IRelationPredicateBucket instances, holding relation information for the member collection navigators of this
		/// entity and which are specified in the bucket itself for their own related navigators.
		/// Required by the entity collection binary transfer logic</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket> GetRelatedDataForMemberCollections()
		{
			// The buckets are added in the same fixed order as the member collections. Binary
			// transfer pairs them by position.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket>();
			toReturn.Add(GetRelationInfoEntCatalogCategories());
			toReturn.Add(GetRelationInfoEntorderServiceComponentMappings());
			toReturn.Add(GetRelationInfoEntorderServiceComponentMappings1());
			toReturn.Add(GetRelationInfoENTPURCHINVENTORYEQUIPs());
			toReturn.Add(GetRelationInfoENTPurchOrders());
			toReturn.Add(GetRelationInfoENTPURCHPARTICULARs());
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedDataForMemberCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory));
		}
		
		/// <summary>Adds the member collections to queue, in the right order for deserialization</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. The queues are matched by position, not by name.
			collectionsQueue.Enqueue(_entCatalogCategories);
			collectionsQueue.Enqueue(_entorderServiceComponentMappings);
			collectionsQueue.Enqueue(_entorderServiceComponentMappings1);
			collectionsQueue.Enqueue(_eNTPURCHINVENTORYEQUIPs);
			collectionsQueue.Enqueue(_eNTPurchOrders);
			collectionsQueue.Enqueue(_eNTPURCHPARTICULARs);
		}
		
		/// <summary>Gets from queue the member collections, in the right order for deserialization</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the queue order set by AddToMemberEntityCollectionsQueue. A
			// mismatch throws InvalidCastException, or puts rows into the wrong navigator when two
			// entries share a type.
			_entCatalogCategories = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogCategoryEntity>)collectionsQueue.Dequeue();
			_entorderServiceComponentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>)collectionsQueue.Dequeue();
			_entorderServiceComponentMappings1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>)collectionsQueue.Dequeue();
			_eNTPURCHINVENTORYEQUIPs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity>)collectionsQueue.Dequeue();
			_eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
			_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member collections in this entity</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			// A collection that exists but is empty still counts as populated. Only null
			// collections are treated as absent.
			toReturn |= (_entCatalogCategories != null);
			toReturn |= (_entorderServiceComponentMappings != null);
			toReturn |= (_entorderServiceComponentMappings1 != null);
			toReturn |= (_eNTPURCHINVENTORYEQUIPs != null);
			toReturn |= (_eNTPurchOrders != null);
			toReturn |= (_eNTPURCHPARTICULARs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for deserialization</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue, taken in the same fixed order, decides whether an empty
			// collection is created or null is kept for that navigator.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogCategoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogCategoryEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntorderServiceComponentMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntorderServiceComponentMappingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHINVENTORYEQUIPEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))) : null));
		}

		/// <summary>
		/// Gets a dictionary containing the navigator name, and the contained reference.
		/// </summary>
		/// <returns>Dictionary</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Acccompany", (object)_acccompany);
			toReturn.Add("AccountMaster", (object)_accountMaster);
			toReturn.Add("AccountMaster1", (object)_accountMaster1);
			toReturn.Add("Company", (object)_company);
			toReturn.Add("Company1", (object)_company1);
			toReturn.Add("Department", (object)_department);
			toReturn.Add("PpmAttributeLookup", (object)_ppmAttributeLookup);
			toReturn.Add("ENTPURCHPARTICULAR", (object)_eNTPURCHPARTICULAR);
			toReturn.Add("ParticularType", (object)_particularType);
			toReturn.Add("Ppmmaker", (object)_ppmmaker);
			toReturn.Add("VesselPartDesignType", (object)_vesselPartDesignType);
			toReturn.Add("EntCatalogCategories", _entCatalogCategories);
			toReturn.Add("EntorderServiceComponentMappings", _entorderServiceComponentMappings);
			toReturn.Add("EntorderServiceComponentMappings1", _entorderServiceComponentMappings1);
			toReturn.Add("ENTPURCHINVENTORYEQUIPs", _eNTPURCHINVENTORYEQUIPs);
			toReturn.Add("ENTPurchOrders", _eNTPurchOrders);
			toReturn.Add("ENTPURCHPARTICULARs", _eNTPURCHPARTICULARs);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table. Lookups by these field names therefore
			// succeed and return no entries, while any other name is absent.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccIdServiceAccountCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccIdSpareAccountCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdServiceDefaultSupplier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdSpareDefaultSupplier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DepId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppClassCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppClassName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppClassSerialNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppDetails", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppIsCritical", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppIsDefaultService", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppManufacturerId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppParentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppPosition", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppQrcodeImage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppSequence", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppSerNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppSortIndex", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppWarrantyEndDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdAlternativeNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrAlternateName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrAlternativeNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name "ENTPURCHPARTICULARs" must equal the collection navigator on the related
			// entity. It tells the related side which collection to remove this entity from.
			this.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.CoyId } );
			_acccompany = null;
		}

		/// <summary>Setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reference equality stops a repeated assignment of the same instance from detaching
			// and re-attaching. That would reset the FK and fire change events for no change.
			if(_acccompany!=relatedEntity)
			{		
				// The old parent is detached with FK reset before the new one is stored, so this
				// entity never sits in two parents' collections at once.
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				// The empty string array means no related-entity property change is copied into
				// this entity's fields.
				this.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnAcccompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// The property name is read but not used. Only code placed in the region below would
			// act on parent property changes.
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnAcccompanyPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.AccountMasterEntityUsingAccIdServiceAccountCodeStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.AccIdServiceAccountCode } );
			_accountMaster = null;
		}

		/// <summary>Setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.AccountMasterEntityUsingAccIdServiceAccountCodeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnAccountMasterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnAccountMasterPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _accountMaster1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncAccountMaster1(bool signalRelatedEntity, bool resetFKFields)
		{
			// AccountMaster1 is the second relation to the same account type, over the spare
			// account code. Its reverse collection is named "Entpurchparticulars1", not
			// "ENTPURCHPARTICULARs". Using the wrong name would alter the service-account
			// collection on the related entity.
			this.PerformDesetupSyncRelatedEntity( _accountMaster1, new PropertyChangedEventHandler( OnAccountMaster1PropertyChanged ), "AccountMaster1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.AccountMasterEntityUsingAccIdSpareAccountCodeStatic, true, signalRelatedEntity, "Entpurchparticulars1", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.AccIdSpareAccountCode } );
			_accountMaster1 = null;
		}

		/// <summary>Setups the sync logic for member _accountMaster1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_accountMaster1!=relatedEntity)
			{		
				DesetupSyncAccountMaster1(true, true);
				_accountMaster1 = (AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster1, new PropertyChangedEventHandler( OnAccountMaster1PropertyChanged ), "AccountMaster1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.AccountMasterEntityUsingAccIdSpareAccountCodeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnAccountMaster1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnAccountMaster1PropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.CompanyEntityUsingCmpIdServiceDefaultSupplierStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.CmpIdServiceDefaultSupplier } );
			_company = null;
		}

		/// <summary>Setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.CompanyEntityUsingCmpIdServiceDefaultSupplierStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnCompanyPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnCompanyPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _company1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncCompany1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Company1 is the spare default supplier, a second relation to the company type. Like
			// AccountMaster1 it uses the reverse collection name "Entpurchparticulars1".
			this.PerformDesetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.CompanyEntityUsingCmpIdSpareDefaultSupplierStatic, true, signalRelatedEntity, "Entpurchparticulars1", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.CmpIdSpareDefaultSupplier } );
			_company1 = null;
		}

		/// <summary>Setups the sync logic for member _company1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_company1!=relatedEntity)
			{		
				DesetupSyncCompany1(true, true);
				_company1 = (CompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _company1, new PropertyChangedEventHandler( OnCompany1PropertyChanged ), "Company1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.CompanyEntityUsingCmpIdSpareDefaultSupplierStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnCompany1PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnCompany1PropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _department</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.DepartmentEntityUsingDepIdStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.DepId } );
			_department = null;
		}

		/// <summary>Setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{		
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.DepartmentEntityUsingDepIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnDepartmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnDepartmentPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.MlaIdAlternativeNumber } );
			_ppmAttributeLookup = null;
		}

		/// <summary>Setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnPpmAttributeLookupPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _eNTPURCHPARTICULAR</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncENTPURCHPARTICULAR(bool signalRelatedEntity, bool resetFKFields)
		{
			// In this self-relation this entity is the child. The related entity is its parent,
			// and this entity appears in the parent's ENTPURCHPARTICULARs collection.
			this.PerformDesetupSyncRelatedEntity( _eNTPURCHPARTICULAR, new PropertyChangedEventHandler( OnENTPURCHPARTICULARPropertyChanged ), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.ENTPURCHPARTICULAREntityUsingEppIdEppParentIdStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.EppParentId } );
			_eNTPURCHPARTICULAR = null;
		}

		/// <summary>Setups the sync logic for member _eNTPURCHPARTICULAR</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPURCHPARTICULAR(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_eNTPURCHPARTICULAR!=relatedEntity)
			{		
				DesetupSyncENTPURCHPARTICULAR(true, true);
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPURCHPARTICULAR, new PropertyChangedEventHandler( OnENTPURCHPARTICULARPropertyChanged ), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.ENTPURCHPARTICULAREntityUsingEppIdEppParentIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnENTPURCHPARTICULARPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnENTPURCHPARTICULARPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _particularType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncParticularType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.ParticularTypeEntityUsingPptIdStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.PptId } );
			_particularType = null;
		}

		/// <summary>Setups the sync logic for member _particularType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_particularType!=relatedEntity)
			{		
				DesetupSyncParticularType(true, true);
				_particularType = (ParticularTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.ParticularTypeEntityUsingPptIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnParticularTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnParticularTypePropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _ppmmaker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.PpmmakerEntityUsingEppManufacturerIdStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.EppManufacturerId } );
			_ppmmaker = null;
		}

		/// <summary>Setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmmaker(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_ppmmaker!=relatedEntity)
			{		
				DesetupSyncPpmmaker(true, true);
				_ppmmaker = (PpmmakerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.PpmmakerEntityUsingEppManufacturerIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnPpmmakerPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnPpmmakerPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes the sync logic for member _vesselPartDesignType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing this relation</param>
		private void DesetupSyncVesselPartDesignType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, signalRelatedEntity, "ENTPURCHPARTICULARs", resetFKFields, new int[] { (int)ENTPURCHPARTICULARFieldIndex.EdtId } );
			_vesselPartDesignType = null;
		}

		/// <summary>Setups the sync logic for member _vesselPartDesignType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPartDesignType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselPartDesignType!=relatedEntity)
			{		
				DesetupSyncVesselPartDesignType(true, true);
				_vesselPartDesignType = (VesselPartDesignTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTPURCHPARTICULARRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via an event registered with this entity instance.</summary>
		/// <param name="sender">the related entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArguments instance containing the property name and the new value</param>
		private void OnVesselPartDesignTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START OnVesselPartDesignTypePropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTPURCHPARTICULAREntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as given; otherwise a fresh, empty set is
			// created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member initialization, including dependency injection, runs after Fields and
			// Validator are set, so injected code can already read them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Gets the relations factory.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTPURCHPARTICULARRelations Relations
		{
			// Each access builds a new relations object. Cache it locally when it is used in a
			// loop.
			get{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ENTPURCHPARTICULARRelations();}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only custom properties which are specific for this type (so not implementing a base type with custom properties) are returend.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity collection object so the EntCatalogCategories</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEntCatalogCategories
		{
			// [0] assumes GetRelationsForField returns exactly one relation for this name.
			// Renaming the case there breaks this getter with an index error.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogCategoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogCategoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EntCatalogCategories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogCategoryEntity, 0, null, null, null, null, "EntCatalogCategories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity collection object so the EntorderServiceComponentMappings</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEntorderServiceComponentMappings
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntorderServiceComponentMappingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EntorderServiceComponentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntorderServiceComponentMappingEntity, 0, null, null, null, null, "EntorderServiceComponentMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity collection object so the EntorderServiceComponentMappings1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEntorderServiceComponentMappings1
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntorderServiceComponentMappingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EntorderServiceComponentMappings1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntorderServiceComponentMappingEntity, 0, null, null, null, null, "EntorderServiceComponentMappings1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity collection object so the ENTPURCHINVENTORYEQUIPs</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORYEQUIPs
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHINVENTORYEQUIPEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ENTPURCHINVENTORYEQUIPs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEQUIPEntity, 0, null, null, null, null, "ENTPURCHINVENTORYEQUIPs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity collection object so the ENTPurchOrders</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathENTPurchOrders
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity collection object so the ENTPURCHPARTICULARs</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULARs
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ENTPURCHPARTICULARs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULARs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the Acccompany</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAcccompany
		{
			// Many-to-one prefetch paths use a non-generic collection to receive the single
			// related row.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the AccountMaster</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the AccountMaster1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAccountMaster1
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("AccountMaster1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the Company</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the Company1</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompany1
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Company1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the Department</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDepartment
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the PpmAttributeLookup</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the ENTPURCHPARTICULAR</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULAR
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ENTPURCHPARTICULAR")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULAR", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the ParticularType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathParticularType
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ParticularTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ParticularType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, 0, null, null, null, null, "ParticularType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the Ppmmaker</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmmaker
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmmakerEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets a PrefetchPathElement2 instance, which represents the referenced Entity object so the VesselPartDesignType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselPartDesignType
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPartDesignTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselPartDesignType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, 0, null, null, null, null, "VesselPartDesignType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ENTPURCHPARTICULAREntity.CustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the field custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENTPURCHPARTICULAREntity.FieldsCustomProperties;}
		}

		/// <summary> The AccIdServiceAccountCode property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."ACCIDSERVICEACCOUNTCODE".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String AccIdServiceAccountCode
		{
			// Non-nullable fields are read with true, so a NULL in the row yields the type's
			// default value.
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.AccIdServiceAccountCode, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.AccIdServiceAccountCode, value); }
		}

		/// <summary> The AccIdSpareAccountCode property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."ACCIDSPAREACCOUNTCODE".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String AccIdSpareAccountCode
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.AccIdSpareAccountCode, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.AccIdSpareAccountCode, value); }
		}

		/// <summary> The CmpIdServiceDefaultSupplier property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."CMPIDSERVICEDEFAULTSUPPLIER".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String CmpIdServiceDefaultSupplier
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.CmpIdServiceDefaultSupplier, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.CmpIdServiceDefaultSupplier, value); }
		}

		/// <summary> The CmpIdSpareDefaultSupplier property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."CMPIDSPAREDEFAULTSUPPLIER".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String CmpIdSpareDefaultSupplier
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.CmpIdSpareDefaultSupplier, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.CmpIdSpareDefaultSupplier, value); }
		}

		/// <summary> The CoyId property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."COYID".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.CoyId, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.CoyId, value); }
		}

		/// <summary> The DepId property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."DEPID".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String DepId
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.DepId, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.DepId, value); }
		}

		/// <summary> The EdtId property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EDTID".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EdtId
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EdtId, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EdtId, value); }
		}

		/// <summary> The EppActive property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPACTIVE".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.Boolean EppActive
		{
			get { return (System.Boolean)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppActive, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppActive, value); }
		}

		/// <summary> The EppClassCode property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPCLASSCODE".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppClassCode
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppClassCode, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppClassCode, value); }
		}

		/// <summary> The EppClassName property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPCLASSNAME".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppClassName
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppClassName, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppClassName, value); }
		}

		/// <summary> The EppClassSerialNumber property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPCLASSSERIALNUMBER".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppClassSerialNumber
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppClassSerialNumber, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppClassSerialNumber, value); }
		}

		/// <summary> The EppCode property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPCODE".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppCode
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppCode, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppCode, value); }
		}

		/// <summary> The EppCreatedBy property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPCREATEDBY".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppCreatedBy
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppCreatedBy, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppCreatedBy, value); }
		}

		/// <summary> The EppCreatedOn property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPCREATEDON".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.DateTime EppCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppCreatedOn, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppCreatedOn, value); }
		}

		/// <summary> The EppDeleted property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPDELETED".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.Boolean EppDeleted
		{
			get { return (System.Boolean)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppDeleted, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppDeleted, value); }
		}

		/// <summary> The EppDetails property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPDETAILS".<br/></remarks>
		public virtual System.String EppDetails
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppDetails, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppDetails, value); }
		}

		/// <summary> The EppId property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPID".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppId
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppId, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppId, value); }
		}

		/// <summary> The EppIsCritical property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPISCRITICAL".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.Boolean EppIsCritical
		{
			get { return (System.Boolean)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppIsCritical, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppIsCritical, value); }
		}

		/// <summary> The EppIsDefaultService property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPISDEFAULTSERVICE".<br/>Nullable property. A value of type NULL in the database will be represented in the property by the value: Nothing.<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.Nullable<System.Boolean> EppIsDefaultService
		{
			// Nullable fields are read with false, so a database NULL comes back as null, not as a
			// default value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppIsDefaultService, false); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppIsDefaultService, value); }
		}

		/// <summary> The EppManufacturerId property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPMANUFACTURERID".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppManufacturerId
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppManufacturerId, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppManufacturerId, value); }
		}

		/// <summary> The EppName property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPNAME".<br/>Field has the EvraTo business specific custom property: CRETPGRID=YES.<br/></remarks>
		public virtual System.String EppName
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppName, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppName, value); }
		}

		/// <summary> The EppParentId property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPPARENTID".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppParentId
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppParentId, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppParentId, value); }
		}

		/// <summary> The EppPosition property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPPOSITION".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppPosition
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppPosition, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppPosition, value); }
		}

		/// <summary> The EppQrcodeImage property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPQRCODEIMAGE".<br/></remarks>
		public virtual System.Byte[] EppQrcodeImage
		{
			get { return (System.Byte[])GetValue((int)ENTPURCHPARTICULARFieldIndex.EppQrcodeImage, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppQrcodeImage, value); }
		}

		/// <summary> The EppSequence property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPSEQUENCE".<br/>Nullable property. A value of type NULL in the database will be represented in the property by the value: Nothing.<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.</remarks>
		public virtual System.Nullable<System.Int32> EppSequence
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppSequence, false); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppSequence, value); }
		}

		/// <summary> The EppSerNo property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPSERNO".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppSerNo
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppSerNo, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppSerNo, value); }
		}

		/// <summary> The EppSortIndex property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPSORTINDEX".<br/>Nullable property. A value of type NULL in the database will be represented in the property by the value: Nothing.<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.Nullable<System.Decimal> EppSortIndex
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppSortIndex, false); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppSortIndex, value); }
		}

		/// <summary> The EppUpdatedBy property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPUPDATEDBY".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String EppUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppUpdatedBy, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppUpdatedBy, value); }
		}

		/// <summary> The EppUpdatedOn property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPUPDATEDON".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.DateTime EppUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppUpdatedOn, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppUpdatedOn, value); }
		}

		/// <summary> The EppWarrantyEndDate property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."EPPWARRANTYENDDATE".<br/>Nullable property. A value of type NULL in the database will be represented in the property by the value: Nothing.<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.Nullable<System.DateTime> EppWarrantyEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ENTPURCHPARTICULARFieldIndex.EppWarrantyEndDate, false); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.EppWarrantyEndDate, value); }
		}

		/// <summary> The MlaIdAlternativeNumber property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."MLAIDALTERNATIVENUMBER".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String MlaIdAlternativeNumber
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.MlaIdAlternativeNumber, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.MlaIdAlternativeNumber, value); }
		}

		/// <summary> The PatIdType property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."PATIDTYPE".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String PatIdType
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.PatIdType, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.PatIdType, value); }
		}

		/// <summary> The PptId property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."PPTID".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.PptId, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.PptId, value); }
		}

		/// <summary> The PtrAlternateName property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."PTRALTERNATENAME".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String PtrAlternateName
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.PtrAlternateName, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.PtrAlternateName, value); }
		}

		/// <summary> The PtrAlternativeNumber property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."PTRALTERNATIVENUMBER".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.String PtrAlternativeNumber
		{
			get { return (System.String)GetValue((int)ENTPURCHPARTICULARFieldIndex.PtrAlternativeNumber, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.PtrAlternativeNumber, value); }
		}

		/// <summary> The Rowguid property of the Entity ENTPURCHPARTICULAR<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTPURCHPARTICULAR"."ROWGUID".<br/>Field has the EvraTo business specific custom property: CRETPGRID=NO.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is an ordinary field here. No value is assigned to it in this class before a
			// save.
			get { return (System.Guid)GetValue((int)ENTPURCHPARTICULARFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ENTPURCHPARTICULARFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'EntCatalogCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EntCatalogCategoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogCategoryEntity> EntCatalogCategories
		{
			// Each collection is created lazily on first read, so the getter never returns null.
			// Reading any navigator makes HasPopulatedMemberEntityCollections true.
			get	{ return GetOrCreateEntityCollection<EntCatalogCategoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogCategoryEntityFactory>("ENTPURCHPARTICULAR", true, false, ref _entCatalogCategories); }
		}

		/// <summary> Gets / sets related entity of type 'EntorderServiceComponentMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EntorderServiceComponentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity> EntorderServiceComponentMappings
		{
			get	{ return GetOrCreateEntityCollection<EntorderServiceComponentMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntorderServiceComponentMappingEntityFactory>("ENTPURCHPARTICULAR", true, false, ref _entorderServiceComponentMappings); }
		}

		/// <summary> Gets / sets related entity of type 'EntorderServiceComponentMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EntorderServiceComponentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntorderServiceComponentMappingEntity> EntorderServiceComponentMappings1
		{
			// This collection uses "Entpurchparticular1" as the navigator name on the mapping
			// entity, matching the relation over EppIdEntPurchOrder rather than EppId.
			get	{ return GetOrCreateEntityCollection<EntorderServiceComponentMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntorderServiceComponentMappingEntityFactory>("Entpurchparticular1", true, false, ref _entorderServiceComponentMappings1); }
		}

		/// <summary> Gets / sets related entity of type 'ENTPURCHINVENTORYEQUIPEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTPURCHINVENTORYEQUIPEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHINVENTORYEQUIPEntity> ENTPURCHINVENTORYEQUIPs
		{
			get	{ return GetOrCreateEntityCollection<ENTPURCHINVENTORYEQUIPEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHINVENTORYEQUIPEntityFactory>("ENTPURCHPARTICULAR", true, false, ref _eNTPURCHINVENTORYEQUIPs); }
		}

		/// <summary> Gets / sets related entity of type 'ENTPurchOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTPurchOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> ENTPurchOrders
		{
			get	{ return GetOrCreateEntityCollection<ENTPurchOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory>("ENTPURCHPARTICULAR", true, false, ref _eNTPurchOrders); }
		}

		/// <summary> Gets / sets related entity of type 'ENTPURCHPARTICULAREntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ENTPURCHPARTICULAREntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity> ENTPURCHPARTICULARs
		{
			get	{ return GetOrCreateEntityCollection<ENTPURCHPARTICULAREntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory>("ENTPURCHPARTICULAR", true, false, ref _eNTPURCHPARTICULARs); }
		}
		
		/// <summary> Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get
			{
				return _acccompany;
			}
			set
			{
				// During deserialization the navigator is wired directly, without the usual
				// notification of the related side. The graph is still being rebuilt, and the
				// other side restores its own references.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization the related entity's collection is updated too.
					// Assigning null detaches this entity from the old parent and clears the FK.
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "Acccompany", _acccompany, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get
			{
				return _accountMaster;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "AccountMaster", _accountMaster, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'AccountMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster1
		{
			get
			{
				return _accountMaster1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAccountMaster1(value);
				}
				else
				{
					// AccountMaster1 must use the "Entpurchparticulars1" reverse name used in
					// DesetupSyncAccountMaster1, so both directions refer to the same relation.
					SetSingleRelatedEntityNavigator(value, "Entpurchparticulars1", "AccountMaster1", _accountMaster1, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get
			{
				return _company;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "Company", _company, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company1
		{
			get
			{
				return _company1;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Entpurchparticulars1", "Company1", _company1, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get
			{
				return _department;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "Department", _department, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ENTPURCHPARTICULAREntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPURCHPARTICULAREntity ENTPURCHPARTICULAR
		{
			get
			{
				return _eNTPURCHPARTICULAR;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENTPURCHPARTICULAR(value);
				}
				else
				{
					// Setting the parent puts this entity into the parent's ENTPURCHPARTICULARs
					// collection. Setting an entity as its own parent is not checked here.
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "ENTPURCHPARTICULAR", _eNTPURCHPARTICULAR, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ParticularTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ParticularTypeEntity ParticularType
		{
			get
			{
				return _particularType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncParticularType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "ParticularType", _particularType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmmakerEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker
		{
			get
			{
				return _ppmmaker;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmmaker(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "Ppmmaker", _ppmmaker, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselPartDesignTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselPartDesignTypeEntity VesselPartDesignType
		{
			get
			{
				return _vesselPartDesignType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselPartDesignType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTPURCHPARTICULARs", "VesselPartDesignType", _vesselPartDesignType, true);
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		
		/// <summary>Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The EntityType property of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity; } }




		/// <summary>Called by the instance itself, via Initialize(), when initialization is complete. Can be used for run-time modification of properties.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#region Included code

		#endregion
		
		#region Custom Validation Logic
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;
		
        /// <summary>
        /// Gets or sets a value indicating whether the entity is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
        public bool IsValidEntity
        {
            // This value reflects the last ValidateThis call only. It is false on a new instance
            // until validation has run and passed.
            get => _isValid;
            set
            {
                // The event fires only on a real change, so repeated validations with the same
                // outcome do not notify listeners.
                if (_isValid == value)
                {
                    return;
                }
                _isValid = value;
                // Listeners are called synchronously on the thread that changed validity, which
                // may be inside a save.
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Validates this entity.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field is fine. When
            // the dictionary is empty, the result depends only on errors recorded elsewhere on the
            // entity.
            foreach (var validationrule in _validationRules)
            {
                var result = validationrule.Value();
                // A rule that passes does not clear an error the same field received earlier.
                // Stale errors stay until they are removed by other means.
                if (!string.IsNullOrEmpty(result)) 
                {
                    SetEntityFieldError(validationrule.Key, result, false);
                    // Raising PropertyChanged for the field makes bound UI re-query IDataErrorInfo
                    // and show the new message.
                    this.OnPropertyChanged(validationrule.Key);
                }
            } 
            // Validity means no field errors at all: a null error map or an empty one both count
            // as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
		#endregion
		
		#region Custom Logic
		/// <summary>
		/// Sets the audit fields for current entity
		/// </summary>
		private void SetAuditFields()
		{
			// This resolves the current-user service on every save. It throws if no service
			// locator or registration is present, unless ByPassAutoAuditing is set.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit columns are matched by name suffix, not by field index. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming such a
			// field to drop the suffix stops it being audited.
			foreach(var fieldname in this.Fields.GetFieldNames())
			{
				// The creator is recorded only on the first save of a new entity. When no user id
				// is available the field keeps whatever value it already had.
				if(this.IsNew && fieldname.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if(this.IsNew && fieldname.EndsWith("CreatedOn"))
				{
					// This stamps local server time, not UTC. Created and updated times from one
					// save may differ by the small interval between the two assignments.
					this.Fields[fieldname].CurrentValue = System.DateTime.Now;
				}
				// This runs for new and existing entities alike, so a freshly inserted row has its
				// updater equal to its creator.
				if(fieldname.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// The updated time is refreshed on every save that is not bypassed, including the
				// first insert.
				if(fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = System.DateTime.Now;

				}

			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		/// <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing
		{ get; set; }

		/// <summary>Called right before the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		// The order of the save steps matters. Audit fields are filled first so the validation
		// rules see the final created and updated values. Validation runs next and throws on
		// failure, so an invalid entity never reaches key generation and never gets a key. The
		// base call comes before all of this, so anything it does runs ahead of the audit stamp.
		base.OnBeforeEntitySave();
			// Auditing progres
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
            // check if entity is valid using IDataErrorInfo logic
            if (!ValidateThis())
            {
                // Each stored error message is placed on its own line after the fixed heading.
                // With errors "A" and "B" the message ends in a newline, then "A", a newline, then
                // "B".
                var errors = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null) { foreach (var error in DataErrorInfoErrorsPerField) { errors.Append(Environment.NewLine); errors.Append(error.Value); } }
                
                // The exception carries this entity, so a handler can read the per-field errors
                // from it.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }
			
			// Primary Key Generation
			if(this.IsNew)
			{
				// Composite keys are skipped entirely. Only a single-field key can be filled in
				// here.
				if(this.PrimaryKeyFields.Count == 1)
				{
					// Only string keys are generated here. A key of any other type is left for the
					// database or the caller to supply.
					if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// A key already assigned by the caller, for example through the eppId
						// constructor, is never replaced. Only a null key triggers generation.
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator at save time,
							// so a container must be configured before any new entity is saved.
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator does not treat this entity as a standard
							// identifier, the key stays null and the save goes ahead without one.
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = pkGenerator.GeneratePrimaryKey(this);
								// The key is written straight into the field, so it is part of the
								// insert that follows.
								this.PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}	
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		
		#region Custom Modifications for Validation on Child Entities


		/// <summary>
		/// Sets the error message for the property (provided)
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		/// <example>
		/// 	<code>
		/// 		SetRelatedEntityFieldError("EntityRelatedProperty", "Field is required");
		///   </code>
		/// </example>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error for any name, including navigator names that are not entity
			// fields, and notifies binding. The error makes ValidateThis and the next save fail
			// until it is removed.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		#region Class Property Declarations
		/// <summary>Member name constants.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary>Member name AccountMaster</summary>
			public static readonly string AccountMaster = "AccountMaster";
			/// <summary>Member name AccountMaster1</summary>
			public static readonly string AccountMaster1 = "AccountMaster1";
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Company1</summary>
			public static readonly string Company1 = "Company1";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name ENTPURCHPARTICULAR</summary>
			public static readonly string ENTPURCHPARTICULAR = "ENTPURCHPARTICULAR";
			/// <summary>Member name ParticularType</summary>
			public static readonly string ParticularType = "ParticularType";
			/// <summary>Member name Ppmmaker</summary>
			public static readonly string Ppmmaker = "Ppmmaker";
			/// <summary>Member name VesselPartDesignType</summary>
			public static readonly string VesselPartDesignType = "VesselPartDesignType";
			/// <summary>Member name EntCatalogCategories</summary>
			public static readonly string EntCatalogCategories = "EntCatalogCategories";
			/// <summary>Member name EntorderServiceComponentMappings</summary>
			public static readonly string EntorderServiceComponentMappings = "EntorderServiceComponentMappings";
			/// <summary>Member name EntorderServiceComponentMappings1</summary>
			public static readonly string EntorderServiceComponentMappings1 = "EntorderServiceComponentMappings1";
			/// <summary>Member name ENTPURCHINVENTORYEQUIPs</summary>
			public static readonly string ENTPURCHINVENTORYEQUIPs = "ENTPURCHINVENTORYEQUIPs";
			/// <summary>Member name ENTPurchOrders</summary>
			public static readonly string ENTPurchOrders = "ENTPurchOrders";
			/// <summary>Member name ENTPURCHPARTICULARs</summary>
			public static readonly string ENTPURCHPARTICULARs = "ENTPURCHPARTICULARs";
		}
		#endregion		
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
// __LLBLGENPRO_USER_CODE_REGION_END
