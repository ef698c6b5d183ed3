using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'PRLPeriodTranAllotmentMapping'.<br /><br /></summary>
	[Serializable]
    public class PRLPeriodTranAllotmentMappingEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodInvalidAllotmentEntity> _prlPeriodInvalidAllotments;
		private CountryEntity _country;
		private CrewAllotment2Entity _crewAllotment2;
		private CrewAllotmentsBankEntity _crewAllotmentsBank;
		private CrewPayrollCardEntity _crewPayrollCard;
		private PRLBankFileEntity _pRLBankFile;
		private PRLCostCentreEntity _pRLCostCentre;
		private PRLFundRequestStatusEntity _pRLFundRequestStatu;
		private PRLPeriodTran2Entity _pRLPeriodTran2;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member name CrewAllotment2</summary>
			public static readonly string CrewAllotment2 = "CrewAllotment2";
			/// <summary>Member name CrewAllotmentsBank</summary>
			public static readonly string CrewAllotmentsBank = "CrewAllotmentsBank";
			/// <summary>Member name CrewPayrollCard</summary>
			public static readonly string CrewPayrollCard = "CrewPayrollCard";
			/// <summary>Member name PRLBankFile</summary>
			public static readonly string PRLBankFile = "PRLBankFile";
			/// <summary>Member name PRLCostCentre</summary>
			public static readonly string PRLCostCentre = "PRLCostCentre";
			/// <summary>Member name PRLFundRequestStatu</summary>
			public static readonly string PRLFundRequestStatu = "PRLFundRequestStatu";
			/// <summary>Member name PRLPeriodTran2</summary>
			public static readonly string PRLPeriodTran2 = "PRLPeriodTran2";
			/// <summary>Member name PrlPeriodInvalidAllotments</summary>
			public static readonly string PrlPeriodInvalidAllotments = "PrlPeriodInvalidAllotments";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is parsed.</summary>
		static PRLPeriodTranAllotmentMappingEntity()
		{
			// Field custom-property tables are built once per type, each field with an empty
			// table.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PRLPeriodTranAllotmentMappingEntity():base("PRLPeriodTranAllotmentMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodTranAllotmentMappingEntity(IEntityFields2 fields):base("PRLPeriodTranAllotmentMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodTranAllotmentMappingEntity</param>
		public PRLPeriodTranAllotmentMappingEntity(IValidator validator):base("PRLPeriodTranAllotmentMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ptaId">PK value for PRLPeriodTranAllotmentMapping which data should be fetched into this PRLPeriodTranAllotmentMapping object</param>
		public PRLPeriodTranAllotmentMappingEntity(System.String ptaId):base("PRLPeriodTranAllotmentMappingEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key only marks which row to fetch; no data is loaded here.
			this.PtaId = ptaId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ptaId">PK value for PRLPeriodTranAllotmentMapping which data should be fetched into this PRLPeriodTranAllotmentMapping object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodTranAllotmentMappingEntity</param>
		public PRLPeriodTranAllotmentMappingEntity(System.String ptaId, IValidator validator):base("PRLPeriodTranAllotmentMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.PtaId = ptaId;
		}
		
		/// <summary>Private CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PRLPeriodTranAllotmentMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run on this path, so the rules dictionary is
			// created here; without it ValidateThis would hit a null dictionary after
			// deserialisation.
			this._validationRules = new Dictionary<string, System.Func<string>>();
			// In Fast optimisation mode the related entities are not read here, matching
			// GetObjectData which writes them only outside that mode; the two checks must stay in
			// step or deserialisation reads keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._prlPeriodInvalidAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodInvalidAllotmentEntity>)info.GetValue("_prlPeriodInvalidAllotments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodInvalidAllotmentEntity>));
				this._country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(this._country!=null)
				{
					// The AfterSave handler is attached again by hand because event handlers are
					// not serialised; without it this entity would miss the related entity's saves
					// after a round trip.
					this._country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewAllotment2 = (CrewAllotment2Entity)info.GetValue("_crewAllotment2", typeof(CrewAllotment2Entity));
				if(this._crewAllotment2!=null)
				{
					this._crewAllotment2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewAllotmentsBank = (CrewAllotmentsBankEntity)info.GetValue("_crewAllotmentsBank", typeof(CrewAllotmentsBankEntity));
				if(this._crewAllotmentsBank!=null)
				{
					this._crewAllotmentsBank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewPayrollCard = (CrewPayrollCardEntity)info.GetValue("_crewPayrollCard", typeof(CrewPayrollCardEntity));
				if(this._crewPayrollCard!=null)
				{
					this._crewPayrollCard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLBankFile = (PRLBankFileEntity)info.GetValue("_pRLBankFile", typeof(PRLBankFileEntity));
				if(this._pRLBankFile!=null)
				{
					this._pRLBankFile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLCostCentre = (PRLCostCentreEntity)info.GetValue("_pRLCostCentre", typeof(PRLCostCentreEntity));
				if(this._pRLCostCentre!=null)
				{
					this._pRLCostCentre.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLFundRequestStatu = (PRLFundRequestStatusEntity)info.GetValue("_pRLFundRequestStatu", typeof(PRLFundRequestStatusEntity));
				if(this._pRLFundRequestStatu!=null)
				{
					this._pRLFundRequestStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLPeriodTran2 = (PRLPeriodTran2Entity)info.GetValue("_pRLPeriodTran2", typeof(PRLPeriodTran2Entity));
				if(this._pRLPeriodTran2!=null)
				{
					this._pRLPeriodTran2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fix-up runs only after all related members are restored, so it sees the full
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field unlinks the cached related entity so the navigator
			// cannot point at a row the key no longer names; the FK itself is left as set.
			switch((PRLPeriodTranAllotmentMappingFieldIndex)fieldIndex)
			{
				case PRLPeriodTranAllotmentMappingFieldIndex.BnkId:
					// The arguments signal the related side but keep the FK value just assigned.
					DesetupSyncCrewAllotmentsBank(true, false);
					break;
				case PRLPeriodTranAllotmentMappingFieldIndex.CalId:
					DesetupSyncCrewAllotment2(true, false);
					break;
				case PRLPeriodTranAllotmentMappingFieldIndex.CenId:
					DesetupSyncPRLCostCentre(true, false);
					break;
				case PRLPeriodTranAllotmentMappingFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case PRLPeriodTranAllotmentMappingFieldIndex.CpcId:
					DesetupSyncCrewPayrollCard(true, false);
					break;
				case PRLPeriodTranAllotmentMappingFieldIndex.FrsId:
					DesetupSyncPRLFundRequestStatu(true, false);
					break;
				case PRLPeriodTranAllotmentMappingFieldIndex.PbfId:
					DesetupSyncPRLBankFile(true, false);
					break;
				case PRLPeriodTranAllotmentMappingFieldIndex.PpoId:
					DesetupSyncPRLPeriodTran2(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewAllotment2":
					this.CrewAllotment2 = (CrewAllotment2Entity)entity;
					break;
				case "CrewAllotmentsBank":
					this.CrewAllotmentsBank = (CrewAllotmentsBankEntity)entity;
					break;
				case "CrewPayrollCard":
					this.CrewPayrollCard = (CrewPayrollCardEntity)entity;
					break;
				case "PRLBankFile":
					this.PRLBankFile = (PRLBankFileEntity)entity;
					break;
				case "PRLCostCentre":
					this.PRLCostCentre = (PRLCostCentreEntity)entity;
					break;
				case "PRLFundRequestStatu":
					this.PRLFundRequestStatu = (PRLFundRequestStatusEntity)entity;
					break;
				case "PRLPeriodTran2":
					this.PRLPeriodTran2 = (PRLPeriodTran2Entity)entity;
					break;
				case "PrlPeriodInvalidAllotments":
					this.PrlPeriodInvalidAllotments.Add((PrlPeriodInvalidAllotmentEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns an instance of the element used for the RelationCollection this Entity maintains for this type of Relationship</summary>
		/// <param name="fieldName">the fieldname for which the instance should be returned.</param>
		/// <returns>instance of required object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLPeriodTranAllotmentMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns an instance of the element used for the RelationCollection this Entity maintains for this type of Relationship. Static implementation</summary>
		/// <param name="fieldName">the fieldname for which the instance should be returned.</param>
		/// <returns>instance of required object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.CountryEntityUsingCntId);
					break;
				case "CrewAllotment2":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.CrewAllotment2EntityUsingCalId);
					break;
				case "CrewAllotmentsBank":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.CrewAllotmentsBankEntityUsingBnkId);
					break;
				case "CrewPayrollCard":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.CrewPayrollCardEntityUsingCpcId);
					break;
				case "PRLBankFile":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.PRLBankFileEntityUsingPbfId);
					break;
				case "PRLCostCentre":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.PRLCostCentreEntityUsingCenId);
					break;
				case "PRLFundRequestStatu":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.PRLFundRequestStatusEntityUsingFrsId);
					break;
				case "PRLPeriodTran2":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.PRLPeriodTran2EntityUsingPpoId);
					break;
				case "PrlPeriodInvalidAllotments":
					relations.Add(PRLPeriodTranAllotmentMappingEntity.Relations.PrlPeriodInvalidAllotmentEntityUsingPtaId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>This function is called during a fetch to check if the passed in propertyname is a navigator which shouldn't participate in eager fetches, because it can be considered
		/// a one-way relation. The check is also at runtime, as decisions based on input values can have influence on the oneway-ness of the relations.</summary>
		/// <param name="propertyName">Name of the property which is tested for 1:1 coupling</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No navigator here is one-way, so the answer comes from the base class alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewAllotment2":
					SetupSyncCrewAllotment2(relatedEntity);
					break;
				case "CrewAllotmentsBank":
					SetupSyncCrewAllotmentsBank(relatedEntity);
					break;
				case "CrewPayrollCard":
					SetupSyncCrewPayrollCard(relatedEntity);
					break;
				case "PRLBankFile":
					SetupSyncPRLBankFile(relatedEntity);
					break;
				case "PRLCostCentre":
					SetupSyncPRLCostCentre(relatedEntity);
					break;
				case "PRLFundRequestStatu":
					SetupSyncPRLFundRequestStatu(relatedEntity);
					break;
				case "PRLPeriodTran2":
					SetupSyncPRLPeriodTran2(relatedEntity);
					break;
				case "PrlPeriodInvalidAllotments":
					this.PrlPeriodInvalidAllotments.Add((PrlPeriodInvalidAllotmentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone partner</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					// Here the FK fields are reset because the relation itself is being removed,
					// not replaced by a new key.
					DesetupSyncCountry(false, true);
					break;
				case "CrewAllotment2":
					DesetupSyncCrewAllotment2(false, true);
					break;
				case "CrewAllotmentsBank":
					DesetupSyncCrewAllotmentsBank(false, true);
					break;
				case "CrewPayrollCard":
					DesetupSyncCrewPayrollCard(false, true);
					break;
				case "PRLBankFile":
					DesetupSyncPRLBankFile(false, true);
					break;
				case "PRLCostCentre":
					DesetupSyncPRLCostCentre(false, true);
					break;
				case "PRLFundRequestStatu":
					DesetupSyncPRLFundRequestStatu(false, true);
					break;
				case "PRLPeriodTran2":
					DesetupSyncPRLPeriodTran2(false, true);
					break;
				case "PrlPeriodInvalidAllotments":
					base.PerformRelatedEntityRemoval(this.PrlPeriodInvalidAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where there is dependency on, and which should be saved before saving this entity.</summary>
		/// <returns>List with all entities this entity depends on and which should be saved before this entity gets saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved before this entity because every relation here is many-to-one, held
			// in the list below.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities where there is dependency on, and which should be saved after saving this entity.</summary>
		/// <returns>List with all entities this entity depends on and which should be saved before this entity gets saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Related entities reached through foreign keys are returned here so the save routine
			// handles them together with this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewAllotment2!=null)
			{
				toReturn.Add(_crewAllotment2);
			}
			if(_crewAllotmentsBank!=null)
			{
				toReturn.Add(_crewAllotmentsBank);
			}
			if(_crewPayrollCard!=null)
			{
				toReturn.Add(_crewPayrollCard);
			}
			if(_pRLBankFile!=null)
			{
				toReturn.Add(_pRLBankFile);
			}
			if(_pRLCostCentre!=null)
			{
				toReturn.Add(_pRLCostCentre);
			}
			if(_pRLFundRequestStatu!=null)
			{
				toReturn.Add(_pRLFundRequestStatu);
			}
			if(_pRLPeriodTran2!=null)
			{
				toReturn.Add(_pRLPeriodTran2);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entities which aren't directly referenced by this entity.</summary>
		/// <returns>List with all entity collections this entity has a relation to, but which entities are not referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PrlPeriodInvalidAllotments);

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any related data of an entity marked for deletion, is
				// written as null, so the deserialised copy carries no graph for a row that is
				// going away.
				info.AddValue("_prlPeriodInvalidAllotments", ((this._prlPeriodInvalidAllotments!=null) && (this._prlPeriodInvalidAllotments.Count>0) && !this.MarkedForDeletion)?this._prlPeriodInvalidAllotments:null);
				info.AddValue("_country", (!this.MarkedForDeletion?this._country:null));
				info.AddValue("_crewAllotment2", (!this.MarkedForDeletion?this._crewAllotment2:null));
				info.AddValue("_crewAllotmentsBank", (!this.MarkedForDeletion?this._crewAllotmentsBank:null));
				info.AddValue("_crewPayrollCard", (!this.MarkedForDeletion?this._crewPayrollCard:null));
				info.AddValue("_pRLBankFile", (!this.MarkedForDeletion?this._pRLBankFile:null));
				info.AddValue("_pRLCostCentre", (!this.MarkedForDeletion?this._pRLCostCentre:null));
				info.AddValue("_pRLFundRequestStatu", (!this.MarkedForDeletion?this._pRLFundRequestStatu:null));
				info.AddValue("_pRLPeriodTran2", (!this.MarkedForDeletion?this._pRLPeriodTran2:null));
			}

			base.GetObjectData(info, context);
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets all relations of the PRLPeriodTranAllotmentMappingEntity.</summary>
		/// <returns>List of IEntityRelation instances this entity takes part in.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPeriodTranAllotmentMappingRelations().GetAllRelations();
		}		

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodInvalidAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current PtaId; with a null key it selects
			// invalid-allotment rows whose PtaId equals null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodInvalidAllotmentFields.PtaId, null, ComparisonOperator.Equal, this.PtaId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotment2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotment2Fields.CalId, null, ComparisonOperator.Equal, this.CalId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotmentsBank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentsBankFields.BnkId, null, ComparisonOperator.Equal, this.BnkId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayrollCard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayrollCardFields.CpcId, null, ComparisonOperator.Equal, this.CpcId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLBankFile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLBankFileFields.PbfId, null, ComparisonOperator.Equal, this.PbfId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLCostCentre()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLCostCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLFundRequestStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLFundRequestStatusFields.FrsId, null, ComparisonOperator.Equal, this.FrsId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to get all related entities of this entity for the navigator specified.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.PpoId, null, ComparisonOperator.Equal, this.PpoId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory instance which complies with the entity this call is executed for</summary>
		/// <returns>EntityFactory which complies with the Entity class this method resides in.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranAllotmentMappingEntityFactory));
		}


		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._prlPeriodInvalidAllotments);
		}

		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue must mirror the order of AddToMemberEntityCollectionsQueue, one
			// collection after the base class's ones.
			this._prlPeriodInvalidAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodInvalidAllotmentEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has m ember entity collections which are filled. Only then they have to be saved </summary>
		/// <returns>true if this entity has populated member entities which have to be saved too, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it is created, even when empty, so touching
			// the navigator brings it into the save.
			toReturn |= this._prlPeriodInvalidAllotments != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for save actions.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">Queue for the required state.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A collection is made only when the matching flag in requiredQueue is true; the
			// dequeue order must match the enqueue order in the base class.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodInvalidAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodInvalidAllotmentEntityFactory))) : null);
		}
		
		/// <summary>Gets a list of all directly related entities of this entity in a dictionary. The key is the name of the member variable holding the entity. The
		/// value is the instance of the related entity. If a single direct related entity property is not set, it's not added.</summary>
		/// <returns>Dictionary with key the name of the member variable holding the related entity and value the instance of the related entity, or
		/// an empty dictionary if no (single) directly related entities are available</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Unset navigators are still added with null values, so every key is always present.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", this._country);
			toReturn.Add("CrewAllotment2", this._crewAllotment2);
			toReturn.Add("CrewAllotmentsBank", this._crewAllotmentsBank);
			toReturn.Add("CrewPayrollCard", this._crewPayrollCard);
			toReturn.Add("PRLBankFile", this._pRLBankFile);
			toReturn.Add("PRLCostCentre", this._pRLCostCentre);
			toReturn.Add("PRLFundRequestStatu", this._pRLFundRequestStatu);
			toReturn.Add("PRLPeriodTran2", this._pRLPeriodTran2);
			toReturn.Add("PrlPeriodInvalidAllotments", this._prlPeriodInvalidAllotments);
			return toReturn;
		}

		/// <summary> Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the custom property hashtables for use by the DataBinding support </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfIdBankFile", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfvId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdAllotmentStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmountInBenCur", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmountInWageCur", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BasicWage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAccountNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine4", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAllotee", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAmount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankBranch", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankPostalCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankSortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankTown", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCurrency", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalIbancode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalPrioity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalSalaryAcc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalSingle", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalState", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalSwiftCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdBeneficiary", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurIdWage", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NettAllotmentAmountInBenCur", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbfId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnIdAllotmentType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaBankTxReference", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCardIdentifier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaContractEndDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaContractStartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCrewDob", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCrewFirstName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCrewLastName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCrewMiddleName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCrwHdmfNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCrwMcrNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCrwSsNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCrwTinNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaIsInvalid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaIsPaymentCardTransaction", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "PRLPeriodTranAllotmentMappings", resetFKFields, new int[] { (int)PRLPeriodTranAllotmentMappingFieldIndex.CntId } );		
			_country = null;
		}
		
		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Assigning the entity already held is a no-op, which stops the unlink and relink from
			// resetting the FK and firing events for nothing.
			if(_country==relatedEntity)
			{
				return;
			}		
			// The old entity is unlinked first so its change handler and back-reference are
			// removed before the new one is attached.
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _country.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCountryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewAllotment2</summary>
		private void DesetupSyncCrewAllotment2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAllotment2, new PropertyChangedEventHandler( OnCrewAllotment2PropertyChanged ), "CrewAllotment2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.CrewAllotment2EntityUsingCalIdStatic, true, signalRelatedEntity, "PRLPeriodTranAllotmentMappings", resetFKFields, new int[] { (int)PRLPeriodTranAllotmentMappingFieldIndex.CalId } );		
			_crewAllotment2 = null;
		}
		
		/// <summary>setups the sync logic for member _crewAllotment2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotment2(IEntityCore relatedEntity)
		{
			if(_crewAllotment2==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewAllotment2(true, true);
			_crewAllotment2 = (CrewAllotment2Entity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAllotment2, new PropertyChangedEventHandler( OnCrewAllotment2PropertyChanged ), "CrewAllotment2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.CrewAllotment2EntityUsingCalIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _crewAllotment2.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewAllotment2PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewAllotmentsBank</summary>
		private void DesetupSyncCrewAllotmentsBank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, signalRelatedEntity, "PRLPeriodTranAllotmentMappings", resetFKFields, new int[] { (int)PRLPeriodTranAllotmentMappingFieldIndex.BnkId } );		
			_crewAllotmentsBank = null;
		}
		
		/// <summary>setups the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotmentsBank(IEntityCore relatedEntity)
		{
			if(_crewAllotmentsBank==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewAllotmentsBank(true, true);
			_crewAllotmentsBank = (CrewAllotmentsBankEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _crewAllotmentsBank.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewAllotmentsBankPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewPayrollCard</summary>
		private void DesetupSyncCrewPayrollCard(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPayrollCard, new PropertyChangedEventHandler( OnCrewPayrollCardPropertyChanged ), "CrewPayrollCard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.CrewPayrollCardEntityUsingCpcIdStatic, true, signalRelatedEntity, "PRLPeriodTranAllotmentMappings", resetFKFields, new int[] { (int)PRLPeriodTranAllotmentMappingFieldIndex.CpcId } );		
			_crewPayrollCard = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayrollCard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayrollCard(IEntityCore relatedEntity)
		{
			if(_crewPayrollCard==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewPayrollCard(true, true);
			_crewPayrollCard = (CrewPayrollCardEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPayrollCard, new PropertyChangedEventHandler( OnCrewPayrollCardPropertyChanged ), "CrewPayrollCard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.CrewPayrollCardEntityUsingCpcIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _crewPayrollCard.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewPayrollCardPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLBankFile</summary>
		private void DesetupSyncPRLBankFile(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLBankFile, new PropertyChangedEventHandler( OnPRLBankFilePropertyChanged ), "PRLBankFile", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.PRLBankFileEntityUsingPbfIdStatic, true, signalRelatedEntity, "PRLPeriodTranAllotmentMappings", resetFKFields, new int[] { (int)PRLPeriodTranAllotmentMappingFieldIndex.PbfId } );		
			_pRLBankFile = null;
		}
		
		/// <summary>setups the sync logic for member _pRLBankFile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLBankFile(IEntityCore relatedEntity)
		{
			if(_pRLBankFile==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLBankFile(true, true);
			_pRLBankFile = (PRLBankFileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLBankFile, new PropertyChangedEventHandler( OnPRLBankFilePropertyChanged ), "PRLBankFile", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.PRLBankFileEntityUsingPbfIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _pRLBankFile.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnPRLBankFilePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLCostCentre</summary>
		private void DesetupSyncPRLCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.PRLCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "PRLPeriodTranAllotmentMappings", resetFKFields, new int[] { (int)PRLPeriodTranAllotmentMappingFieldIndex.CenId } );		
			_pRLCostCentre = null;
		}
		
		/// <summary>setups the sync logic for member _pRLCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLCostCentre(IEntityCore relatedEntity)
		{
			if(_pRLCostCentre==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLCostCentre(true, true);
			_pRLCostCentre = (PRLCostCentreEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.PRLCostCentreEntityUsingCenIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _pRLCostCentre.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnPRLCostCentrePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLFundRequestStatu</summary>
		private void DesetupSyncPRLFundRequestStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLFundRequestStatu, new PropertyChangedEventHandler( OnPRLFundRequestStatuPropertyChanged ), "PRLFundRequestStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.PRLFundRequestStatusEntityUsingFrsIdStatic, true, signalRelatedEntity, "PRLPeriodTranAllotmentMappings", resetFKFields, new int[] { (int)PRLPeriodTranAllotmentMappingFieldIndex.FrsId } );		
			_pRLFundRequestStatu = null;
		}
		
		/// <summary>setups the sync logic for member _pRLFundRequestStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLFundRequestStatu(IEntityCore relatedEntity)
		{
			if(_pRLFundRequestStatu==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLFundRequestStatu(true, true);
			_pRLFundRequestStatu = (PRLFundRequestStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLFundRequestStatu, new PropertyChangedEventHandler( OnPRLFundRequestStatuPropertyChanged ), "PRLFundRequestStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.PRLFundRequestStatusEntityUsingFrsIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _pRLFundRequestStatu.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnPRLFundRequestStatuPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLPeriodTran2</summary>
		private void DesetupSyncPRLPeriodTran2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPeriodTran2, new PropertyChangedEventHandler( OnPRLPeriodTran2PropertyChanged ), "PRLPeriodTran2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.PRLPeriodTran2EntityUsingPpoIdStatic, true, signalRelatedEntity, "PRLPeriodTranAllotmentMappings", resetFKFields, new int[] { (int)PRLPeriodTranAllotmentMappingFieldIndex.PpoId } );		
			_pRLPeriodTran2 = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodTran2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodTran2(IEntityCore relatedEntity)
		{
			if(_pRLPeriodTran2==relatedEntity)
			{
				return;
			}		
			DesetupSyncPRLPeriodTran2(true, true);
			_pRLPeriodTran2 = (PRLPeriodTran2Entity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLPeriodTran2, new PropertyChangedEventHandler( OnPRLPeriodTran2PropertyChanged ), "PRLPeriodTran2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTranAllotmentMappingRelations.PRLPeriodTran2EntityUsingPpoIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Event handler for property change events of member _pRLPeriodTran2.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnPRLPeriodTran2PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPeriodTranAllotmentMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is, otherwise a new empty set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLPeriodTranAllotmentMappingRelations Relations
		{
			// A new relations object is built on each access; callers that use it often should
			// hold on to it.
			get	{ return new PRLPeriodTranAllotmentMappingRelations(); }
		}
				
#region Custom Property Hashtable Setup
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

        /// <summary> The custom properties for the type of this entity instance.</summary>
        [Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return PRLPeriodTranAllotmentMappingEntity.CustomProperties; }
        }
        
        /// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks>Custom properties are used by the DataBinding support to apply DataBinding specific properties to
		/// the fields (and related meta-data) of certain fields</remarks>
		public static Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPeriodTranAllotmentMappingEntity.FieldsCustomProperties; }
		}
#endregion
		
#region Custom Attributes
		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END
#endregion
		


		#region Included code




		#endregion

		/// <summary>Gets or sets the AbfIdBankFile field.<br/><br/></summary>
		public virtual System.String AbfIdBankFile
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AbfIdBankFile, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AbfIdBankFile, value); }
		}

		/// <summary>Gets or sets the AcaId field.<br/><br/></summary>
		public virtual System.String AcaId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AcaId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AcaId, value); }
		}

		/// <summary>Gets or sets the AfvId field.<br/><br/></summary>
		public virtual System.String AfvId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AfvId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AfvId, value); }
		}

		/// <summary>Gets or sets the AliId field.<br/><br/></summary>
		public virtual System.String AliId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AliId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AliId, value); }
		}

		/// <summary>Gets or sets the AliIdAllotmentStatus field.<br/><br/></summary>
		public virtual System.String AliIdAllotmentStatus
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AliIdAllotmentStatus, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AliIdAllotmentStatus, value); }
		}

		/// <summary>Gets or sets the AmountInBenCur field.<br/><br/></summary>
		public virtual Nullable<System.Decimal> AmountInBenCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AmountInBenCur, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AmountInBenCur, value); }
		}

		/// <summary>Gets or sets the AmountInWageCur field.<br/><br/></summary>
		public virtual Nullable<System.Decimal> AmountInWageCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AmountInWageCur, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.AmountInWageCur, value); }
		}

		/// <summary>Gets or sets the BasicWage field.<br/><br/></summary>
		public virtual Nullable<System.Decimal> BasicWage
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.BasicWage, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.BasicWage, value); }
		}

		/// <summary>Gets or sets the BnkId field.<br/><br/></summary>
		public virtual System.String BnkId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.BnkId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.BnkId, value); }
		}

		/// <summary>Gets or sets the CalAccountNo field.<br/><br/></summary>
		public virtual System.String CalAccountNo
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAccountNo, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAccountNo, value); }
		}

		/// <summary>Gets or sets the CalAddLine1 field.<br/><br/></summary>
		public virtual System.String CalAddLine1
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine1, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine1, value); }
		}

		/// <summary>Gets or sets the CalAddLine2 field.<br/><br/></summary>
		public virtual System.String CalAddLine2
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine2, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine2, value); }
		}

		/// <summary>Gets or sets the CalAddLine3 field.<br/><br/></summary>
		public virtual System.String CalAddLine3
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine3, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine3, value); }
		}

		/// <summary>Gets or sets the CalAddLine4 field.<br/><br/></summary>
		public virtual System.String CalAddLine4
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine4, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine4, value); }
		}

		/// <summary>Gets or sets the CalAllotee field.<br/><br/></summary>
		public virtual System.String CalAllotee
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAllotee, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAllotee, value); }
		}

		/// <summary>Gets or sets the CalAmount field.<br/><br/></summary>
		public virtual Nullable<System.Decimal> CalAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAmount, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalAmount, value); }
		}

		/// <summary>Gets or sets the CalBankBranch field.<br/><br/></summary>
		public virtual System.String CalBankBranch
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankBranch, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankBranch, value); }
		}

		/// <summary>Gets or sets the CalBankName field.<br/><br/></summary>
		public virtual System.String CalBankName
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankName, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankName, value); }
		}

		/// <summary>Gets or sets the CalBankPostalCode field.<br/><br/></summary>
		public virtual System.String CalBankPostalCode
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankPostalCode, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankPostalCode, value); }
		}

		/// <summary>Gets or sets the CalBankSortCode field.<br/><br/></summary>
		public virtual System.String CalBankSortCode
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankSortCode, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankSortCode, value); }
		}

		/// <summary>Gets or sets the CalBankTown field.<br/><br/></summary>
		public virtual System.String CalBankTown
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankTown, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankTown, value); }
		}

		/// <summary>Gets or sets the CalCurrency field.<br/><br/></summary>
		public virtual System.String CalCurrency
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalCurrency, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalCurrency, value); }
		}

		/// <summary>Gets or sets the CalDescription field.<br/><br/></summary>
		public virtual System.String CalDescription
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalDescription, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalDescription, value); }
		}

		/// <summary>Gets or sets the CalIbancode field.<br/><br/></summary>
		public virtual System.String CalIbancode
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalIbancode, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalIbancode, value); }
		}

		/// <summary>Gets or sets the CalId field.<br/><br/></summary>
		public virtual System.String CalId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalId, value); }
		}

		/// <summary>Gets or sets the CalPrioity field.<br/><br/></summary>
		public virtual Nullable<System.Int32> CalPrioity
		{
			get { return (Nullable<System.Int32>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalPrioity, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalPrioity, value); }
		}

		/// <summary>Gets or sets the CalSalaryAcc field.<br/><br/></summary>
		public virtual Nullable<System.Boolean> CalSalaryAcc
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalSalaryAcc, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalSalaryAcc, value); }
		}

		/// <summary>Gets or sets the CalSingle field.<br/><br/></summary>
		public virtual System.Boolean CalSingle
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalSingle, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalSingle, value); }
		}

		/// <summary>Gets or sets the CalState field.<br/><br/></summary>
		public virtual System.String CalState
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalState, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalState, value); }
		}

		/// <summary>Gets or sets the CalSwiftCode field.<br/><br/></summary>
		public virtual System.String CalSwiftCode
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalSwiftCode, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CalSwiftCode, value); }
		}

		/// <summary>Gets or sets the CenId field.<br/><br/></summary>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CenId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CenId, value); }
		}

		/// <summary>Gets or sets the CntId field.<br/><br/></summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CntId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CntId, value); }
		}

		/// <summary>Gets or sets the CpcId field.<br/><br/></summary>
		public virtual System.String CpcId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CpcId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CpcId, value); }
		}

		/// <summary>Gets or sets the CrwId field.<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CrwId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CrwId, value); }
		}

		/// <summary>Gets or sets the CurIdBeneficiary field.<br/><br/></summary>
		public virtual System.String CurIdBeneficiary
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CurIdBeneficiary, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CurIdBeneficiary, value); }
		}

		/// <summary>Gets or sets the CurIdWage field.<br/><br/></summary>
		public virtual System.String CurIdWage
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CurIdWage, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.CurIdWage, value); }
		}

		/// <summary>Gets or sets the FrsId field.<br/><br/></summary>
		public virtual System.String FrsId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.FrsId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.FrsId, value); }
		}

		/// <summary>Gets or sets the NettAllotmentAmountInBenCur field.<br/><br/></summary>
		public virtual Nullable<System.Decimal> NettAllotmentAmountInBenCur
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.NettAllotmentAmountInBenCur, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.NettAllotmentAmountInBenCur, value); }
		}

		/// <summary>Gets or sets the PbfId field.<br/><br/></summary>
		public virtual System.String PbfId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PbfId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PbfId, value); }
		}

		/// <summary>Gets or sets the PlpId field.<br/><br/></summary>
		public virtual System.String PlpId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PlpId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PlpId, value); }
		}

		/// <summary>Gets or sets the PpoId field.<br/><br/></summary>
		public virtual System.String PpoId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PpoId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PpoId, value); }
		}

		/// <summary>Gets or sets the PsnIdAllotmentType field.<br/><br/></summary>
		public virtual System.String PsnIdAllotmentType
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PsnIdAllotmentType, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PsnIdAllotmentType, value); }
		}

		/// <summary>Gets or sets the PtaBankTxReference field.<br/><br/></summary>
		public virtual System.String PtaBankTxReference
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaBankTxReference, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaBankTxReference, value); }
		}

		/// <summary>Gets or sets the PtaCancelled field.<br/><br/></summary>
		public virtual System.Boolean PtaCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCancelled, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCancelled, value); }
		}

		/// <summary>Gets or sets the PtaCardIdentifier field.<br/><br/></summary>
		public virtual System.String PtaCardIdentifier
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCardIdentifier, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCardIdentifier, value); }
		}

		/// <summary>Gets or sets the PtaContractEndDate field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> PtaContractEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaContractEndDate, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaContractEndDate, value); }
		}

		/// <summary>Gets or sets the PtaContractStartDate field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> PtaContractStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaContractStartDate, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaContractStartDate, value); }
		}

		/// <summary>Gets or sets the PtaCreatedBy field.<br/><br/></summary>
		public virtual System.String PtaCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCreatedBy, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCreatedBy, value); }
		}

		/// <summary>Gets or sets the PtaCreatedOn field.<br/><br/></summary>
		public virtual System.DateTime PtaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCreatedOn, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCreatedOn, value); }
		}

		/// <summary>Gets or sets the PtaCrewDob field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> PtaCrewDob
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewDob, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewDob, value); }
		}

		/// <summary>Gets or sets the PtaCrewFirstName field.<br/><br/></summary>
		public virtual System.String PtaCrewFirstName
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewFirstName, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewFirstName, value); }
		}

		/// <summary>Gets or sets the PtaCrewLastName field.<br/><br/></summary>
		public virtual System.String PtaCrewLastName
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewLastName, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewLastName, value); }
		}

		/// <summary>Gets or sets the PtaCrewMiddleName field.<br/><br/></summary>
		public virtual System.String PtaCrewMiddleName
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewMiddleName, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewMiddleName, value); }
		}

		/// <summary>Gets or sets the PtaCrwHdmfNo field.<br/><br/></summary>
		public virtual System.String PtaCrwHdmfNo
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwHdmfNo, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwHdmfNo, value); }
		}

		/// <summary>Gets or sets the PtaCrwMcrNo field.<br/><br/></summary>
		public virtual System.String PtaCrwMcrNo
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwMcrNo, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwMcrNo, value); }
		}

		/// <summary>Gets or sets the PtaCrwSsNo field.<br/><br/></summary>
		public virtual System.String PtaCrwSsNo
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwSsNo, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwSsNo, value); }
		}

		/// <summary>Gets or sets the PtaCrwTinNo field.<br/><br/></summary>
		public virtual System.String PtaCrwTinNo
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwTinNo, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwTinNo, value); }
		}

		/// <summary>Gets or sets the PtaId field.<br/><br/></summary>
		public virtual System.String PtaId
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaId, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaId, value); }
		}

		/// <summary>Gets or sets the PtaIsInvalid field.<br/><br/></summary>
		public virtual Nullable<System.Boolean> PtaIsInvalid
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaIsInvalid, false); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaIsInvalid, value); }
		}

		/// <summary>Gets or sets the PtaIsPaymentCardTransaction field.<br/><br/></summary>
		public virtual System.Boolean PtaIsPaymentCardTransaction
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaIsPaymentCardTransaction, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaIsPaymentCardTransaction, value); }
		}

		/// <summary>Gets or sets the PtaUpdatedBy field.<br/><br/></summary>
		public virtual System.String PtaUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaUpdatedBy, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaUpdatedBy, value); }
		}

		/// <summary>Gets or sets the PtaUpdatedOn field.<br/><br/></summary>
		public virtual System.DateTime PtaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaUpdatedOn, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.PtaUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPeriodTranAllotmentMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets/sets the collection of related entities of type 'PrlPeriodInvalidAllotmentEntity' which are related to this entity with a relation of type '1:n'. Getting this collection forces it to be fetched from the persistent storage if it isn't already available.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodInvalidAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodInvalidAllotmentEntity> PrlPeriodInvalidAllotments
		{
			// The collection is created on first access, not fetched; it holds only what was
			// loaded or added.
			get { return GetOrCreateEntityCollection<PrlPeriodInvalidAllotmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodInvalidAllotmentEntityFactory>("PRLPeriodTranAllotmentMapping", true, false, ref _prlPeriodInvalidAllotments); }
		}

		/// <summary>Gets/sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get
			{
				return this._country;
			}
			set
			{
				// During deserialisation the link is set up directly, because the full navigator
				// logic would signal related entities that are not yet restored.
				if(this.IsDeserializing)
				{
					this.SetupSyncCountry(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranAllotmentMappings", "Country", this._country, true);
				}
			}
		}

		/// <summary>Gets/sets related entity of type 'CrewAllotment2Entity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAllotment2Entity CrewAllotment2
		{
			get
			{
				return this._crewAllotment2;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewAllotment2(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranAllotmentMappings", "CrewAllotment2", this._crewAllotment2, true);
				}
			}
		}

		/// <summary>Gets/sets related entity of type 'CrewAllotmentsBankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAllotmentsBankEntity CrewAllotmentsBank
		{
			get
			{
				return this._crewAllotmentsBank;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewAllotmentsBank(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranAllotmentMappings", "CrewAllotmentsBank", this._crewAllotmentsBank, true);
				}
			}
		}

		/// <summary>Gets/sets related entity of type 'CrewPayrollCardEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPayrollCardEntity CrewPayrollCard
		{
			get
			{
				return this._crewPayrollCard;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncCrewPayrollCard(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranAllotmentMappings", "CrewPayrollCard", this._crewPayrollCard, true);
				}
			}
		}

		/// <summary>Gets/sets related entity of type 'PRLBankFileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLBankFileEntity PRLBankFile
		{
			get
			{
				return this._pRLBankFile;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPRLBankFile(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranAllotmentMappings", "PRLBankFile", this._pRLBankFile, true);
				}
			}
		}

		/// <summary>Gets/sets related entity of type 'PRLCostCentreEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLCostCentreEntity PRLCostCentre
		{
			get
			{
				return this._pRLCostCentre;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPRLCostCentre(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranAllotmentMappings", "PRLCostCentre", this._pRLCostCentre, true);
				}
			}
		}

		/// <summary>Gets/sets related entity of type 'PRLFundRequestStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLFundRequestStatusEntity PRLFundRequestStatu
		{
			get
			{
				return this._pRLFundRequestStatu;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPRLFundRequestStatu(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranAllotmentMappings", "PRLFundRequestStatu", this._pRLFundRequestStatu, true);
				}
			}
		}

		/// <summary>Gets/sets related entity of type 'PRLPeriodTran2Entity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodTran2Entity PRLPeriodTran2
		{
			get
			{
				return this._pRLPeriodTran2;
			}
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncPRLPeriodTran2(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriodTranAllotmentMappings", "PRLPeriodTran2", this._pRLPeriodTran2, true);
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity; }
		}
		#endregion
		
		
		/// <summary>Gets the ht prefetch path element for 'PrlPeriodInvalidAllotments' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodInvalidAllotments
		{
			// The relation is taken as the first entry for the field name, so GetRelationsForField
			// must add exactly that relation first.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodInvalidAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodInvalidAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodInvalidAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodInvalidAllotmentEntity, 0, null, null, null, null, "PrlPeriodInvalidAllotments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the ht prefetch path element for 'Country' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the ht prefetch path element for 'CrewAllotment2' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotment2
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAllotment2EntityFactory))), (IEntityRelation)GetRelationsForField("CrewAllotment2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotment2Entity, 0, null, null, null, null, "CrewAllotment2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the ht prefetch path element for 'CrewAllotmentsBank' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotmentsBank
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAllotmentsBankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAllotmentsBank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotmentsBankEntity, 0, null, null, null, null, "CrewAllotmentsBank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the ht prefetch path element for 'CrewPayrollCard' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayrollCard
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayrollCardEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPayrollCard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayrollCardEntity, 0, null, null, null, null, "CrewPayrollCard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the ht prefetch path element for 'PRLBankFile' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLBankFile
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLBankFileEntityFactory))), (IEntityRelation)GetRelationsForField("PRLBankFile")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLBankFileEntity, 0, null, null, null, null, "PRLBankFile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the ht prefetch path element for 'PRLCostCentre' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLCostCentre
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLCostCentreEntityFactory))), (IEntityRelation)GetRelationsForField("PRLCostCentre")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLCostCentreEntity, 0, null, null, null, null, "PRLCostCentre", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the ht prefetch path element for 'PRLFundRequestStatu' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLFundRequestStatu
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLFundRequestStatusEntityFactory))), (IEntityRelation)GetRelationsForField("PRLFundRequestStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLFundRequestStatusEntity, 0, null, null, null, null, "PRLFundRequestStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the ht prefetch path element for 'PRLPeriodTran2' for this entity, which can be used for a FetchRelatedEntitiesUsingPrefetchPath call, or to be added to an existing IPrefetchPath</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTran2EntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTran2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods

        /// <summary>
        /// Called when the entity has been initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region IsValid custom code region

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }

            set
            {
                // The event fires only on a real change, so repeated validations with the same
                // outcome do not notify listeners again.
                if (this._isValid != value)
                {
                    this._isValid = value;

                    // fire event
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            // The rules dictionary is created empty and nothing shown adds to it, so with no rules
            // the outcome depends only on errors already recorded.
            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();

                // A rule passes by returning null or an empty string; any other text becomes the
                // error message for the field named by the rule's key.
                if (string.IsNullOrEmpty(result) == false)
                {
                    // The error is added to the field without clearing earlier errors on it.
                    this.SetEntityFieldError(rule.Key, result, false);
                    // The property change notifies data binding so the new error appears on the
                    // field.
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from every error recorded on the entity, not only from the rules
            // just run, so an error set earlier through SetRelatedEntityFieldError also blocks the
            // save until it is cleared.
            this.IsValidEntity =
            this.DataErrorInfoErrorsPerField == null ||
            this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        #endregion

        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on every save, so a
            // locator must be configured before any save or this line throws.
            var contextUserService =
                Microsoft.Practices.ServiceLocation.ServiceLocator
                    .Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by name suffix, so on this entity PtaCreatedBy,
            // PtaCreatedOn, PtaUpdatedBy and PtaUpdatedOn are the ones stamped.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new; on an update they keep
                // their stored values and only the Updated fields change.
                if (this.IsNew)
                {
                    // created by
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id the By fields are left as they were
                        // instead of being cleared.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue =
                                contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    // created on
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC, so stamps from servers in different
                        // time zones are not directly comparable.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // updated by
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue =
                            contextUserService.GetCurrentUser().UserId;
                    }
                }

                // updated on
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets the bypass auto auditing.
        /// </summary>
        /// <value>The bypass auto auditing.</value>
        public bool ByPassAutoAuditing { get; set; }

        // before save check the validation ... make sure we cannot save invalid data
        /// <summary>
        /// Called within the save routine before the objects is saved to the persistent storage.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // get the audit info of the current user and set the audit fields
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validation runs after the audit fields are stamped, so rules see the final
            // CreatedBy/UpdatedBy and timestamp values rather than the caller's ones.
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

                // Save is aborted by throwing, so nothing is written while any field error
                // remains; the message lists every field error, each on its own line after the
                // fixed heading.
                throw
                    new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                        "An attempt to save invalid data was identified. Please review the following errors - " +
                        Environment.NewLine +
                        sb, this);
            }

            // Key generation applies only to new entities with a single string primary key that is
            // still null; an empty string counts as already set and is kept.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // make sure it's normal string ID primary key
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // if identifier generation supported, set identifier value before save
                            var keyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
                                    <EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses its standard
                            // identifier form; when it declines, the key stays null and the save
                            // goes on with no key.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pk = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the related entity property.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);

            // Set the current value to the entity property as well 
            // so that the user can be notified and the value can be fixed to the correct one
            this.OnPropertyChanged(fieldname);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
	}
}
