using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRequirement'.<br/><br/></summary>
	[Serializable]
	public class CrewRequirementEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity> _crewrequirementNatMaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity> _crewrequirementSrmmaps;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity> _crwRequirementCandidates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity> _crwRequirementRecCellMaps;
		private CountryEntity _country;
		private CrewPoolEntity _crewPool;
		private CrewPoolEntity _crewPoolRecruitment;
		private CrewRankEntity _crewRank;
		private CrewServiceContractTypeEntity _crewServiceContractType;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrewVesselListEntity _crewVesselList;
		private NationalityEntity _nationality;
		private VesselEntity _vessel;
		private VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;

		/// <summary> Initializes the custom properties</summary>
		static CrewRequirementEntity()
		{
			// The custom property tables are static and built once per type. Each field gets an
			// empty dictionary.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CrewRequirementEntity"/> class.</summary>
		public CrewRequirementEntity():base("CrewRequirementEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRequirementEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewRequirementEntity(IEntityFields2 fields):base("CrewRequirementEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRequirementEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewRequirementEntity</param>
		public CrewRequirementEntity(IValidator validator):base("CrewRequirementEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRequirementEntity"/> class.</summary>
		/// <param name="reqId">PK value for CrewRequirement which data should be fetched into this CrewRequirement object</param>
		public CrewRequirementEntity(System.String reqId):base("CrewRequirementEntity")
		{
			InitClassEmpty(null, null);
			this.ReqId = reqId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRequirementEntity"/> class.</summary>
		/// <param name="reqId">PK value for CrewRequirement which data should be fetched into this CrewRequirement object</param>
		/// <param name="validator">The custom validator object for this CrewRequirementEntity</param>
		public CrewRequirementEntity(System.String reqId, IValidator validator):base("CrewRequirementEntity")
		{
			InitClassEmpty(validator, null);
			this.ReqId = reqId;
		}

		/// <summary> Protected constructor, for msft serialization support.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewRequirementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this path, so the rule dictionary is created here.
			// It is then filled with the same rules that OnInitialized builds.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// With Fast optimization the navigators and collections are not read back, and
			// deserialization fixup is not run here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewrequirementNatMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity>)info.GetValue("_crewrequirementNatMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity>));
				_crewrequirementSrmmaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity>)info.GetValue("_crewrequirementSrmmaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity>));
				_crwRequirementCandidates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity>)info.GetValue("_crwRequirementCandidates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity>));
				_crwRequirementRecCellMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity>)info.GetValue("_crwRequirementRecCellMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity>));
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				// Each restored related entity gets its AfterSave handler wired again, because
				// event handlers are not serialized.
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				if(_crewPool!=null)
				{
					_crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPoolRecruitment = (CrewPoolEntity)info.GetValue("_crewPoolRecruitment", typeof(CrewPoolEntity));
				if(_crewPoolRecruitment!=null)
				{
					_crewPoolRecruitment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
				if(_crewVesselList!=null)
				{
					_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(_vestype!=null)
				{
					_vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field detaches the matching related entity without resetting
			// the FK, so the value just set is kept. For example, setting VesFlag drops Country.
			switch((CrewRequirementFieldIndex)fieldIndex)
			{
				case CrewRequirementFieldIndex.CcnId:
					DesetupSyncCrewServiceContractType(true, false);
					break;
				case CrewRequirementFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CrewRequirementFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case CrewRequirementFieldIndex.ReqCplIdRecruitment:
					DesetupSyncCrewPoolRecruitment(true, false);
					break;
				case CrewRequirementFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewRequirementFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewRequirementFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case CrewRequirementFieldIndex.VesFlag:
					DesetupSyncCountry(true, false);
					break;
				case CrewRequirementFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case CrewRequirementFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewPool":
					this.CrewPool = (CrewPoolEntity)entity;
					break;
				case "CrewPoolRecruitment":
					this.CrewPoolRecruitment = (CrewPoolEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewServiceContractType":
					this.CrewServiceContractType = (CrewServiceContractTypeEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				case "CrewrequirementNatMaps":
					this.CrewrequirementNatMaps.Add((CrewrequirementNatMapEntity)entity);
					break;
				case "CrewrequirementSrmmaps":
					this.CrewrequirementSrmmaps.Add((CrewrequirementSrmmapEntity)entity);
					break;
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)entity);
					break;
				case "CrwRequirementRecCellMaps":
					this.CrwRequirementRecCellMaps.Add((CrwRequirementRecCellMapEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of type 'RelationCollection', for the field which contains 'related entities'</summary>
		/// <param name="fieldName">Name of the field to lookup the relations of</param>
		/// <returns>Empty RelationCollection if the fieldname is non-existent, or not of type 'related entity', otherwise it will return the relations for that field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Gets the relations of type 'RelationCollection' for the field with the name specified. For example passing in CustomerEntity.PropertyName will return the relations in a collection necessary to get to the Customer entity this entity is related to, if any.
		/// </summary>
		/// <param name="fieldName">Name of the field to lookup the relations of</param>
		/// <returns>Empty RelationCollection if the fieldname is non-existent, or not of type 'related entity', otherwise it will return the relations for that field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					relations.Add(Relations.CountryEntityUsingVesFlag);
					break;
				case "CrewPool":
					relations.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CrewPoolRecruitment":
					relations.Add(Relations.CrewPoolEntityUsingReqCplIdRecruitment);
					break;
				case "CrewRank":
					relations.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewServiceContractType":
					relations.Add(Relations.CrewServiceContractTypeEntityUsingCcnId);
					break;
				case "CrewServiceDetail":
					relations.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewVesselList":
					relations.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "Nationality":
					relations.Add(Relations.NationalityEntityUsingNatId);
					break;
				case "Vessel":
					relations.Add(Relations.VesselEntityUsingVesId);
					break;
				case "Vestype":
					relations.Add(Relations.VestypeEntityUsingVtyId);
					break;
				case "CrewrequirementNatMaps":
					relations.Add(Relations.CrewrequirementNatMapEntityUsingReqId);
					break;
				case "CrewrequirementSrmmaps":
					relations.Add(Relations.CrewrequirementSrmmapEntityUsingReqId);
					break;
				case "CrwRequirementCandidates":
					relations.Add(Relations.CrwRequirementCandidateEntityUsingReqId);
					break;
				case "CrwRequirementRecCellMaps":
					relations.Add(Relations.CrwRequirementRecCellMapEntityUsingReqId);
					break;
				default:
					break;
			}
			return relations;
		}
		
	
		/// <summary> Checks whether there is a 1:1 or 1:n relation specified by the propertyname specified. </summary>
		/// <returns>true if property is of one of the two above types. False if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count stays at zero, so for a null name the answer comes from the base class
			// alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					this.SetupSyncCountry(relatedEntity);
					break;
				case "CrewPool":
					this.SetupSyncCrewPool(relatedEntity);
					break;
				case "CrewPoolRecruitment":
					this.SetupSyncCrewPoolRecruitment(relatedEntity);
					break;
				case "CrewRank":
					this.SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewServiceContractType":
					this.SetupSyncCrewServiceContractType(relatedEntity);
					break;
				case "CrewServiceDetail":
					this.SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewVesselList":
					this.SetupSyncCrewVesselList(relatedEntity);
					break;
				case "Nationality":
					this.SetupSyncNationality(relatedEntity);
					break;
				case "Vessel":
					this.SetupSyncVessel(relatedEntity);
					break;
				case "Vestype":
					this.SetupSyncVestype(relatedEntity);
					break;
				case "CrewrequirementNatMaps":
					this.CrewrequirementNatMaps.Add((CrewrequirementNatMapEntity)relatedEntity);
					break;
				case "CrewrequirementSrmmaps":
					this.CrewrequirementSrmmaps.Add((CrewrequirementSrmmapEntity)relatedEntity);
					break;
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)relatedEntity);
					break;
				case "CrwRequirementRecCellMaps":
					this.CrwRequirementRecCellMaps.Add((CrwRequirementRecCellMapEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CrewPoolRecruitment":
					DesetupSyncCrewPoolRecruitment(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewServiceContractType":
					DesetupSyncCrewServiceContractType(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				case "CrewrequirementNatMaps":
					this.PerformRelatedEntityRemoval(this.CrewrequirementNatMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewrequirementSrmmaps":
					this.PerformRelatedEntityRemoval(this.CrewrequirementSrmmaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwRequirementCandidates":
					this.PerformRelatedEntityRemoval(this.CrwRequirementCandidates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwRequirementRecCellMaps":
					this.PerformRelatedEntityRemoval(this.CrwRequirementRecCellMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
        /// <summary>Gets a list of all entities which depend on this instance.</summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // No entities are saved after this one as dependents. Child collections are handled
            // through the member collections instead.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Gets a list of all entities this instance has a direct dependency on.</summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // The related entities returned here are the ones this entity depends on, and they are
            // saved before it.
            List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(_crewPoolRecruitment!=null)
			{
				toReturn.Add(_crewPoolRecruitment);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewServiceContractType!=null)
			{
				toReturn.Add(_crewServiceContractType);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_nationality!=null)
			{
				toReturn.Add(_nationality);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			return toReturn;
		}
				
		/// <summary> Gets a list of all entity collections stored as member variables in this instance. </summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewrequirementNatMaps);
			toReturn.Add(this.CrewrequirementSrmmaps);
			toReturn.Add(this.CrwRequirementCandidates);
			toReturn.Add(this.CrwRequirementRecCellMaps);
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-empty and this entity is not marked
				// for deletion. Otherwise null is written, so the receiver sees no related data.
				info.AddValue("_crewrequirementNatMaps", ((_crewrequirementNatMaps!=null) && (_crewrequirementNatMaps.Count>0) && !this.MarkedForDeletion)?_crewrequirementNatMaps:null);
				info.AddValue("_crewrequirementSrmmaps", ((_crewrequirementSrmmaps!=null) && (_crewrequirementSrmmaps.Count>0) && !this.MarkedForDeletion)?_crewrequirementSrmmaps:null);
				info.AddValue("_crwRequirementCandidates", ((_crwRequirementCandidates!=null) && (_crwRequirementCandidates.Count>0) && !this.MarkedForDeletion)?_crwRequirementCandidates:null);
				info.AddValue("_crwRequirementRecCellMaps", ((_crwRequirementRecCellMaps!=null) && (_crwRequirementRecCellMaps.Count>0) && !this.MarkedForDeletion)?_crwRequirementRecCellMaps:null);
				// When this entity is marked for deletion, the related entities are dropped from
				// the serialized graph.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_crewPoolRecruitment", (!this.MarkedForDeletion?_crewPoolRecruitment:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewServiceContractType", (!this.MarkedForDeletion?_crewServiceContractType:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRequirementRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewrequirementNatMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewrequirementNatMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewrequirementNatMapFields.ReqId, null, ComparisonOperator.Equal, this.ReqId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewrequirementSrmmap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewrequirementSrmmaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewrequirementSrmmapFields.ReqId, null, ComparisonOperator.Equal, this.ReqId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrwRequirementCandidate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwRequirementCandidates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwRequirementCandidateFields.ReqId, null, ComparisonOperator.Equal, this.ReqId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrwRequirementRecCellMap' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwRequirementRecCellMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwRequirementRecCellMapFields.ReqId, null, ComparisonOperator.Equal, this.ReqId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Country is matched on CntId against VesFlag, not against a field named after the
			// country.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, null, ComparisonOperator.Equal, this.VesFlag));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPool' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewPool' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPoolRecruitment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters CrewPool on ReqCplIdRecruitment, not on CplId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.ReqCplIdRecruitment));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewRank' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceContractType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceContractType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceContractTypeFields.CcnId, null, ComparisonOperator.Equal, this.CcnId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewServiceDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewVesselList' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Nationality' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoNationality()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, null, ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vestype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}

		/// <summary> Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// Desetup detaches the Country navigator. When resetFKFields is true, VesFlag is
			// reset, and _country is always cleared afterwards.
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CountryEntityUsingVesFlagStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.VesFlag } );
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Setup runs only when the instance changes. The old entity is detached first, with a
			// signal and an FK reset, and then the new one is attached.
			if(_country!=relatedEntity)
			{
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CountryEntityUsingVesFlagStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _country is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPool</summary>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.CplId } );
			_crewPool = null;
		}
		
		/// <summary> setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			if(_crewPool!=relatedEntity)
			{
				DesetupSyncCrewPool(true, true);
				_crewPool = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _crewPool is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnCrewPoolPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewPoolRecruitment</summary>
		private void DesetupSyncCrewPoolRecruitment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The recruitment pool uses the reverse navigator "CrewRequirementsRecruitment" and
			// the FK ReqCplIdRecruitment. It is separate from CrewPool, which uses CplId, even
			// though both point at CrewPoolEntity.
			this.PerformDesetupSyncRelatedEntity( _crewPoolRecruitment, new PropertyChangedEventHandler( OnCrewPoolRecruitmentPropertyChanged ), "CrewPoolRecruitment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewPoolEntityUsingReqCplIdRecruitmentStatic, true, signalRelatedEntity, "CrewRequirementsRecruitment", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.ReqCplIdRecruitment } );
			_crewPoolRecruitment = null;
		}
		
		/// <summary> setups the sync logic for member _crewPoolRecruitment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPoolRecruitment(IEntityCore relatedEntity)
		{
			if(_crewPoolRecruitment!=relatedEntity)
			{
				DesetupSyncCrewPoolRecruitment(true, true);
				_crewPoolRecruitment = (CrewPoolEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPoolRecruitment, new PropertyChangedEventHandler( OnCrewPoolRecruitmentPropertyChanged ), "CrewPoolRecruitment", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewPoolEntityUsingReqCplIdRecruitmentStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _crewPoolRecruitment is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnCrewPoolRecruitmentPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _crewRank is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewServiceContractType</summary>
		private void DesetupSyncCrewServiceContractType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceContractType, new PropertyChangedEventHandler( OnCrewServiceContractTypePropertyChanged ), "CrewServiceContractType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewServiceContractTypeEntityUsingCcnIdStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.CcnId } );
			_crewServiceContractType = null;
		}
		
		/// <summary> setups the sync logic for member _crewServiceContractType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceContractType(IEntityCore relatedEntity)
		{
			if(_crewServiceContractType!=relatedEntity)
			{
				DesetupSyncCrewServiceContractType(true, true);
				_crewServiceContractType = (CrewServiceContractTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceContractType, new PropertyChangedEventHandler( OnCrewServiceContractTypePropertyChanged ), "CrewServiceContractType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewServiceContractTypeEntityUsingCcnIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _crewServiceContractType is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnCrewServiceContractTypePropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewServiceDetail</summary>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary> setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _crewServiceDetail is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnCrewServiceDetailPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewVesselList</summary>
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.SvlId } );
			_crewVesselList = null;
		}
		
		/// <summary> setups the sync logic for member _crewVesselList</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			if(_crewVesselList!=relatedEntity)
			{
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _crewVesselList is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _nationality</summary>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.NatId } );
			_nationality = null;
		}
		
		/// <summary> setups the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.NationalityEntityUsingNatIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _nationality is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnNationalityPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _vessel is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vestype</summary>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "CrewRequirements", resetFKFields, new int[] { (int)CrewRequirementFieldIndex.VtyId } );
			_vestype = null;
		}
		
		/// <summary> setups the sync logic for member _vestype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype!=relatedEntity)
			{
				DesetupSyncVestype(true, true);
				_vestype = (VestypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewRequirementRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Called by the related entity, because a property of the entity value changed. It will check if member _vestype is set, and if the member equals the sender, and will synchronize the entity pk/fk field value with the one in the related entity</summary>
		private void OnVestypePropertyChanged( object sender, PropertyChangedEventArgs e)
		{
		    string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					// property of a related entity changed, we don't have to do anything here. This method exists only to provide extra hooks for overriding.
					break;
			}
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContractTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoiningDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqAdditionalBenefits", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqAdditionalLanguageReqs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqAssignedRecruiter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqCampaignTags", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqCancelNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqCharter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqClientName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqContractLengthUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqContractLengthValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqCplIdRecruitment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqCriticalRequirement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqDateReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqEngineMaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqExactDateNeeded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqNumberOfBerths", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqOperationArea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqPfComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqRaisedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqReasonId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqSalary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqSrmUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqSubStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqUsvisaRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqVesselBuiltYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReqVesselName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesFlag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesGt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewRequirementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Only a null argument creates a
			// fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRequirementRelations Relations
		{
			// Every access creates a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRequirementRelations();	}
		}

		/// <summary> Gets all the custom properties of the entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewrequirementNatMaps
		{
			get
			{
				// The [0] index depends on GetRelationsForField returning exactly one relation for
				// this name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewrequirementNatMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewrequirementNatMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewrequirementNatMapEntity, 0, null, null, null, null, "CrewrequirementNatMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewrequirementSrmmaps
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewrequirementSrmmapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewrequirementSrmmaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewrequirementSrmmapEntity, 0, null, null, null, null, "CrewrequirementSrmmaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrwRequirementCandidates
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementCandidateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwRequirementCandidates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementCandidateEntity, 0, null, null, null, null, "CrwRequirementCandidates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrwRequirementRecCellMaps
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementRecCellMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrwRequirementRecCellMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwRequirementRecCellMapEntity, 0, null, null, null, null, "CrwRequirementRecCellMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPoolRecruitment
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPoolRecruitment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPoolRecruitment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceContractType
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceContractTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceContractType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceContractTypeEntity, 0, null, null, null, null, "CrewServiceContractType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathNationality
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns prefetch path elements with a depth of maximum 1 element, which will 
		/// load the elements directly related to this entity, not the entities further down the hierarchy,</summary>
		/// <returns>A ready to use IPrefetchPath implementation.</returns>
		/// <remarks> Only operational fields will be fetched, no navigator properties will be preset with this path.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets all the custom properties for all fields in this entity type.</summary>
		/// <remarks>The first dimension of the hashtable contains the fieldname, the 2nd dimension per field name the particualar property.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Gets the custom properties for all fields of this entity type </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The CcnId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String CcnId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.CcnId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.CcnId, value); }
		}

		/// <summary> The ContractTypeId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.Int32> ContractTypeId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewRequirementFieldIndex.ContractTypeId, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ContractTypeId, value); }
		}

		/// <summary> The CplId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.CplId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.CplId, value); }
		}

		/// <summary> The JoiningDate property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> JoiningDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewRequirementFieldIndex.JoiningDate, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.JoiningDate, value); }
		}

		/// <summary> The NatId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.NatId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.NatId, value); }
		}

		/// <summary> The ReqAdditionalBenefits property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqAdditionalBenefits
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqAdditionalBenefits, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqAdditionalBenefits, value); }
		}

		/// <summary> The ReqAdditionalLanguageReqs property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqAdditionalLanguageReqs
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqAdditionalLanguageReqs, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqAdditionalLanguageReqs, value); }
		}

		/// <summary> The ReqAssignedRecruiter property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqAssignedRecruiter
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqAssignedRecruiter, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqAssignedRecruiter, value); }
		}

		/// <summary> The ReqCampaignTags property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqCampaignTags
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqCampaignTags, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqCampaignTags, value); }
		}

		/// <summary> The ReqCancelNotes property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqCancelNotes
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqCancelNotes, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqCancelNotes, value); }
		}

		/// <summary> The ReqCharter property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqCharter
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqCharter, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqCharter, value); }
		}

		/// <summary> The ReqClientName property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqClientName
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqClientName, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqClientName, value); }
		}

		/// <summary> The ReqContractLengthUnit property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqContractLengthUnit
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqContractLengthUnit, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqContractLengthUnit, value); }
		}

		/// <summary> The ReqContractLengthValue property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.Int32> ReqContractLengthValue
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewRequirementFieldIndex.ReqContractLengthValue, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqContractLengthValue, value); }
		}

		/// <summary> The ReqCplIdRecruitment property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqCplIdRecruitment
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqCplIdRecruitment, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqCplIdRecruitment, value); }
		}

		/// <summary> The ReqCreatedBy property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqCreatedBy
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqCreatedBy, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqCreatedBy, value); }
		}

		/// <summary> The ReqCreatedOn property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.DateTime ReqCreatedOn
		{
			// This is a non-nullable DateTime, so if the field value is null the cast can throw.
			// The audit stamp fills it for new entities.
			get { return (System.DateTime)GetValue((int)CrewRequirementFieldIndex.ReqCreatedOn, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqCreatedOn, value); }
		}

		/// <summary> The ReqCriticalRequirement property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> ReqCriticalRequirement
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewRequirementFieldIndex.ReqCriticalRequirement, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqCriticalRequirement, value); }
		}

		/// <summary> The ReqDateReceived property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> ReqDateReceived
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewRequirementFieldIndex.ReqDateReceived, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqDateReceived, value); }
		}

		/// <summary> The ReqEngineMaker property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqEngineMaker
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqEngineMaker, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqEngineMaker, value); }
		}

		/// <summary> The ReqExactDateNeeded property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqExactDateNeeded
		{
			// This field is stored as a string, not a date.
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqExactDateNeeded, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqExactDateNeeded, value); }
		}

		/// <summary> The ReqId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqId, value); }
		}

		/// <summary> The ReqNotes property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqNotes
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqNotes, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqNotes, value); }
		}

		/// <summary> The ReqNumberOfBerths property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.Int32> ReqNumberOfBerths
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewRequirementFieldIndex.ReqNumberOfBerths, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqNumberOfBerths, value); }
		}

		/// <summary> The ReqOperationArea property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqOperationArea
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqOperationArea, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqOperationArea, value); }
		}

		/// <summary> The ReqPfComments property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqPfComments
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqPfComments, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqPfComments, value); }
		}

		/// <summary> The ReqRaisedByUserId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqRaisedByUserId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqRaisedByUserId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqRaisedByUserId, value); }
		}

		/// <summary> The ReqReasonId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqReasonId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqReasonId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqReasonId, value); }
		}

		/// <summary> The ReqSalary property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqSalary
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqSalary, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqSalary, value); }
		}

		/// <summary> The ReqSrmUserId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqSrmUserId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqSrmUserId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqSrmUserId, value); }
		}

		/// <summary> The ReqStatus property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.Int32> ReqStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewRequirementFieldIndex.ReqStatus, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqStatus, value); }
		}

		/// <summary> The ReqSubStatus property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.Int32> ReqSubStatus
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewRequirementFieldIndex.ReqSubStatus, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqSubStatus, value); }
		}

		/// <summary> The ReqUpdatedBy property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqUpdatedBy, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqUpdatedBy, value); }
		}

		/// <summary> The ReqUpdatedOn property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> ReqUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewRequirementFieldIndex.ReqUpdatedOn, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqUpdatedOn, value); }
		}

		/// <summary> The ReqUsvisaRequired property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Boolean ReqUsvisaRequired
		{
			// This is a non-nullable Boolean with the same cast rule as ReqCreatedOn.
			get { return (System.Boolean)GetValue((int)CrewRequirementFieldIndex.ReqUsvisaRequired, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqUsvisaRequired, value); }
		}

		/// <summary> The ReqVesselBuiltYear property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqVesselBuiltYear
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqVesselBuiltYear, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqVesselBuiltYear, value); }
		}

		/// <summary> The ReqVesselName property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String ReqVesselName
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.ReqVesselName, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.ReqVesselName, value); }
		}

		/// <summary> The RnkId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewRequirementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.Rowguid, value); }
		}

		/// <summary> The SetId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.SetId, value); }
		}

		/// <summary> The SitId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.SitId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.SitId, value); }
		}

		/// <summary> The SvlId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.SvlId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.SvlId, value); }
		}

		/// <summary> The VesDwt property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.Int32> VesDwt
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewRequirementFieldIndex.VesDwt, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.VesDwt, value); }
		}

		/// <summary> The VesFlag property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String VesFlag
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.VesFlag, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.VesFlag, value); }
		}

		/// <summary> The VesGt property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.Nullable<System.Single> VesGt
		{
			get { return (System.Nullable<System.Single>)GetValue((int)CrewRequirementFieldIndex.VesGt, false); }
			set	{ SetValue((int)CrewRequirementFieldIndex.VesGt, value); }
		}

		/// <summary> The VesId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.VesId, value); }
		}

		/// <summary> The VtyId property of the Entity CrewRequirement<br/><br/></summary>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)CrewRequirementFieldIndex.VtyId, true); }
			set	{ SetValue((int)CrewRequirementFieldIndex.VtyId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewrequirementNatMapEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity> CrewrequirementNatMaps
		{
			// The collection is created empty on first access, so it is never null to callers. The
			// backing field stays null until this getter is called.
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewrequirementNatMapEntityFactory>("CrewRequirement", true, false, ref _crewrequirementNatMaps); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'CrewrequirementSrmmapEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity> CrewrequirementSrmmaps
		{
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewrequirementSrmmapEntityFactory>("CrewRequirement", true, false, ref _crewrequirementSrmmaps); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'CrwRequirementCandidateEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity> CrwRequirementCandidates
		{
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementCandidateEntityFactory>("CrewRequirement", true, false, ref _crwRequirementCandidates); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'CrwRequirementRecCellMapEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity> CrwRequirementRecCellMaps
		{
			get	{ return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementRecCellMapEntityFactory>("CrewRequirement", true, false, ref _crwRequirementRecCellMaps); }
		}
		
		/// <summary> Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				// During deserialization the navigator is wired directly, which bypasses the base
				// navigator logic that also updates the reverse side.
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "Country", _country, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPool(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "CrewPool", _crewPool, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewPoolEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPoolEntity CrewPoolRecruitment
		{
			get { return _crewPoolRecruitment; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPoolRecruitment(value);
				}
				else
				{
					// The reverse-side name here must match the one passed to the recruitment
					// desync, otherwise the two sides fall out of step.
					SetSingleRelatedEntityNavigator(value, "CrewRequirementsRecruitment", "CrewPoolRecruitment", _crewPoolRecruitment, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "CrewRank", _crewRank, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewServiceContractTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceContractTypeEntity CrewServiceContractType
		{
			get { return _crewServiceContractType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceContractType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "CrewServiceContractType", _crewServiceContractType, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CrewVesselListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewVesselList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "CrewVesselList", _crewVesselList, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'NationalityEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get { return _nationality; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "Nationality", _nationality, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "Vessel", _vessel, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewRequirements", "Vestype", _vestype, true);
				}
			}
		}

		/// <summary> Gets all related data objects, stored in a Dictionary, where the key is the fieldname used for referencing the object, and value is the referenced object.</summary>
		/// <returns>A Dictionary with per navigator name the related entity or entity collection held by this instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewPool", _crewPool);
			toReturn.Add("CrewPoolRecruitment", _crewPoolRecruitment);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewServiceContractType", _crewServiceContractType);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("Nationality", _nationality);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("Vestype", _vestype);
			toReturn.Add("CrewrequirementNatMaps", _crewrequirementNatMaps);
			toReturn.Add("CrewrequirementSrmmaps", _crewrequirementSrmmaps);
			toReturn.Add("CrwRequirementCandidates", _crwRequirementCandidates);
			toReturn.Add("CrwRequirementRecCellMaps", _crwRequirementRecCellMaps);
			return toReturn;
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Creates a new instance of the factory related to this entity </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (base first) </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The queue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, because items are matched by position only.
			collectionsQueue.Enqueue(this._crewrequirementNatMaps);
			collectionsQueue.Enqueue(this._crewrequirementSrmmaps);
			collectionsQueue.Enqueue(this._crwRequirementCandidates);
			collectionsQueue.Enqueue(this._crwRequirementRecCellMaps);
		}

		/// <summary> Gets the member collections queue from the queue (base first) </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewrequirementNatMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity>)collectionsQueue.Dequeue();
			this._crewrequirementSrmmaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity>)collectionsQueue.Dequeue();
			this._crwRequirementCandidates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity>)collectionsQueue.Dequeue();
			this._crwRequirementRecCellMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether any of the member collections is set.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool fieldsPopulated = false;
			fieldsPopulated |= this._crewrequirementNatMaps != null;
			fieldsPopulated |= this._crewrequirementSrmmaps != null;
			fieldsPopulated |= this._crwRequirementCandidates != null;
			fieldsPopulated |= this._crwRequirementRecCellMaps != null;
			return fieldsPopulated || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member collections queue based on the requiredQueue (base first) </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// There is one required flag per collection, read in the same order as the enqueue
			// calls. A false flag enqueues null.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementNatMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewrequirementNatMapEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewrequirementSrmmapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewrequirementSrmmapEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementCandidateEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementRecCellMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementRecCellMapEntityFactory))) : null));
		}

		/// <summary> Gets the SafeTypeNameValue value of this entity instance. Using that value as the full typename, the current type is an instance of that type or inherited from it. </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequirementEntity; } }


		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClassCode
		private void CreateValidationRules()
		{
			// Rules are keyed by the field index name, for example "RnkId". The key is used both
			// as the field error name and as the property-changed name, so it must match the
			// property name.
			_validationRules[CrewRequirementFieldIndex.RnkId.ToString()] = () =>
			{
				string result = string.Empty;

				if (string.IsNullOrWhiteSpace(RnkId))
				{
					result = "Rank cannot be blank.";
				}

				return result;
			};

			_validationRules[CrewRequirementFieldIndex.ReqRaisedByUserId.ToString()] = () =>
			{
				string result = string.Empty;

				if (string.IsNullOrWhiteSpace(ReqRaisedByUserId))
				{
					result = "Raised by user cannot be blank.";
				}

				return result;
			};

			_validationRules[CrewRequirementFieldIndex.CplId.ToString()] = () =>
			{
				string result = string.Empty;

				if (string.IsNullOrWhiteSpace(CplId))
				{
					result = "Crew Pool Id cannot be blank.";
				}

				return result;
			};

			_validationRules[CrewRequirementFieldIndex.ReqDateReceived.ToString()] = () =>
			{
				string result = string.Empty;

				// ReqDateReceived is a nullable DateTime, and a null value converts to an empty
				// string. This check therefore fails only when the date is unset.
				if (string.IsNullOrWhiteSpace(ReqDateReceived.ToString()))
				{
					result = "Requirement raised date cannot be blank.";
				}

				return result;
			};
		}

		/// <summary>
		/// The rules are built after base initialization, so every constructor path that goes
		/// through InitClassEmpty gets them. The deserialization constructor builds them itself.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

		public event EventHandler ValidationChanged;


		/// <summary>
		/// ValidationChanged is raised only when the value actually flips, so setting the same
		/// value twice raises no event.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if(_isValid != value)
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
		/// Runs the validation rules, sets a field error and raises property changed for every failing field, and returns whether the entity is valid
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an empty string when it passes and a message when it fails.
			// Failures write a field error, passes clear it; both raise PropertyChanged.
			foreach (var pair in _validationRules)
			{
				string result = pair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(pair.Key, result, false);
					this.OnPropertyChanged(pair.Key);

				}
				else
				{
					this.SetEntityFieldError(pair.Key, string.Empty, false);
					this.OnPropertyChanged(pair.Key);
				}
			}
			// Validity is judged on the whole error map, not on the rule results alone.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}

		/// <summary>
		/// This method matches fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped, for example ReqCreatedBy and ReqUpdatedOn. Created
		/// fields are stamped only while the entity is new. Updated fields are stamped on every
		/// save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than
						// overwriting it with null. The current user is fetched again on each
						// call.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// This uses local server time, not UTC.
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

		/// <summary>
		/// When this is set, saves skip the audit stamp, so the caller must fill the created and
		/// updated fields itself. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit stamp, so the audit fields already hold their values
			// when the rules check them. Any failing rule aborts the save with an
			// ORMEntityValidationException that lists every field error, one per line.
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(fieldError.Value);
					}
					
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}
			// A key is generated only for a new entity with a single string primary key whose
			// value is still null. An empty string counts as set and is kept. A key value the
			// caller supplies is never replaced.
			if (this.IsNew)
			{

				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current
									.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// This lets outside code attach an error to any field name, and that error then blocks the
		/// save. Nothing in this class clears it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Contains the field names of all navigator properties in this EntityType </summary>
		public static class MemberNames
		{
			/// <summary> Member name Country </summary>
			public static readonly string Country = "Country";
			/// <summary> Member name CrewPool </summary>
			public static readonly string CrewPool = "CrewPool";
			/// <summary> Member name CrewPoolRecruitment </summary>
			public static readonly string CrewPoolRecruitment = "CrewPoolRecruitment";
			/// <summary> Member name CrewRank </summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary> Member name CrewServiceContractType </summary>
			public static readonly string CrewServiceContractType = "CrewServiceContractType";
			/// <summary> Member name CrewServiceDetail </summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary> Member name CrewVesselList </summary>
			public static readonly string CrewVesselList = "CrewVesselList";
			/// <summary> Member name Nationality </summary>
			public static readonly string Nationality = "Nationality";
			/// <summary> Member name Vessel </summary>
			public static readonly string Vessel = "Vessel";
			/// <summary> Member name Vestype </summary>
			public static readonly string Vestype = "Vestype";
			/// <summary> Member name CrewrequirementNatMaps </summary>
			public static readonly string CrewrequirementNatMaps = "CrewrequirementNatMaps";
			/// <summary> Member name CrewrequirementSrmmaps </summary>
			public static readonly string CrewrequirementSrmmaps = "CrewrequirementSrmmaps";
			/// <summary> Member name CrwRequirementCandidates </summary>
			public static readonly string CrwRequirementCandidates = "CrwRequirementCandidates";
			/// <summary> Member name CrwRequirementRecCellMaps </summary>
			public static readonly string CrwRequirementRecCellMaps = "CrwRequirementRecCellMaps";

		}
	}
}
