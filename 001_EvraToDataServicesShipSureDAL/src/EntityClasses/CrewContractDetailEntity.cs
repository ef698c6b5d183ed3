/////////////////////////////////////////////////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewContractDetail'.<br/><br/></summary>
	[Serializable()]
	public partial class CrewContractDetailEntity : CommonEntityBase
	{
		private EntityCollection<CrewContractLogEntity> _crewContractLogs;
		private EntityCollection<CrewContractServiceMapEntity> _crewContractServiceMaps;
		private EntityCollection<CrewContractSignatureStatusEntity> _crewContractSignatureStatuses;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EntityCollection<PRLContractPayscaleMapEntity> _pRLContractPayscaleMaps;
		private EntityCollection<PRLPeriodTranHeaderEntity> _pRLPeriodTranHeaders;
		private CrewContractStatusEntity _crewContractStatu;
		private CrewContractTemplateEntity _crwcontractTemplate;
		private CrewServiceContractTypeEntity _crewServiceContractType;
		private CrewServiceDetailEntity _crewServiceDetail;
		private PayrollContractEntity _payrollContract;
		private PRLPayBasisEntity _pRLPayBasi;
		private PrlPayscaleItemEntity _prlPayscaleItem;
		private PrltravelPayCalculationEntity _prltravelPayCalculation;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		bool _isValid = false;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			///<summary>Member name CrewContractStatu</summary>
			public static readonly string CrewContractStatu = "CrewContractStatu";
			///<summary>Member name CrwcontractTemplate</summary>
			public static readonly string CrwcontractTemplate = "CrwcontractTemplate";
			///<summary>Member name CrewServiceContractType</summary>
			public static readonly string CrewServiceContractType = "CrewServiceContractType";
			///<summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			///<summary>Member name PayrollContract</summary>
			public static readonly string PayrollContract = "PayrollContract";
			///<summary>Member name PRLPayBasi</summary>
			public static readonly string PRLPayBasi = "PRLPayBasi";
			///<summary>Member name PrlPayscaleItem</summary>
			public static readonly string PrlPayscaleItem = "PrlPayscaleItem";
			///<summary>Member name PrltravelPayCalculation</summary>
			public static readonly string PrltravelPayCalculation = "PrltravelPayCalculation";
			///<summary>Member name CrewContractLogs</summary>
			public static readonly string CrewContractLogs = "CrewContractLogs";
			///<summary>Member name CrewContractServiceMaps</summary>
			public static readonly string CrewContractServiceMaps = "CrewContractServiceMaps";
			///<summary>Member name CrewContractSignatureStatuses</summary>
			public static readonly string CrewContractSignatureStatuses = "CrewContractSignatureStatuses";
			///<summary>Member name CrewServiceDetails</summary>
			public static readonly string CrewServiceDetails = "CrewServiceDetails";
			///<summary>Member name PRLContractPayscaleMaps</summary>
			public static readonly string PRLContractPayscaleMaps = "PRLContractPayscaleMaps";
			///<summary>Member name PRLPeriodTranHeaders</summary>
			public static readonly string PRLPeriodTranHeaders = "PRLPeriodTranHeaders";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewContractDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewContractDetailEntity():base("CrewContractDetailEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See the class overview for an example on how to use this constructor.</remarks>
		public CrewContractDetailEntity(IEntityFields2 fields):base("CrewContractDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContractDetailEntity</param>
		public CrewContractDetailEntity(IValidator validator):base("CrewContractDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ccdId">PK value for Crewcontractdetail which data should be fetched into this Crewcontractdetail object</param>
		public CrewContractDetailEntity(System.String ccdId):base("CrewContractDetailEntity")
		{
			InitClassEmpty(null, null);
			this.CcdId = ccdId;
		}

		/// <summary> CTor</summary>
		/// <param name="ccdId">PK value for Crewcontractdetail which data should be fetched into this Crewcontractdetail object</param>
		/// <param name="validator">The custom validator object for this CrewContractDetailEntity</param>
		public CrewContractDetailEntity(System.String ccdId, IValidator validator):base("CrewContractDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CcdId = ccdId;
		}
		/// <summary>Private CTor for deserialization</summary>
#if !CF
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
#endif
		protected CrewContractDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			_validationRules = new Dictionary<string, Func<string>>();
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractLogs = (EntityCollection<CrewContractLogEntity>)info.GetValue("_crewContractLogs", typeof(EntityCollection<CrewContractLogEntity>));
				_crewContractServiceMaps = (EntityCollection<CrewContractServiceMapEntity>)info.GetValue("_crewContractServiceMaps", typeof(EntityCollection<CrewContractServiceMapEntity>));
				_crewContractSignatureStatuses = (EntityCollection<CrewContractSignatureStatusEntity>)info.GetValue("_crewContractSignatureStatuses", typeof(EntityCollection<CrewContractSignatureStatusEntity>));
				_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				_pRLContractPayscaleMaps = (EntityCollection<PRLContractPayscaleMapEntity>)info.GetValue("_pRLContractPayscaleMaps", typeof(EntityCollection<PRLContractPayscaleMapEntity>));
				_pRLPeriodTranHeaders = (EntityCollection<PRLPeriodTranHeaderEntity>)info.GetValue("_pRLPeriodTranHeaders", typeof(EntityCollection<PRLPeriodTranHeaderEntity>));
			
				_crewContractStatu = (CrewContractStatusEntity)info.GetValue("_crewContractStatu", typeof(CrewContractStatusEntity));
				if(_crewContractStatu!=null)
				{
					_crewContractStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwcontractTemplate = (CrewContractTemplateEntity)info.GetValue("_crwcontractTemplate", typeof(CrewContractTemplateEntity));
				if(_crwcontractTemplate!=null)
				{
					_crwcontractTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceContractType = (CrewServiceContractTypeEntity)info.GetValue("_crewServiceContractType", typeof(CrewServiceContractTypeEntity));
				if(_crewServiceContractType!=null)
				{
					_crewServiceContractType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_payrollContract = (PayrollContractEntity)info.GetValue("_payrollContract", typeof(PayrollContractEntity));
				if(_payrollContract!=null)
				{
					_payrollContract.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPayBasi = (PRLPayBasisEntity)info.GetValue("_pRLPayBasi", typeof(PRLPayBasisEntity));
				if(_pRLPayBasi!=null)
				{
					_pRLPayBasi.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prlPayscaleItem = (PrlPayscaleItemEntity)info.GetValue("_prlPayscaleItem", typeof(PrlPayscaleItemEntity));
				if(_prlPayscaleItem!=null)
				{
					_prlPayscaleItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prltravelPayCalculation = (PrltravelPayCalculationEntity)info.GetValue("_prltravelPayCalculation", typeof(PrltravelPayCalculationEntity));
				if(_prltravelPayCalculation!=null)
				{
					_prltravelPayCalculation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_FixupCode
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when an FK field changes value.</summary>
		/// <param name="fieldIndex">The index of the FK field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewContractDetailFieldIndex)fieldIndex)
			{
				case CrewContractDetailFieldIndex.CcnId:
					DesetupSyncCrewServiceContractType(true, false);
					break;
				case CrewContractDetailFieldIndex.CtsId:
					DesetupSyncCrewContractStatu(true, false);
					break;
				case CrewContractDetailFieldIndex.PbsId:
					DesetupSyncPRLPayBasi(true, false);
					break;
				case CrewContractDetailFieldIndex.PcmId:
					DesetupSyncPayrollContract(true, false);
					break;
				case CrewContractDetailFieldIndex.PswId:
					DesetupSyncPrlPayscaleItem(true, false);
					break;
				case CrewContractDetailFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewContractDetailFieldIndex.TmpId:
					DesetupSyncCrwcontractTemplate(true, false);
					break;
				case CrewContractDetailFieldIndex.TppIdTravelPay:
					DesetupSyncPrltravelPayCalculation(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid property name,
		/// it will call the property set method. If the passed in entity is not of the correct type, it will throw an exception.</summary>
		/// <param name="propertyName">The propertyname of the related entity to set, which this entity has to be set to</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContractStatu":
					this.CrewContractStatu = (CrewContractStatusEntity)entity;
					break;
				case "CrwcontractTemplate":
					this.CrwcontractTemplate = (CrewContractTemplateEntity)entity;
					break;
				case "CrewServiceContractType":
					this.CrewServiceContractType = (CrewServiceContractTypeEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "PayrollContract":
					this.PayrollContract = (PayrollContractEntity)entity;
					break;
				case "PRLPayBasi":
					this.PRLPayBasi = (PRLPayBasisEntity)entity;
					break;
				case "PrlPayscaleItem":
					this.PrlPayscaleItem = (PrlPayscaleItemEntity)entity;
					break;
				case "PrltravelPayCalculation":
					this.PrltravelPayCalculation = (PrltravelPayCalculationEntity)entity;
					break;
				case "CrewContractLogs":
					this.CrewContractLogs.Add((CrewContractLogEntity)entity);
					break;
				case "CrewContractServiceMaps":
					this.CrewContractServiceMaps.Add((CrewContractServiceMapEntity)entity);
					break;
				case "CrewContractSignatureStatuses":
					this.CrewContractSignatureStatuses.Add((CrewContractSignatureStatusEntity)entity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
					break;
				case "PRLContractPayscaleMaps":
					this.PRLContractPayscaleMaps.Add((PRLContractPayscaleMapEntity)entity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary> Gets the relations collection for the FK field specified by its propertyname.</summary>
		/// <param name="fieldName">Name of the property for the FK field for which the relation collection has to be returned</param>
		/// <returns>RelationCollection with the relations for the field specified by its property name</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations collection for the FK field specified by its propertyname.</summary>
		/// <param name="fieldName">Name of the property for the FK field for which the relation collection has to be returned</param>
		/// <returns>RelationCollection with the relations for the field specified by its property name</returns>
 		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractStatu":
					toReturn.Add(Relations.CrewContractStatusEntityUsingCtsId);
					break;
				case "CrwcontractTemplate":
					toReturn.Add(Relations.CrewContractTemplateEntityUsingTmpId);
					break;
				case "CrewServiceContractType":
					toReturn.Add(Relations.CrewServiceContractTypeEntityUsingCcnId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "PayrollContract":
					toReturn.Add(Relations.PayrollContractEntityUsingPcmId);
					break;
				case "PRLPayBasi":
					toReturn.Add(Relations.PRLPayBasisEntityUsingPbsId);
					break;
				case "PrlPayscaleItem":
					toReturn.Add(Relations.PrlPayscaleItemEntityUsingPswId);
					break;
				case "PrltravelPayCalculation":
					toReturn.Add(Relations.PrltravelPayCalculationEntityUsingTppIdTravelPay);
					break;
				case "CrewContractLogs":
					toReturn.Add(Relations.CrewContractLogEntityUsingCcdId);
					break;
				case "CrewContractServiceMaps":
					toReturn.Add(Relations.CrewContractServiceMapEntityUsingCcdId);
					break;
				case "CrewContractSignatureStatuses":
					toReturn.Add(Relations.CrewContractSignatureStatusEntityUsingCcdId);
					break;
				case "CrewServiceDetails":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingCcdId);
					break;
				case "PRLContractPayscaleMaps":
					toReturn.Add(Relations.PRLContractPayscaleMapEntityUsingCcdId);
					break;
				case "PRLPeriodTranHeaders":
					toReturn.Add(Relations.PRLPeriodTranHeaderEntityUsingCcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks if for the field with the propertyname specified a single related entity is present. Of that field is an FK field,
		/// it checks if that entity has to be set as related entity because of that FK field, if the field isn't an FK field, it calls the base method
		/// to check if there are other types of 1:1 relations.</summary>
		/// <param name="propertyName">Name of the property for which to check if a single related entity has to be set</param>
		/// <returns>True if there is a related entity for the field with name propertyName which has to be set by directly assigning it to the field, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations>0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is recognized as a valid property name,
		/// it will call the property set method. If the passed in entity is not of the correct type, it will throw an exception.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property with which the related entity can be obtained</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContractStatu":
					SetupSyncCrewContractStatu(relatedEntity);
					break;
				case "CrwcontractTemplate":
					SetupSyncCrwcontractTemplate(relatedEntity);
					break;
				case "CrewServiceContractType":
					SetupSyncCrewServiceContractType(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "PayrollContract":
					SetupSyncPayrollContract(relatedEntity);
					break;
				case "PRLPayBasi":
					SetupSyncPRLPayBasi(relatedEntity);
					break;
				case "PrlPayscaleItem":
					SetupSyncPrlPayscaleItem(relatedEntity);
					break;
				case "PrltravelPayCalculation":
					SetupSyncPrltravelPayCalculation(relatedEntity);
					break;
				case "CrewContractLogs":
					this.CrewContractLogs.Add((CrewContractLogEntity)relatedEntity);
					break;
				case "CrewContractServiceMaps":
					this.CrewContractServiceMaps.Add((CrewContractServiceMapEntity)relatedEntity);
					break;
				case "CrewContractSignatureStatuses":
					this.CrewContractSignatureStatuses.Add((CrewContractSignatureStatusEntity)relatedEntity);
					break;
				case "CrewServiceDetails":
					this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
					break;
				case "PRLContractPayscaleMaps":
					this.PRLContractPayscaleMaps.Add((PRLContractPayscaleMapEntity)relatedEntity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the property name specified. If it's an FK field, the FK field is set to null.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractStatu":
					DesetupSyncCrewContractStatu(false, true);
					break;
				case "CrwcontractTemplate":
					DesetupSyncCrwcontractTemplate(false, true);
					break;
				case "CrewServiceContractType":
					DesetupSyncCrewServiceContractType(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "PayrollContract":
					DesetupSyncPayrollContract(false, true);
					break;
				case "PRLPayBasi":
					DesetupSyncPRLPayBasi(false, true);
					break;
				case "PrlPayscaleItem":
					DesetupSyncPrlPayscaleItem(false, true);
					break;
				case "PrltravelPayCalculation":
					DesetupSyncPrltravelPayCalculation(false, true);
					break;
				case "CrewContractLogs":
					base.PerformRelatedEntityRemoval(this.CrewContractLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractServiceMaps":
					base.PerformRelatedEntityRemoval(this.CrewContractServiceMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractSignatureStatuses":
					base.PerformRelatedEntityRemoval(this.CrewContractSignatureStatuses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetails":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLContractPayscaleMaps":
					base.PerformRelatedEntityRemoval(this.PRLContractPayscaleMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranHeaders":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity. (many-to-one relations)</summary>
		/// <returns>List with all referenced entities of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List of all entities which depend on this entity because of an RI. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewContractStatu!=null)
			{
				toReturn.Add(_crewContractStatu);
			}
			if(_crwcontractTemplate!=null)
			{
				toReturn.Add(_crwcontractTemplate);
			}
			if(_crewServiceContractType!=null)
			{
				toReturn.Add(_crewServiceContractType);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_payrollContract!=null)
			{
				toReturn.Add(_payrollContract);
			}
			if(_pRLPayBasi!=null)
			{
				toReturn.Add(_pRLPayBasi);
			}
			if(_prlPayscaleItem!=null)
			{
				toReturn.Add(_prlPayscaleItem);
			}
			if(_prltravelPayCalculation!=null)
			{
				toReturn.Add(_prltravelPayCalculation);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are refered to by this entity.</summary>
		/// <returns>List of all entities which are directly referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewContractLogs);
			toReturn.Add(this.CrewContractServiceMaps);
			toReturn.Add(this.CrewContractSignatureStatuses);
			toReturn.Add(this.CrewServiceDetails);
			toReturn.Add(this.PRLContractPayscaleMaps);
			toReturn.Add(this.PRLPeriodTranHeaders);

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

#if !CF
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewContractLogs", ((_crewContractLogs!=null) && (_crewContractLogs.Count>0) && !this.MarkedForDeletion)?_crewContractLogs:null);
				info.AddValue("_crewContractServiceMaps", ((_crewContractServiceMaps!=null) && (_crewContractServiceMaps.Count>0) && !this.MarkedForDeletion)?_crewContractServiceMaps:null);
				info.AddValue("_crewContractSignatureStatuses", ((_crewContractSignatureStatuses!=null) && (_crewContractSignatureStatuses.Count>0) && !this.MarkedForDeletion)?_crewContractSignatureStatuses:null);
				info.AddValue("_crewServiceDetails", ((_crewServiceDetails!=null) && (_crewServiceDetails.Count>0) && !this.MarkedForDeletion)?_crewServiceDetails:null);
				info.AddValue("_pRLContractPayscaleMaps", ((_pRLContractPayscaleMaps!=null) && (_pRLContractPayscaleMaps.Count>0) && !this.MarkedForDeletion)?_pRLContractPayscaleMaps:null);
				info.AddValue("_pRLPeriodTranHeaders", ((_pRLPeriodTranHeaders!=null) && (_pRLPeriodTranHeaders.Count>0) && !this.MarkedForDeletion)?_pRLPeriodTranHeaders:null);
				info.AddValue("_crewContractStatu", (!this.MarkedForDeletion?_crewContractStatu:null));
				info.AddValue("_crwcontractTemplate", (!this.MarkedForDeletion?_crwcontractTemplate:null));
				info.AddValue("_crewServiceContractType", (!this.MarkedForDeletion?_crewServiceContractType:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_payrollContract", (!this.MarkedForDeletion?_payrollContract:null));
				info.AddValue("_pRLPayBasi", (!this.MarkedForDeletion?_pRLPayBasi:null));
				info.AddValue("_prlPayscaleItem", (!this.MarkedForDeletion?_prlPayscaleItem:null));
				info.AddValue("_prltravelPayCalculation", (!this.MarkedForDeletion?_prltravelPayCalculation:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif



		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContractLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractLogFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContractServiceMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractServiceMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractServiceMapFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContractSignatureStatus' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractSignatureStatuses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractSignatureStatusFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLContractPayscaleMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLContractPayscaleMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLContractPayscaleMapFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'PRLPeriodTranHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranHeaderFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewContractStatus' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractStatusFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewContractTemplate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwcontractTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractTemplateFields.TmpId, null, ComparisonOperator.Equal, this.TmpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceContractType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceContractType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceContractTypeFields.CcnId, null, ComparisonOperator.Equal, this.CcnId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PayrollContract' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayrollContract()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayrollContractFields.PcmId, null, ComparisonOperator.Equal, this.PcmId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PRLPayBasis' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPayBasi()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPayBasisFields.PbsId, null, ComparisonOperator.Equal, this.PbsId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PrlPayscaleItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleItemFields.PswId, null, ComparisonOperator.Equal, this.PswId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PrltravelPayCalculation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrltravelPayCalculation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrltravelPayCalculationFields.TppId, null, ComparisonOperator.Equal, this.TppIdTravelPay));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewContractLogs);
			collectionsQueue.Enqueue(this._crewContractServiceMaps);
			collectionsQueue.Enqueue(this._crewContractSignatureStatuses);
			collectionsQueue.Enqueue(this._crewServiceDetails);
			collectionsQueue.Enqueue(this._pRLContractPayscaleMaps);
			collectionsQueue.Enqueue(this._pRLPeriodTranHeaders);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewContractLogs = (EntityCollection<CrewContractLogEntity>) collectionsQueue.Dequeue();
			this._crewContractServiceMaps = (EntityCollection<CrewContractServiceMapEntity>) collectionsQueue.Dequeue();
			this._crewContractSignatureStatuses = (EntityCollection<CrewContractSignatureStatusEntity>) collectionsQueue.Dequeue();
			this._crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>) collectionsQueue.Dequeue();
			this._pRLContractPayscaleMaps = (EntityCollection<PRLContractPayscaleMapEntity>) collectionsQueue.Dequeue();
			this._pRLPeriodTranHeaders = (EntityCollection<PRLPeriodTranHeaderEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(this._crewContractLogs != null);
			toReturn |=(this._crewContractServiceMaps != null);
			toReturn |=(this._crewContractSignatureStatuses != null);
			toReturn |=(this._crewServiceDetails != null);
			toReturn |=(this._pRLContractPayscaleMaps != null);
			toReturn |=(this._pRLPeriodTranHeaders != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractServiceMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractServiceMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractSignatureStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractSignatureStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLContractPayscaleMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLContractPayscaleMapEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractStatu", _crewContractStatu);
			toReturn.Add("CrwcontractTemplate", _crwcontractTemplate);
			toReturn.Add("CrewServiceContractType", _crewServiceContractType);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("PayrollContract", _payrollContract);
			toReturn.Add("PRLPayBasi", _pRLPayBasi);
			toReturn.Add("PrlPayscaleItem", _prlPayscaleItem);
			toReturn.Add("PrltravelPayCalculation", _prltravelPayCalculation);
			toReturn.Add("CrewContractLogs", _crewContractLogs);
			toReturn.Add("CrewContractServiceMaps", _crewContractServiceMaps);
			toReturn.Add("CrewContractSignatureStatuses", _crewContractSignatureStatuses);
			toReturn.Add("CrewServiceDetails", _crewServiceDetails);
			toReturn.Add("PRLContractPayscaleMaps", _pRLContractPayscaleMaps);
			toReturn.Add("PRLPeriodTranHeaders", _pRLPeriodTranHeaders);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdAccumulatedBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdAgent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdBasicPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdClientCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdConfirmedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdContractLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdContractLengthUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdContractVariationDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdContractVariationDurationUnits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdDurationUnits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdEmployerCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdEngagementPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdExcludeSignOnOffDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdIsConfirmedBySeafarer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdIsLeaver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdIsNextSeniorityChecked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdJoiningDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdLastSeniority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdLeavePeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdLeavePeriodUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdMlccmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdNextSeniorityAllowance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdNextSeniorityDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdNextSeniorityYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdPrincipalCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdRegCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdRevisedContract", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdRollOverBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdRollOverBalanceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdSeniorityPayType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdSeniorityYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdSignCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdSigningManager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdSigningUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdTotaContractedlPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdWageStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LnpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PswId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TppIdTravelPay", fieldHashtable);
		}
		#endregion


		/// <summary>Removes the sync logic for member _crewContractStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewContractStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewContractStatu, new PropertyChangedEventHandler( OnCrewContractStatuPropertyChanged ), "CrewContractStatu", StaticCrewContractDetailRelations.CrewContractStatusEntityUsingCtsIdStatic, true, signalRelatedEntity, "CrewContractDetails", resetFKFields, new int[] { (int)CrewContractDetailFieldIndex.CtsId } );
			_crewContractStatu = null;
		}
		
		/// <summary> setups the sync logic for member _crewContractStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractStatu(IEntityCore relatedEntity)
		{
			if(_crewContractStatu==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewContractStatu(true, true);
			_crewContractStatu = (CrewContractStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewContractStatu, new PropertyChangedEventHandler( OnCrewContractStatuPropertyChanged ), "CrewContractStatu", StaticCrewContractDetailRelations.CrewContractStatusEntityUsingCtsIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnCrewContractStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crwcontractTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwcontractTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crwcontractTemplate, new PropertyChangedEventHandler( OnCrwcontractTemplatePropertyChanged ), "CrwcontractTemplate", StaticCrewContractDetailRelations.CrewContractTemplateEntityUsingTmpIdStatic, true, signalRelatedEntity, "CrewContractDetails", resetFKFields, new int[] { (int)CrewContractDetailFieldIndex.TmpId } );
			_crwcontractTemplate = null;
		}
		
		/// <summary> setups the sync logic for member _crwcontractTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwcontractTemplate(IEntityCore relatedEntity)
		{
			if(_crwcontractTemplate==relatedEntity)
			{
				return;
			}
			DesetupSyncCrwcontractTemplate(true, true);
			_crwcontractTemplate = (CrewContractTemplateEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crwcontractTemplate, new PropertyChangedEventHandler( OnCrwcontractTemplatePropertyChanged ), "CrwcontractTemplate", StaticCrewContractDetailRelations.CrewContractTemplateEntityUsingTmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnCrwcontractTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewServiceContractType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceContractType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceContractType, new PropertyChangedEventHandler( OnCrewServiceContractTypePropertyChanged ), "CrewServiceContractType", StaticCrewContractDetailRelations.CrewServiceContractTypeEntityUsingCcnIdStatic, true, signalRelatedEntity, "CrewContractDetails", resetFKFields, new int[] { (int)CrewContractDetailFieldIndex.CcnId } );
			_crewServiceContractType = null;
		}
		
		/// <summary> setups the sync logic for member _crewServiceContractType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceContractType(IEntityCore relatedEntity)
		{
			if(_crewServiceContractType==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceContractType(true, true);
			_crewServiceContractType = (CrewServiceContractTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceContractType, new PropertyChangedEventHandler( OnCrewServiceContractTypePropertyChanged ), "CrewServiceContractType", StaticCrewContractDetailRelations.CrewServiceContractTypeEntityUsingCcnIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnCrewServiceContractTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewContractDetailRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewContractDetails", resetFKFields, new int[] { (int)CrewContractDetailFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewContractDetailRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _payrollContract</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPayrollContract(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _payrollContract, new PropertyChangedEventHandler( OnPayrollContractPropertyChanged ), "PayrollContract", StaticCrewContractDetailRelations.PayrollContractEntityUsingPcmIdStatic, true, signalRelatedEntity, "CrewContractDetails", resetFKFields, new int[] { (int)CrewContractDetailFieldIndex.PcmId } );
			_payrollContract = null;
		}
		
		/// <summary> setups the sync logic for member _payrollContract</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPayrollContract(IEntityCore relatedEntity)
		{
			if(_payrollContract==relatedEntity)
			{
				return;
			}
			DesetupSyncPayrollContract(true, true);
			_payrollContract = (PayrollContractEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _payrollContract, new PropertyChangedEventHandler( OnPayrollContractPropertyChanged ), "PayrollContract", StaticCrewContractDetailRelations.PayrollContractEntityUsingPcmIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnPayrollContractPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pRLPayBasi</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPayBasi(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPayBasi, new PropertyChangedEventHandler( OnPRLPayBasiPropertyChanged ), "PRLPayBasi", StaticCrewContractDetailRelations.PRLPayBasisEntityUsingPbsIdStatic, true, signalRelatedEntity, "CrewContractDetails", resetFKFields, new int[] { (int)CrewContractDetailFieldIndex.PbsId } );
			_pRLPayBasi = null;
		}
		
		/// <summary> setups the sync logic for member _pRLPayBasi</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPayBasi(IEntityCore relatedEntity)
		{
			if(_pRLPayBasi==relatedEntity)
			{
				return;
			}
			DesetupSyncPRLPayBasi(true, true);
			_pRLPayBasi = (PRLPayBasisEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLPayBasi, new PropertyChangedEventHandler( OnPRLPayBasiPropertyChanged ), "PRLPayBasi", StaticCrewContractDetailRelations.PRLPayBasisEntityUsingPbsIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnPRLPayBasiPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _prlPayscaleItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlPayscaleItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _prlPayscaleItem, new PropertyChangedEventHandler( OnPrlPayscaleItemPropertyChanged ), "PrlPayscaleItem", StaticCrewContractDetailRelations.PrlPayscaleItemEntityUsingPswIdStatic, true, signalRelatedEntity, "CrewContractDetails", resetFKFields, new int[] { (int)CrewContractDetailFieldIndex.PswId } );
			_prlPayscaleItem = null;
		}
		
		/// <summary> setups the sync logic for member _prlPayscaleItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPayscaleItem(IEntityCore relatedEntity)
		{
			if(_prlPayscaleItem==relatedEntity)
			{
				return;
			}
			DesetupSyncPrlPayscaleItem(true, true);
			_prlPayscaleItem = (PrlPayscaleItemEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _prlPayscaleItem, new PropertyChangedEventHandler( OnPrlPayscaleItemPropertyChanged ), "PrlPayscaleItem", StaticCrewContractDetailRelations.PrlPayscaleItemEntityUsingPswIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnPrlPayscaleItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _prltravelPayCalculation</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrltravelPayCalculation(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _prltravelPayCalculation, new PropertyChangedEventHandler( OnPrltravelPayCalculationPropertyChanged ), "PrltravelPayCalculation", StaticCrewContractDetailRelations.PrltravelPayCalculationEntityUsingTppIdTravelPayStatic, true, signalRelatedEntity, "CrewContractDetails", resetFKFields, new int[] { (int)CrewContractDetailFieldIndex.TppIdTravelPay } );
			_prltravelPayCalculation = null;
		}
		
		/// <summary> setups the sync logic for member _prltravelPayCalculation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrltravelPayCalculation(IEntityCore relatedEntity)
		{
			if(_prltravelPayCalculation==relatedEntity)
			{
				return;
			}
			DesetupSyncPrltravelPayCalculation(true, true);
			_prltravelPayCalculation = (PrltravelPayCalculationEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _prltravelPayCalculation, new PropertyChangedEventHandler( OnPrltravelPayCalculationPropertyChanged ), "PrltravelPayCalculation", StaticCrewContractDetailRelations.PrltravelPayCalculationEntityUsingTppIdTravelPayStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data</param>
		private void OnPrltravelPayCalculationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			

			OnInitialized();
		}

		#region Included Code
		#region RelationsFactories
		/// <summary>Gets a new relations object for this entity type.</summary>
		/// <returns>A new CrewContractDetailRelations object</returns>
		public static RelationClasses.CrewContractDetailRelations Relations
		{
			get { return new RelationClasses.CrewContractDetailRelations(); }
		}


		#region PrefetchPath Factories
		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related CrewContractLog entities using relation CrewContractDetail.CrewContractLog - Many/1:n (OneWay ONLY)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractLogs { get { return new PrefetchPathElement2(new EntityCollection<CrewContractLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractLogEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractLogEntity, 0, null, null, null, null, "CrewContractLogs", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related CrewContractServiceMap entities using relation CrewContractDetail.CrewContractServiceMap - Many/1:n (OneWay ONLY)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractServiceMaps { get { return new PrefetchPathElement2(new EntityCollection<CrewContractServiceMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractServiceMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractServiceMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractServiceMapEntity, 0, null, null, null, null, "CrewContractServiceMaps", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related CrewContractSignatureStatus entities using relation CrewContractDetail.CrewContractSignatureStatus - Many/1:n (OneWay ONLY)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractSignatureStatuses { get { return new PrefetchPathElement2(new EntityCollection<CrewContractSignatureStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractSignatureStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractSignatureStatuses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractSignatureStatusEntity, 0, null, null, null, null, "CrewContractSignatureStatuses", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related CrewServiceDetail entities using relation CrewContractDetail.CrewServiceDetail - Many/1:n (OneWay ONLY)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails { get { return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related PRLContractPayscaleMap entities using relation CrewContractDetail.PRLContractPayscaleMap - Many/1:n (OneWay ONLY)</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLContractPayscaleMaps { get { return new PrefetchPathElement2(new EntityCollection<PRLContractPayscaleMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLContractPayscaleMapEntityFactory))), (IEntityRelation)GetRelationsForField("PRLContractPayscaleMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLContractPayscaleMapEntity, 0, null, null, null, null, "PRLContractPayscaleMaps", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related PRLPeriodTranHeader entities using relation CrewContractDetail.PRLPeriodTranHeader - Many/1:n (OneWay ONLY)</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeaders { get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeaders", RelationType.OneToMany); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related CrewContractStatu entity using relation FK_CrewContractDetail_CrewContractStatus</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractStatu { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractStatusEntity, 0, null, null, null, null, "CrewContractStatu", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related CrewContractTemplate entity using relation FK_CrewContractDetail_CrewContractTemplate</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwcontractTemplate { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwcontractTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractTemplateEntity, 0, null, null, null, null, "CrwcontractTemplate", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related CrewServiceContractType entity using relation FK_CrewContractDetail_CrewServiceContractType</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceContractType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceContractTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceContractType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity, 0, null, null, null, null, "CrewServiceContractType", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related CrewServiceDetail entity using relation FK_CrewContractDetail_CrewServiceDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related PayrollContract entity using relation FK_CrewContractDetail_PayrollContract</summary>
		public static IPrefetchPathElement2 PrefetchPathPayrollContract { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PayrollContractEntityFactory))), (IEntityRelation)GetRelationsForField("PayrollContract")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayrollContractEntity, 0, null, null, null, null, "PayrollContract", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related PRLPayBasi entity using relation FK_CrewContractDetail_PRLPayBasis123</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPayBasi { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPayBasisEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPayBasi")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPayBasisEntity, 0, null, null, null, null, "PRLPayBasi", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related PrlPayscaleItem entity using relation FK_CrewContractDetail_PRLPayscaleItem</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleItem { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleItemEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleItemEntity, 0, null, null, null, null, "PrlPayscaleItem", RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement object which contains all the information to prefetch the related PrltravelPayCalculation entity using relation FK_CrewContractDetail_PRLTravelPayCalculation</summary>
		public static IPrefetchPathElement2 PrefetchPathPrltravelPayCalculation { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrltravelPayCalculationEntityFactory))), (IEntityRelation)GetRelationsForField("PrltravelPayCalculation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrltravelPayCalculationEntity, 0, null, null, null, null, "PrltravelPayCalculation", RelationType.ManyToOne); } }
		#endregion

		#endregion

		#endregion

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewContractDetailEntity.CustomProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type. The returned hashtable contains per fieldname (the keys) a hashtable with name-value pairs, containing the custom properties for that particular field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type. The returned hashtable contains per fieldname (the keys) a hashtable with name-value pairs, containing the custom properties for that particular field.</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewContractDetailEntity.FieldsCustomProperties;} }

		/// <summary>Gets or sets the Ccd_AccumulatedBalance field. Mapped on  table field: "CrewContractDetail"."CCDAccumulatedBalance"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</summary>
		public virtual Nullable<System.Decimal> CcdAccumulatedBalance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewContractDetailFieldIndex.CcdAccumulatedBalance, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdAccumulatedBalance, value);}
		}

		/// <summary>Gets or sets the Ccd_Active field. Mapped on  table field: "CrewContractDetail"."CCDActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</summary>
		public virtual Nullable<System.Boolean> CcdActive
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewContractDetailFieldIndex.CcdActive, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdActive, value);}
		}

		/// <summary>Gets or sets the Ccd_Agent field. Mapped on  table field: "CrewContractDetail"."CCDAgent"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50</summary>
		public virtual System.String CcdAgent
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdAgent, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdAgent, value);}
		}

		/// <summary>Gets or sets the Ccd_BasicPay field. Mapped on  table field: "CrewContractDetail"."CCDBasicPay"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</summary>
		public virtual Nullable<System.Decimal> CcdBasicPay
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewContractDetailFieldIndex.CcdBasicPay, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdBasicPay, value);}
		}

		/// <summary>Gets or sets the Ccd_Cancelled field. Mapped on  table field: "CrewContractDetail"."CCDCancelled"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field has a default value: ((1))</summary>
		public virtual System.Int32 CcdCancelled
		{
			get { return (System.Int32)GetValue((int)CrewContractDetailFieldIndex.CcdCancelled, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdCancelled, value);}
		}

		/// <summary>Gets or sets the Ccd_ClientCmpID field. Mapped on  table field: "CrewContractDetail"."CCDClientCMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20</summary>
		public virtual System.String CcdClientCmpId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdClientCmpId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdClientCmpId, value);}
		}

		/// <summary>Gets or sets the Ccd_ConfirmedOn field. Mapped on  table field: "CrewContractDetail"."CCDConfirmedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</summary>
		public virtual Nullable<System.DateTime> CcdConfirmedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewContractDetailFieldIndex.CcdConfirmedOn, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdConfirmedOn, value);}
		}

		/// <summary>Gets or sets the Ccd_ContractLength field. Mapped on  table field: "CrewContractDetail"."CCDContractLength"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</summary>
		public virtual Nullable<System.Int32> CcdContractLength
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractDetailFieldIndex.CcdContractLength, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdContractLength, value);}
		}

		/// <summary>Gets or sets the Ccd_ContractLengthUnit field. Mapped on  table field: "CrewContractDetail"."CCDContractLengthUnit"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5</summary>
		public virtual System.String CcdContractLengthUnit
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdContractLengthUnit, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdContractLengthUnit, value);}
		}

		/// <summary>Gets or sets the Ccd_ContractVariationDuration field. Mapped on  table field: "CrewContractDetail"."CCDContractVariationDuration"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</summary>
		public virtual Nullable<System.Int32> CcdContractVariationDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractDetailFieldIndex.CcdContractVariationDuration, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdContractVariationDuration, value);}
		}

		/// <summary>Gets or sets the Ccd_ContractVariationDurationUnits field. Mapped on  table field: "CrewContractDetail"."CCDContractVariationDurationUnits"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5</summary>
		public virtual System.String CcdContractVariationDurationUnits
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdContractVariationDurationUnits, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdContractVariationDurationUnits, value);}
		}

		/// <summary>Gets or sets the Ccd_CreatedBy field. Mapped on  table field: "CrewContractDetail"."CCDCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50</summary>
		public virtual System.String CcdCreatedBy
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdCreatedBy, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdCreatedBy, value);}
		}

		/// <summary>Gets or sets the Ccd_CreatedOn field. Mapped on  table field: "CrewContractDetail"."CCDCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field has a default value: (getdate())</summary>
		public virtual System.DateTime CcdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractDetailFieldIndex.CcdCreatedOn, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdCreatedOn, value);}
		}

		/// <summary>Gets or sets the Ccd_Duration field. Mapped on  table field: "CrewContractDetail"."CCDDuration"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</summary>
		public virtual Nullable<System.Int32> CcdDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractDetailFieldIndex.CcdDuration, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdDuration, value);}
		}

		/// <summary>Gets or sets the Ccd_DurationUnits field. Mapped on  table field: "CrewContractDetail"."CCDDurationUnits"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5</summary>
		public virtual System.String CcdDurationUnits
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdDurationUnits, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdDurationUnits, value);}
		}

		/// <summary>Gets or sets the Ccd_EmployerCmpID field. Mapped on  table field: "CrewContractDetail"."CCDEmployerCMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20</summary>
		public virtual System.String CcdEmployerCmpId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdEmployerCmpId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdEmployerCmpId, value);}
		}

		/// <summary>Gets or sets the Ccd_EndDate field. Mapped on  table field: "CrewContractDetail"."CCDEndDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field has a default value: (getdate())</summary>
		public virtual Nullable<System.DateTime> CcdEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewContractDetailFieldIndex.CcdEndDate, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdEndDate, value);}
		}

		/// <summary>Gets or sets the Ccd_EngagementPlace field. Mapped on  table field: "CrewContractDetail"."CCDEngagementPlace"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30</summary>
		public virtual System.String CcdEngagementPlace
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdEngagementPlace, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdEngagementPlace, value);}
		}

		/// <summary>Gets or sets the Ccd_ExcludeSignOnOffDays field. Mapped on  table field: "CrewContractDetail"."CCDExcludeSignOnOffDays"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field has a default value: ((0))</summary>
		public virtual System.Boolean CcdExcludeSignOnOffDays
		{
			get { return (System.Boolean)GetValue((int)CrewContractDetailFieldIndex.CcdExcludeSignOnOffDays, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdExcludeSignOnOffDays, value);}
		}

		/// <summary>Gets or sets the Ccd_Id field. Mapped on  table field: "CrewContractDetail"."CCDId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15</summary>
		public virtual System.String CcdId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdId, value);}
		}

		/// <summary>Gets or sets the Ccd_IsConfirmedBySeafarer field. Mapped on  table field: "CrewContractDetail"."CCDIsConfirmedBySeafarer"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field has a default value: ((0))</summary>
		public virtual Nullable<System.Boolean> CcdIsConfirmedBySeafarer
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewContractDetailFieldIndex.CcdIsConfirmedBySeafarer, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdIsConfirmedBySeafarer, value);}
		}

		/// <summary>Gets or sets the Ccd_IsLeaver field. Mapped on  table field: "CrewContractDetail"."CCDIsLeaver"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</summary>
		public virtual Nullable<System.Boolean> CcdIsLeaver
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewContractDetailFieldIndex.CcdIsLeaver, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdIsLeaver, value);}
		}

		/// <summary>Gets or sets the Ccd_IsNextSeniorityChecked field. Mapped on  table field: "CrewContractDetail"."CCDIsNextSeniorityChecked"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0</summary>
		public virtual Nullable<System.Boolean> CcdIsNextSeniorityChecked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewContractDetailFieldIndex.CcdIsNextSeniorityChecked, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdIsNextSeniorityChecked, value);}
		}

		/// <summary>Gets or sets the Ccd_JoiningDate field. Mapped on  table field: "CrewContractDetail"."CCDJoiningDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field has a default value: (getdate())</summary>
		public virtual Nullable<System.DateTime> CcdJoiningDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewContractDetailFieldIndex.CcdJoiningDate, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdJoiningDate, value);}
		}

		/// <summary>Gets or sets the Ccd_LastSeniority field. Mapped on  table field: "CrewContractDetail"."CCDLastSeniority"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</summary>
		public virtual Nullable<System.DateTime> CcdLastSeniority
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewContractDetailFieldIndex.CcdLastSeniority, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdLastSeniority, value);}
		}

		/// <summary>Gets or sets the Ccd_LeavePeriod field. Mapped on  table field: "CrewContractDetail"."CCDLeavePeriod"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field has a default value: (((0)))</summary>
		public virtual Nullable<System.Int32> CcdLeavePeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractDetailFieldIndex.CcdLeavePeriod, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdLeavePeriod, value);}
		}

		/// <summary>Gets or sets the Ccd_LeavePeriodUnit field. Mapped on  table field: "CrewContractDetail"."CCDLeavePeriodUnit"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 5</summary>
		public virtual System.String CcdLeavePeriodUnit
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdLeavePeriodUnit, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdLeavePeriodUnit, value);}
		}

		/// <summary>Gets or sets the Ccd_MLCCMPID field. Mapped on  table field: "CrewContractDetail"."CCDMLCCMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20</summary>
		public virtual System.String CcdMlccmpId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdMlccmpId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdMlccmpId, value);}
		}

		/// <summary>Gets or sets the Ccd_NextSeniorityAllow field. Mapped on  table field: "CrewContractDetail"."CCDNextSeniorityAllow"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</summary>
		public virtual Nullable<System.Decimal> CcdNextSeniorityAllowance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewContractDetailFieldIndex.CcdNextSeniorityAllowance, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdNextSeniorityAllowance, value);}
		}

		/// <summary>Gets or sets the Ccd_NextSeniorityDate field. Mapped on  table field: "CrewContractDetail"."CCDNextSeniorityDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</summary>
		public virtual Nullable<System.DateTime> CcdNextSeniorityDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewContractDetailFieldIndex.CcdNextSeniorityDate, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdNextSeniorityDate, value);}
		}

		/// <summary>Gets or sets the Ccd_NextSeniorityYear field. Mapped on  table field: "CrewContractDetail"."CCDNextSeniorityYear"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</summary>
		public virtual Nullable<System.Int32> CcdNextSeniorityYear
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractDetailFieldIndex.CcdNextSeniorityYear, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdNextSeniorityYear, value);}
		}

		/// <summary>Gets or sets the Ccd_Notes field. Mapped on  table field: "CrewContractDetail"."CCDNotes"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 254</summary>
		public virtual System.String CcdNotes
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdNotes, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdNotes, value);}
		}

		/// <summary>Gets or sets the Ccd_PrincipalCmpID field. Mapped on  table field: "CrewContractDetail"."CCDPrincipalCMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20</summary>
		public virtual System.String CcdPrincipalCmpId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdPrincipalCmpId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdPrincipalCmpId, value);}
		}

		/// <summary>Gets or sets the Ccd_RegCmpID field. Mapped on  table field: "CrewContractDetail"."CCDREGCMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20</summary>
		public virtual System.String CcdRegCmpId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdRegCmpId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdRegCmpId, value);}
		}

		/// <summary>Gets or sets the Ccd_RevisedContract field. Mapped on  table field: "CrewContractDetail"."CCDRevisedContract"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15</summary>
		public virtual System.String CcdRevisedContract
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdRevisedContract, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdRevisedContract, value);}
		}

		/// <summary>Gets or sets the Ccd_RollOver_Balance field. Mapped on  table field: "CrewContractDetail"."CCDRollOverBalance"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</summary>
		public virtual Nullable<System.Decimal> CcdRollOverBalance
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewContractDetailFieldIndex.CcdRollOverBalance, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdRollOverBalance, value);}
		}

		/// <summary>Gets or sets the Ccd_RollOver_Balance_Date field. Mapped on  table field: "CrewContractDetail"."CCDRollOverBalanceDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</summary>
		public virtual Nullable<System.DateTime> CcdRollOverBalanceDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewContractDetailFieldIndex.CcdRollOverBalanceDate, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdRollOverBalanceDate, value);}
		}

		/// <summary>Gets or sets the Ccd_SeniorityPayType field. Mapped on  table field: "CrewContractDetail"."CCDSeniorityPayType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</summary>
		public virtual Nullable<System.Int32> CcdSeniorityPayType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractDetailFieldIndex.CcdSeniorityPayType, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdSeniorityPayType, value);}
		}

		/// <summary>Gets or sets the Ccd_SeniorityYear field. Mapped on  table field: "CrewContractDetail"."CCDSeniorityYear"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</summary>
		public virtual Nullable<System.Int32> CcdSeniorityYear
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractDetailFieldIndex.CcdSeniorityYear, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdSeniorityYear, value);}
		}

		/// <summary>Gets or sets the Ccd_SignCmpID field. Mapped on  table field: "CrewContractDetail"."CCDSignCMPID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20</summary>
		public virtual System.String CcdSignCmpId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdSignCmpId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdSignCmpId, value);}
		}

		/// <summary>Gets or sets the Ccd_SigningManager field. Mapped on  table field: "CrewContractDetail"."CCDSigningManager"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50</summary>
		public virtual System.String CcdSigningManager
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdSigningManager, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdSigningManager, value);}
		}

		/// <summary>Gets or sets the Ccd_SigningUrl field. Mapped on  table field: "CrewContractDetail"."CCDSigningUrl"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100</summary>
		public virtual System.String CcdSigningUrl
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdSigningUrl, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdSigningUrl, value);}
		}

		/// <summary>Gets or sets the Ccd_StartDate field. Mapped on  table field: "CrewContractDetail"."CCDStartDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field has a default value: (getdate())</summary>
		public virtual Nullable<System.DateTime> CcdStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewContractDetailFieldIndex.CcdStartDate, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdStartDate, value);}
		}

		/// <summary>Gets or sets the Ccd_TotaContractedlPay field. Mapped on  table field: "CrewContractDetail"."CCDTotaContractedlPay"<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0</summary>
		public virtual Nullable<System.Decimal> CcdTotaContractedlPay
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewContractDetailFieldIndex.CcdTotaContractedlPay, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdTotaContractedlPay, value);}
		}

		/// <summary>Gets or sets the Ccd_UpdatedBy field. Mapped on  table field: "CrewContractDetail"."CCDUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50</summary>
		public virtual System.String CcdUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcdUpdatedBy, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdUpdatedBy, value);}
		}

		/// <summary>Gets or sets the Ccd_UpdatedOn field. Mapped on  table field: "CrewContractDetail"."CCDUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field has a default value: (getdate())</summary>
		public virtual System.DateTime CcdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContractDetailFieldIndex.CcdUpdatedOn, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdUpdatedOn, value);}
		}

		/// <summary>Gets or sets the Ccd_Version field. Mapped on  table field: "CrewContractDetail"."CCDVersion"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field has a default value: ((0))</summary>
		public virtual Nullable<System.Int32> CcdVersion
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewContractDetailFieldIndex.CcdVersion, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdVersion, value);}
		}

		/// <summary>Gets or sets the Ccd_WageStart field. Mapped on  table field: "CrewContractDetail"."CCDWageStart"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</summary>
		public virtual Nullable<System.DateTime> CcdWageStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewContractDetailFieldIndex.CcdWageStart, false); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcdWageStart, value);}
		}

		/// <summary>Gets or sets the Ccn_Id field. Mapped on  table field: "CrewContractDetail"."CCNId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String CcnId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CcnId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CcnId, value);}
		}

		/// <summary>Gets or sets the Cen_Id field. Mapped on  table field: "CrewContractDetail"."CENId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CenId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CenId, value);}
		}

		/// <summary>Gets or sets the Crw_Id field. Mapped on  table field: "CrewContractDetail"."CRWId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CrwId, value);}
		}

		/// <summary>Gets or sets the Cts_Id field. Mapped on  table field: "CrewContractDetail"."CTSId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CtsId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CtsId, value);}
		}

		/// <summary>Gets or sets the Cur_Id field. Mapped on  table field: "CrewContractDetail"."CURId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.CurId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.CurId, value);}
		}

		/// <summary>Gets or sets the Lnp_Id field. Mapped on  table field: "CrewContractDetail"."LNPId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String LnpId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.LnpId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.LnpId, value);}
		}

		/// <summary>Gets or sets the Pbs_Id field. Mapped on  table field: "CrewContractDetail"."PBSId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String PbsId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.PbsId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.PbsId, value);}
		}

		/// <summary>Gets or sets the Pcm_Id field. Mapped on  table field: "CrewContractDetail"."PCMId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String PcmId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.PcmId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.PcmId, value);}
		}

		/// <summary>Gets or sets the Prt_Id field. Mapped on  table field: "CrewContractDetail"."PRTId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.PrtId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.PrtId, value);}
		}

		/// <summary>Gets or sets the Psw_Id field. Mapped on  table field: "CrewContractDetail"."PSWId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String PswId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.PswId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.PswId, value);}
		}

		/// <summary>Gets or sets the Rnk_Id field. Mapped on  table field: "CrewContractDetail"."RNKId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.RnkId, value);}
		}

		/// <summary>Gets or sets the Rowguid field. Mapped on  table field: "CrewContractDetail"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field has a default value: (newsequentialid())</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContractDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets or sets the Set_Id field. Mapped on  table field: "CrewContractDetail"."SETId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.SetId, value);}
		}

		/// <summary>Gets or sets the Tmp_Id field. Mapped on  table field: "CrewContractDetail"."TMPId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String TmpId
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.TmpId, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.TmpId, value);}
		}

		/// <summary>Gets or sets the Tpp_Id_TravelPay field. Mapped on  table field: "CrewContractDetail"."TPPId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</summary>
		public virtual System.String TppIdTravelPay
		{
			get { return (System.String)GetValue((int)CrewContractDetailFieldIndex.TppIdTravelPay, true); }
			set	{ SetValue((int)CrewContractDetailFieldIndex.TppIdTravelPay, value);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewContractLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity has been fetched, but the relation hasn't been fetched), the collection will be lazy loaded, meaning that it will be fetched on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractLogEntity> CrewContractLogs
		{
			get
			{
				return GetOrCreateEntityCollection<CrewContractLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractLogEntityFactory>("CrewContractDetail", true, false, ref _crewContractLogs);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewContractServiceMapEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity has been fetched, but the relation hasn't been fetched), the collection will be lazy loaded, meaning that it will be fetched on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractServiceMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractServiceMapEntity> CrewContractServiceMaps
		{
			get
			{
				return GetOrCreateEntityCollection<CrewContractServiceMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractServiceMapEntityFactory>("CrewContractDetail", true, false, ref _crewContractServiceMaps);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewContractSignatureStatusEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity has been fetched, but the relation hasn't been fetched), the collection will be lazy loaded, meaning that it will be fetched on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractSignatureStatusEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractSignatureStatusEntity> CrewContractSignatureStatuses
		{
			get
			{
				return GetOrCreateEntityCollection<CrewContractSignatureStatusEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewContractSignatureStatusEntityFactory>("CrewContractDetail", true, false, ref _crewContractSignatureStatuses);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewServiceDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity has been fetched, but the relation hasn't been fetched), the collection will be lazy loaded, meaning that it will be fetched on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> CrewServiceDetails
		{
			get
			{
				return GetOrCreateEntityCollection<CrewServiceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory>("CrewContractDetail", true, false, ref _crewServiceDetails);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLContractPayscaleMapEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity has been fetched, but the relation hasn't been fetched), the collection will be lazy loaded, meaning that it will be fetched on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLContractPayscaleMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLContractPayscaleMapEntity> PRLContractPayscaleMaps
		{
			get
			{
				return GetOrCreateEntityCollection<PRLContractPayscaleMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLContractPayscaleMapEntityFactory>("CrewContractDetail", true, false, ref _pRLContractPayscaleMaps);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodTranHeaderEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet and IsNew is false (the entity has been fetched, but the relation hasn't been fetched), the collection will be lazy loaded, meaning that it will be fetched on first access.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity> PRLPeriodTranHeaders
		{
			get
			{
				return GetOrCreateEntityCollection<PRLPeriodTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory>("CrewContractDetail", true, false, ref _pRLPeriodTranHeaders);
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewContractStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewContractStatusEntity CrewContractStatu
		{
			get
			{
				return _crewContractStatu;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewContractStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractDetails", "CrewContractStatu", _crewContractStatu, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewContractTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewContractTemplateEntity CrwcontractTemplate
		{
			get
			{
				return _crwcontractTemplate;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrwcontractTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractDetails", "CrwcontractTemplate", _crwcontractTemplate, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceContractTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceContractTypeEntity CrewServiceContractType
		{
			get
			{
				return _crewServiceContractType;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewServiceContractType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractDetails", "CrewServiceContractType", _crewServiceContractType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get
			{
				return _crewServiceDetail;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractDetails", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PayrollContractEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PayrollContractEntity PayrollContract
		{
			get
			{
				return _payrollContract;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPayrollContract(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractDetails", "PayrollContract", _payrollContract, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PRLPayBasisEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLPayBasisEntity PRLPayBasi
		{
			get
			{
				return _pRLPayBasi;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPRLPayBasi(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractDetails", "PRLPayBasi", _pRLPayBasi, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PrlPayscaleItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PrlPayscaleItemEntity PrlPayscaleItem
		{
			get
			{
				return _prlPayscaleItem;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPrlPayscaleItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractDetails", "PrlPayscaleItem", _prlPayscaleItem, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PrltravelPayCalculationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PrltravelPayCalculationEntity PrltravelPayCalculation
		{
			get
			{
				return _prltravelPayCalculation;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPrltravelPayCalculation(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractDetails", "PrltravelPayCalculation", _prltravelPayCalculation, true); 
				}
			}
		}
		
		/// <summary>Returns whether or not this entity is involved in an inheritance structure, that is, it's a subtype of another entity or it has subtypes itself.</summary>
		[Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns whether or not this entity represents a subtype in an inheritance structure, that is, it has a supertype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity; } }

		/// <summary>Raised when the validation state of this entity changes.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets IsValidEntity state.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		partial void OnInitializedViewBindingSupport();

		/// <summary>Method which is called on initialization, the CTor, completed.</summary>
		protected override void OnInitialized()
		{

			
			OnInitializedViewBindingSupport();
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        #region Included Code

        /// <summary>
        /// Validates current instance of the entity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (var validationResult in _validationRules)
            {
                var result = validationResult.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationResult.Key, result, false);
                    OnPropertyChanged(validationResult.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        public bool ByPassAutoAuditing { get; set; }
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var errorBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(Environment.NewLine);
                        errorBuilder.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
            }

            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1) //if there is more than 1 field (eg. in child tables) not custom id is needed
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            //check if the primarykey needs to be generated based on NxxType
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedPrimaryKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
                            }
                        }
                    }
                }
                
            }
            
            
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
		
	}
}
