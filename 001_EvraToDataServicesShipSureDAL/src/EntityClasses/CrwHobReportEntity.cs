using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwHobReport'.</summary>
	[Serializable]
	public partial class CrwHobReportEntity : CommonEntityBase
	{
		/// <summary>
		/// The four member collections stay null until their property getter first creates them.
		/// Serialization and HasPopulatedMemberEntityCollections rely on that null meaning "never
		/// touched".
		/// </summary>
		private EntityCollection<CrewHobreportVesCrewSummaryEntity> _crwhobReportVesCrewSummaries;
		private EntityCollection<CRWHobReportCrewNatSummaryEntity> _cRWHobReportCrewNatSummaries;
		private EntityCollection<CRWHobReportCrewSummaryEntity> _cRWHobReportCrewSummaries;
		private EntityCollection<CRWHobReportDataEntity> _cRWHobReportDatas;
		private CrewPoolEntity _crewPool;
		private CRWHobReportStatusEntity _cRWHobReportStatu;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;
		/// <summary>
		/// These are static and shared by every instance. They are filled once by the static
		/// constructor and then only read through CustomProperties and FieldsCustomProperties.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static CrwHobReportEntity()
		{
			// This runs before any instance or static member is used, so CustomProperties and
			// FieldsCustomProperties never return null to dynamic queries.
			SetupCustomPropertyHashtables();
		}





		/// <summary>
		/// Maps a field name to a rule that returns an error text, or null/empty when the field is
		/// fine. Nothing in this class adds rules, so ValidateThis only reacts to errors already
		/// recorded on the entity.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrwHobReportEntity"/> class.</summary>
		public CrwHobReportEntity():base("CrwHobReportEntity")
		{
			// Fields are created fresh and no validator is attached. The entity starts as new,
			// with no primary key value.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwHobReportEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwHobReportEntity(IEntityFields2 fields):base("CrwHobReportEntity")
		{
			// Passing null fields here would make InitClassEmpty create a new field set instead.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrwHobReportEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrwHobReportEntity</param>
		public CrwHobReportEntity(IValidator validator):base("CrwHobReportEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="CrwHobReportEntity"/> class.</summary>
		/// <param name="hrpId">PK value for CrwHobReport which data should be fetched into this CrwHobReport object</param>
		public CrwHobReportEntity(System.String hrpId):base("CrwHobReportEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, because InitClassEmpty replaces the field set.
			// Setting it first would lose the value.
			this.HrpId = hrpId;
		}
		/// <summary>Initializes a new instance of the <see cref="CrwHobReportEntity"/> class.</summary>
		/// <param name="hrpId">PK value for CrwHobReport which data should be fetched into this CrwHobReport object</param>
		/// <param name="validator">The custom validator object for this CrwHobReportEntity</param>
		public CrwHobReportEntity(System.String hrpId, IValidator validator):base("CrwHobReportEntity")
		{
			InitClassEmpty(validator, null);
			// The key is assigned after InitClassEmpty for the same reason: the field set is
			// replaced during initialisation.
			this.HrpId = hrpId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwHobReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_BEGIN_USER_CODE_PROTECTED["Deserialization_Constructor_Custom_Deserialization_Start"]
			this._validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_END_USER_CODE_PROTECTED["Deserialization_Constructor_Custom_Deserialization_Start"] 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// In the Fast serialization mode this block is skipped. The collections are then
				// restored through GetFromMemberEntityCollectionsQueue instead. Each key read here
				// must match the name written in GetObjectData, or the value comes back missing.
				this._crwhobReportVesCrewSummaries = (EntityCollection<CrewHobreportVesCrewSummaryEntity>)info.GetValue("_crwhobReportVesCrewSummaries", typeof(EntityCollection<CrewHobreportVesCrewSummaryEntity>));
				this._cRWHobReportCrewNatSummaries = (EntityCollection<CRWHobReportCrewNatSummaryEntity>)info.GetValue("_cRWHobReportCrewNatSummaries", typeof(EntityCollection<CRWHobReportCrewNatSummaryEntity>));
				this._cRWHobReportCrewSummaries = (EntityCollection<CRWHobReportCrewSummaryEntity>)info.GetValue("_cRWHobReportCrewSummaries", typeof(EntityCollection<CRWHobReportCrewSummaryEntity>));
				this._cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)info.GetValue("_cRWHobReportDatas", typeof(EntityCollection<CRWHobReportDataEntity>));
				this._crewPool = (CrewPoolEntity)info.GetValue("_crewPool", typeof(CrewPoolEntity));
				// Event handlers are not part of the serialized data. AfterSave is re-subscribed
				// on each restored related entity so saves of that entity are still observed.
				if(this._crewPool!=null)
				{
					// OnEntityAfterSave lets this entity react when the related crew pool has been
					// saved.
					this._crewPool.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._cRWHobReportStatu = (CRWHobReportStatusEntity)info.GetValue("_cRWHobReportStatu", typeof(CRWHobReportStatusEntity));
				if(this._cRWHobReportStatu!=null)
				{
					this._cRWHobReportStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(this._userDetail!=null)
				{
					this._userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(this._vesselUser!=null)
				{
					this._vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// This runs only after every related member is restored, because fix-up works on
				// the reconnected object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_BEGIN_USER_CODE_PROTECTED["Deserialization_Constructor_Custom_Deserialization_End"]
				// __LLBLGENPRO_END_USER_CODE_PROTECTED["Deserialization_Constructor_Custom_Deserialization_End"] 
			}
		}








		/// <summary>Performs Desync setup of the passed fk field because the fk field is changing value due to the fk fieldname passed</summary>
		/// <param name="fieldIndex">Index of the FieldIndex enum</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when a foreign key field is about to change. The cached related object no
			// longer matches the new key value, so it is detached.
			CrwHobReportFieldIndex eVal = (CrwHobReportFieldIndex)fieldIndex;
			switch(eVal)
			{
				// Detach the crew pool without resetting CplId. The field is already being set to
				// its new value.
				case CrwHobReportFieldIndex.CplId:
					DesetupSyncCrewPool(true, false);
					break;
				case CrwHobReportFieldIndex.HrsId:
					DesetupSyncCRWHobReportStatu(true, false);
					break;
				// UsrId is the foreign key for both UserDetail and VesselUser. A change to it must
				// drop both cached references, or one would point at the old user.
				case CrwHobReportFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				// Fields that are not foreign keys are passed to the base class unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names here must match the navigator names used in GetRelationsForField
			// and MemberNames. Single references are set through their properties, which keep both
			// sides in sync. Collection names add to the collection.
			switch(propertyName)
			{
					case "CrewPool":
						this.CrewPool = (CrewPoolEntity)entity;
						break;
					case "CRWHobReportStatu":
						this.CRWHobReportStatu = (CRWHobReportStatusEntity)entity;
						break;
					case "UserDetail":
						this.UserDetail = (UserDetailEntity)entity;
						break;
					case "VesselUser":
						this.VesselUser = (VesselUserEntity)entity;
						break;
					case "CrwhobReportVesCrewSummaries":
						this.CrwhobReportVesCrewSummaries.Add((CrewHobreportVesCrewSummaryEntity)entity);
						break;
					case "CRWHobReportCrewNatSummaries":
						this.CRWHobReportCrewNatSummaries.Add((CRWHobReportCrewNatSummaryEntity)entity);
						break;
					case "CRWHobReportCrewSummaries":
						this.CRWHobReportCrewSummaries.Add((CRWHobReportCrewSummaryEntity)entity);
						break;
					case "CRWHobReportDatas":
						this.CRWHobReportDatas.Add((CRWHobReportDataEntity)entity);
						break;
			default:
					// Names this class does not know are passed to the partial hook, so extensions
					// can handle extra navigators.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specified fieldname, which should be a field of type EntityReference or EntityCollection. 
		/// If a field of type Value is passed, an empty collection is returned.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for unknown names and for plain value fields. Callers
			// that index [0], such as the PrefetchPath properties, must pass one of the names
			// below.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPool":
					toReturn.Add(Relations.CrewPoolEntityUsingCplId);
					break;
				case "CRWHobReportStatu":
					toReturn.Add(Relations.CRWHobReportStatusEntityUsingHrsId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				// VesselUser and UserDetail both join on UsrId. They differ only in the target
				// entity.
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingUsrId);
					break;
				case "CrwhobReportVesCrewSummaries":
					toReturn.Add(Relations.CrewHobreportVesCrewSummaryEntityUsingHrpId);
					break;
				case "CRWHobReportCrewNatSummaries":
					toReturn.Add(Relations.CRWHobReportCrewNatSummaryEntityUsingHrpId);
					break;
				case "CRWHobReportCrewSummaries":
					toReturn.Add(Relations.CRWHobReportCrewSummaryEntityUsingHrpId);
					break;
				case "CRWHobReportDatas":
					toReturn.Add(Relations.CRWHobReportDataEntityUsingHrpId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Determines if there is a OneWay relation for the propertyName specified. If so, performs the set related entity action. Otherwise, lets the base class handle it.</summary>
		/// <param name="propertyName">Name of the property to check for a OneWay relation</param>
		/// <returns>true if SetRelatedEntity() should be called with forceFetch = true</returns>
		/// <remarks>Used by the 'set' accessors of related properties which are one way in the ORM domain. With this method, a one-way mapping is translated into the
		/// correct field value to set.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count is always zero. The decision is
			// always left to the base class.
			int numberOfOneWayRelations = 0; 
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Many-to-one names go through SetupSync, which detaches the previous object first.
			// One-to-many names only add. Unknown names are ignored without error.
			switch(fieldName)
			{
				case "CrewPool":
					SetupSyncCrewPool(relatedEntity);
					break;
				case "CRWHobReportStatu":
					SetupSyncCRWHobReportStatu(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "CrwhobReportVesCrewSummaries":
					this.CrwhobReportVesCrewSummaries.Add((CrewHobreportVesCrewSummaryEntity)relatedEntity);
					break;
				case "CRWHobReportCrewNatSummaries":
					this.CRWHobReportCrewNatSummaries.Add((CRWHobReportCrewNatSummaryEntity)relatedEntity);
					break;
				case "CRWHobReportCrewSummaries":
					this.CRWHobReportCrewSummaries.Add((CRWHobReportCrewSummaryEntity)relatedEntity);
					break;
				case "CRWHobReportDatas":
					this.CRWHobReportDatas.Add((CRWHobReportDataEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity that this entity has been removed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaching here passes resetFKFields = true, so the matching foreign key field is
			// cleared along with the reference.
			switch(fieldName)
			{
				case "CrewPool":
					DesetupSyncCrewPool(false, true);
					break;
				case "CRWHobReportStatu":
					DesetupSyncCRWHobReportStatu(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "CrwhobReportVesCrewSummaries":
					// The removal is done by the base class. signalRelatedEntityManyToOne decides
					// whether the removed child is told to drop its back-reference.
					base.PerformRelatedEntityRemoval(this.CrwhobReportVesCrewSummaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWHobReportCrewNatSummaries":
					base.PerformRelatedEntityRemoval(this.CRWHobReportCrewNatSummaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWHobReportCrewSummaries":
					base.PerformRelatedEntityRemoval(this.CRWHobReportCrewSummaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWHobReportDatas":
					base.PerformRelatedEntityRemoval(this.CRWHobReportDatas, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance has a dependent relation with. For example, an OrderEntity instance has a dependent
		/// relation with OrderDetailEntity and therefore will return a collection with these elements.</summary>
		/// <returns>A list of dependent Related Entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This always returns an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities this instance has a dependent or independent relation with. For example, an OrderEntity instance has a dependent
		/// relation with OrderDetailEntity and an independent relation with CustomerEntity, and therefore will return a collection 
		/// with all these elements.</summary>
		/// <returns>A list of all Related Entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the four many-to-one references are listed, and null ones are skipped. The
			// child collections are reported separately by GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewPool!=null)
			{
				toReturn.Add(_crewPool);
			}
			if(this._cRWHobReportStatu!=null)
			{
				toReturn.Add(_cRWHobReportStatu);
			}
			if(this._userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(this._vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			return toReturn;
		}

		/// <summary>Creates a new instance of EntityCollection with the entity collections passed in through the array as elements. These
		/// elements are the entity collections which are directly related to this entity.</summary>
		/// <returns>an IEntityCollection[] array for this entity, with all entities in it which are <i>member</i> entity collections of
		/// this entity. These are passed to the EntityCollection constructor.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading these properties creates any collection that is still null, so the returned
			// list never contains null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrwhobReportVesCrewSummaries);
			toReturn.Add(this.CRWHobReportCrewNatSummaries);
			toReturn.Add(this.CRWHobReportCrewSummaries);
			toReturn.Add(this.CRWHobReportDatas);
			return toReturn;
		}




		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_BEGIN_USER_CODE_PROTECTED["GetObjectInfo_Start"]
			// __LLBLGENPRO_END_USER_CODE_PROTECTED["GetObjectInfo_Start"] 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or never-created collection, or any entity marked for deletion, is
				// written as null. This keeps the stream small, and the getter recreates an empty
				// collection after reading.
				info.AddValue("_crwhobReportVesCrewSummaries", ((this._crwhobReportVesCrewSummaries!=null) && (this._crwhobReportVesCrewSummaries.Count>0) && !this.MarkedForDeletion)?this._crwhobReportVesCrewSummaries:null);
				info.AddValue("_cRWHobReportCrewNatSummaries", ((this._cRWHobReportCrewNatSummaries!=null) && (this._cRWHobReportCrewNatSummaries.Count>0) && !this.MarkedForDeletion)?this._cRWHobReportCrewNatSummaries:null);
				info.AddValue("_cRWHobReportCrewSummaries", ((this._cRWHobReportCrewSummaries!=null) && (this._cRWHobReportCrewSummaries.Count>0) && !this.MarkedForDeletion)?this._cRWHobReportCrewSummaries:null);
				info.AddValue("_cRWHobReportDatas", ((this._cRWHobReportDatas!=null) && (this._cRWHobReportDatas.Count>0) && !this.MarkedForDeletion)?this._cRWHobReportDatas:null);
				// Related entities are dropped from the stream when this entity is marked for
				// deletion, so a deleted report does not carry its graph along.
				info.AddValue("_crewPool", (!this.MarkedForDeletion?_crewPool:null));
				info.AddValue("_cRWHobReportStatu", (!this.MarkedForDeletion?_cRWHobReportStatu:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));

			}
			// The base data is written after the member values, in both serialization modes. In
			// Fast mode it is the only part written here.
			base.GetObjectData(info, context);

			// __LLBLGENPRO_BEGIN_USER_CODE_PROTECTED["GetObjectInfo_End"]
			// __LLBLGENPRO_END_USER_CODE_PROTECTED["GetObjectInfo_End"] 
		}
		/// <summary>
		/// Returns all the relations in which the CrwHobReportEntity object participates.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call. The result is never cached.
			return new CrwHobReportRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateExpression and relations which are
		/// necessary to fetch the related entity of Type 'CrwhobReportVesCrewSummaries' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwhobReportVesCrewSummaries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The child rows are matched on their HrpId equal to this report's HrpId. For a new
			// entity with no key yet, the comparison value is null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHobreportVesCrewSummaryFields.HrpId, null, ComparisonOperator.Equal, this.HrpId));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateExpression and relations which are
		/// necessary to fetch the related entity of Type 'CRWHobReportCrewNatSummaries' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportCrewNatSummaries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportCrewNatSummaryFields.HrpId, null, ComparisonOperator.Equal, this.HrpId));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateExpression and relations which are
		/// necessary to fetch the related entity of Type 'CRWHobReportCrewSummaries' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportCrewSummaries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportCrewSummaryFields.HrpId, null, ComparisonOperator.Equal, this.HrpId));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateExpression and relations which are
		/// necessary to fetch the related entity of Type 'CRWHobReportDatas' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportDatas()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportDataFields.HrpId, null, ComparisonOperator.Equal, this.HrpId));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateExpression and relations which are
		/// necessary to fetch the related entity of Type 'CrewPool' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPool()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This fetches the crew pool whose CplId equals this report's CplId. It is a
			// many-to-one lookup.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPoolFields.CplId, null, ComparisonOperator.Equal, this.CplId));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateExpression and relations which are
		/// necessary to fetch the related entity of Type 'CRWHobReportStatu' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportStatu()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWHobReportStatusFields.HrsId, null, ComparisonOperator.Equal, this.HrsId));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateExpression and relations which are
		/// necessary to fetch the related entity of Type 'UserDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// UserDetail and VesselUser are both fetched by the same UsrId value. They differ only
			// in the entity they target.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicateExpression and relations which are
		/// necessary to fetch the related entity of Type 'VesselUser' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return toReturn;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being built on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwHobReportEntityFactory));
		}
		/// <summary>Fills the passed collection and its subcollections with EntityCollection references present in this instance</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries go first. The four collections follow in a fixed order, which
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// match exactly.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are queued, not the properties, so collections that were never
			// created go in as null. No new objects are made here.
			collectionsQueue.Enqueue(this._crwhobReportVesCrewSummaries);
			collectionsQueue.Enqueue(this._cRWHobReportCrewNatSummaries);
			collectionsQueue.Enqueue(this._cRWHobReportCrewSummaries);
			collectionsQueue.Enqueue(this._cRWHobReportDatas);
		}

		/// <summary>Gets the EntityCollection referenced in this EntityCollection, using a serializable EntityCollection reference obtained by AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue in the same order as AddToMemberEntityCollectionsQueue. A reordered line
			// would assign a collection to the wrong member, and the cast would throw.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crwhobReportVesCrewSummaries = (EntityCollection<CrewHobreportVesCrewSummaryEntity>)collectionsQueue.Dequeue();
			this._cRWHobReportCrewNatSummaries = (EntityCollection<CRWHobReportCrewNatSummaryEntity>)collectionsQueue.Dequeue();
			this._cRWHobReportCrewSummaries = (EntityCollection<CRWHobReportCrewSummaryEntity>)collectionsQueue.Dequeue();
			this._cRWHobReportDatas = (EntityCollection<CRWHobReportDataEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the member collections referenced by this instance have any entity collections referenced, which are populated.</summary>
		/// <returns>true if at least one member collection is set, otherwise the base class' result.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even with zero items. Only a
			// null field counts as unpopulated.
			bool populatedCollections=false;
			populatedCollections = populatedCollections || (this._crwhobReportVesCrewSummaries != null);
			populatedCollections = populatedCollections || (this._cRWHobReportCrewNatSummaries != null);
			populatedCollections = populatedCollections || (this._cRWHobReportCrewSummaries != null);
			populatedCollections = populatedCollections || (this._cRWHobReportDatas != null);
			return populatedCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the entity collections queue for the collections referenced by this instance.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with booleans which represent if a collection at the same position in the queue is required during the fetch operation.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each collection takes exactly one flag from requiredQueue, in the same order as the
			// other queue methods. A false flag enqueues null, so no collection is fetched for
			// that slot.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewHobreportVesCrewSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewHobreportVesCrewSummaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportCrewNatSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportCrewNatSummaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportCrewSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportCrewSummaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWHobReportDataEntityFactory))) : null);
		}





		/// <summary>Gets a hashtable with all related data currently in memory, ready for usage with the FetchRelatedEntitiesUsingRelatedData method</summary>
		/// <returns>Hashtable instance with related entities currently set as field value in this instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null references and null collections are still added under their key. Consumers see
			// every navigator name, whether or not it is loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPool", this._crewPool);
			toReturn.Add("CRWHobReportStatu", this._cRWHobReportStatu);
			toReturn.Add("UserDetail", this._userDetail);
			toReturn.Add("VesselUser", this._vesselUser);
			toReturn.Add("CrwhobReportVesCrewSummaries", _crwhobReportVesCrewSummaries);
			toReturn.Add("CRWHobReportCrewNatSummaries", _cRWHobReportCrewNatSummaries);
			toReturn.Add("CRWHobReportCrewSummaries", _cRWHobReportCrewSummaries);
			toReturn.Add("CRWHobReportDatas", _cRWHobReportDatas);
			return toReturn;
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwHobReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_BEGIN_USER_CODE_PROTECTED["InitClassEmpty_Start"]
			// __LLBLGENPRO_END_USER_CODE_PROTECTED["InitClassEmpty_Start"] 
			OnInitializing();
			// The fields must exist before InitClassMembers runs, because dependency injection and
			// the completion hook may read them.
			this.Fields = fields ?? CreateFields();
			// The validator may be null. The entity then has no custom validator.
			this.Validator = validator;
			// Members are initialised after the fields and validator are set, and before
			// OnInitialized is raised.
			this.InitClassMembers();

			// __LLBLGENPRO_BEGIN_USER_CODE_PROTECTED["InitClassEmpty_End"]
			// __LLBLGENPRO_END_USER_CODE_PROTECTED["InitClassEmpty_End"] 
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_BEGIN_USER_CODE_PROTECTED["InitClassMembers_Start"]
			PerformDependencyInjection();
			// __LLBLGENPRO_END_USER_CODE_PROTECTED["InitClassMembers_Start"] 
			

			// __LLBLGENPRO_BEGIN_USER_CODE_PROTECTED["InitClassMembers_End"]
			OnInitClassMembersComplete();
			// __LLBLGENPRO_END_USER_CODE_PROTECTED["InitClassMembers_End"] 
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table. A lookup by any of these field names
			// therefore finds an entry rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the entity's field names exactly, since lookups are by name.
			_fieldsCustomProperties.Add("CplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}



		/// <summary>Used for doing a Desync Setup of the _crewPool member because a PK field of that object has changed.</summary>
		/// <param name="signalRelatedEntity">bool, used to suppress the call to signal related entity in this method. Only used by entities with a self-reference</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the old related entity</param>
		private void DesetupSyncCrewPool(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and tells the crew pool to drop this report
			// from its "CrwHobReports" side. resetFKFields decides whether CplId is cleared too.
			base.PerformDesetupSyncRelatedEntity(_crewPool, new PropertyChangedEventHandler(OnCrewPoolPropertyChanged), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwHobReportRelations.CrewPoolEntityUsingCplIdStatic, true, signalRelatedEntity, "CrwHobReports", resetFKFields, new int[] { (int)CrwHobReportFieldIndex.CplId } );
			// The reference is cleared after the base call, because that call still needs the old
			// instance to unhook it.
			this._crewPool = null;
		}

		/// <summary>setups the sync logic for member _crewPool</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPool(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Without this check, the desync below
			// would detach it, clear CplId, and then hook it up again.
			if(_crewPool==relatedEntity)
			{
				return;
			}
			// The previous crew pool is fully detached, including clearing its CplId, before the
			// new one is attached. This avoids leaving a stale key or handler behind.
			DesetupSyncCrewPool(true, true);
			this._crewPool = (CrewPoolEntity)relatedEntity;
			// The new reference is stored before this call, because the call hooks the handler
			// onto _crewPool and syncs CplId from it.
			base.PerformSetupSyncRelatedEntity( _crewPool, new PropertyChangedEventHandler( OnCrewPoolPropertyChanged ), "CrewPool", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwHobReportRelations.CrewPoolEntityUsingCplIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from EntityPropertyCore.NotifyPropertyChanged</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments object containing the name of the property which has been changed.</param>
		private void OnCrewPoolPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the crew pool is watched. Every notification falls through to
			// default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Used for doing a Desync Setup of the _cRWHobReportStatu member because a PK field of that object has changed.</summary>
		/// <param name="signalRelatedEntity">bool, used to suppress the call to signal related entity in this method. Only used by entities with a self-reference</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the old related entity</param>
		private void DesetupSyncCRWHobReportStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as for the crew pool. HrsId is the foreign key that may be cleared.
			base.PerformDesetupSyncRelatedEntity(_cRWHobReportStatu, new PropertyChangedEventHandler(OnCRWHobReportStatuPropertyChanged), "CRWHobReportStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwHobReportRelations.CRWHobReportStatusEntityUsingHrsIdStatic, true, signalRelatedEntity, "CrwHobReports", resetFKFields, new int[] { (int)CrwHobReportFieldIndex.HrsId } );
			this._cRWHobReportStatu = null;
		}

		/// <summary>setups the sync logic for member _cRWHobReportStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWHobReportStatu(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so its HrsId and handler are left
			// untouched.
			if(_cRWHobReportStatu==relatedEntity)
			{
				return;
			}
			// The old status is detached before the new one is attached, so HrsId never refers to
			// two objects at once.
			DesetupSyncCRWHobReportStatu(true, true);
			this._cRWHobReportStatu = (CRWHobReportStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _cRWHobReportStatu, new PropertyChangedEventHandler( OnCRWHobReportStatuPropertyChanged ), "CRWHobReportStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwHobReportRelations.CRWHobReportStatusEntityUsingHrsIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from EntityPropertyCore.NotifyPropertyChanged</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments object containing the name of the property which has been changed.</param>
		private void OnCRWHobReportStatuPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Used for doing a Desync Setup of the _userDetail member because a PK field of that object has changed.</summary>
		/// <param name="signalRelatedEntity">bool, used to suppress the call to signal related entity in this method. Only used by entities with a self-reference</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the old related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// UsrId is shared with VesselUser. Clearing it here with resetFKFields also removes
			// the key that VesselUser depends on.
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwHobReportRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrwHobReports", resetFKFields, new int[] { (int)CrwHobReportFieldIndex.UsrId } );
			this._userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early and keeps UsrId as it is.
			if(_userDetail==relatedEntity)
			{
				return;
			}
			// The previous user detail is detached, and UsrId may be reset, before the new one is
			// attached.
			DesetupSyncUserDetail(true, true);
			this._userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwHobReportRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from EntityPropertyCore.NotifyPropertyChanged</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments object containing the name of the property which has been changed.</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Used for doing a Desync Setup of the _vesselUser member because a PK field of that object has changed.</summary>
		/// <param name="signalRelatedEntity">bool, used to suppress the call to signal related entity in this method. Only used by entities with a self-reference</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the old related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// This also resets UsrId when resetFKFields is true. That affects UserDetail, which
			// joins on the same field.
			base.PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwHobReportRelations.VesselUserEntityUsingUsrIdStatic, true, signalRelatedEntity, "CrwHobReports", resetFKFields, new int[] { (int)CrwHobReportFieldIndex.UsrId } );
			this._vesselUser = null;
		}

		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early and leaves the shared UsrId alone.
			if(_vesselUser==relatedEntity)
			{
				return;
			}
			// The previous vessel user is detached before the new one is attached. The new one's
			// key then sets UsrId.
			DesetupSyncVesselUser(true, true);
			this._vesselUser = (VesselUserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwHobReportRelations.VesselUserEntityUsingUsrIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from EntityPropertyCore.NotifyPropertyChanged</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments object containing the name of the property which has been changed.</param>
		private void OnVesselUserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Creates a new CrwHobReportRelations object which contains all the relations of this entity.</summary>
		public static CrwHobReportRelations Relations
		{
			// A new instance is returned on every read. Callers should keep it if they use it
			// repeatedly.
			get	{ return new CrwHobReportRelations(); }
		}

		/// <summary>Gets the custom properties hashtable which is used at runtime by dynamic queries to set generated custom properties in entity queries. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the PrefetchPathElement2 to use to walk this relation. Shortcut for quick prefetch walking (Walking path is available in SelfServicing as well as in IncludeFieldsList situations). </summary>
		public static IPrefetchPathElement2 PrefetchPathCrwhobReportVesCrewSummaries
		{
			// The path is built from the first relation returned for this name. If the name string
			// drifts from GetRelationsForField, the [0] index throws.
			get { return new PrefetchPathElement2(new EntityCollection<CrewHobreportVesCrewSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHobreportVesCrewSummaryEntityFactory))), (IEntityRelation)GetRelationsForField("CrwhobReportVesCrewSummaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, 0, null, null, null, null, "CrwhobReportVesCrewSummaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary> Gets the PrefetchPathElement2 to use to walk this relation. Shortcut for quick prefetch walking (Walking path is available in SelfServicing as well as in IncludeFieldsList situations). </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportCrewNatSummaries
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWHobReportCrewNatSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportCrewNatSummaryEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportCrewNatSummaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportCrewNatSummaryEntity, 0, null, null, null, null, "CRWHobReportCrewNatSummaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary> Gets the PrefetchPathElement2 to use to walk this relation. Shortcut for quick prefetch walking (Walking path is available in SelfServicing as well as in IncludeFieldsList situations). </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportCrewSummaries
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWHobReportCrewSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportCrewSummaryEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportCrewSummaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportCrewSummaryEntity, 0, null, null, null, null, "CRWHobReportCrewSummaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary> Gets the PrefetchPathElement2 to use to walk this relation. Shortcut for quick prefetch walking (Walking path is available in SelfServicing as well as in IncludeFieldsList situations). </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportDatas
		{
			get { return new PrefetchPathElement2(new EntityCollection<CRWHobReportDataEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportDataEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportDatas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportDataEntity, 0, null, null, null, null, "CRWHobReportDatas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	} }

		/// <summary> Gets the PrefetchPathElement2 to use to walk this relation. Shortcut for quick prefetch walking (Walking path is available in SelfServicing as well as in IncludeFieldsList situations). </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPool
		{
			// Many-to-one paths use an untyped EntityCollection, while the one-to-many paths above
			// use typed ones.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPoolEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPool")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPoolEntity, 0, null, null, null, null, "CrewPool", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary>Gets the custom properties hashtable per field which is used at runtime by dynamic queries to set generated custom properties on resultset fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary> Gets the PrefetchPathElement2 to use to walk this relation. Shortcut for quick prefetch walking (Walking path is available in SelfServicing as well as in IncludeFieldsList situations). </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportStatu
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportStatusEntity, 0, null, null, null, null, "CRWHobReportStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the PrefetchPathElement2 to use to walk this relation. Shortcut for quick prefetch walking (Walking path is available in SelfServicing as well as in IncludeFieldsList situations). </summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary> Gets the PrefetchPathElement2 to use to walk this relation. Shortcut for quick prefetch walking (Walking path is available in SelfServicing as well as in IncludeFieldsList situations). </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	} }

		/// <summary>Gets the custom properties hashtable for this EntityType, lazy loaded. (property of the EntityBase class)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwHobReportEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for this EntityType, lazy loaded. (property of the EntityBase class)</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwHobReportEntity.FieldsCustomProperties;}
		}

		/// <summary>The CplId property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.String CplId
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.CplId, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.CplId, value);}
		}

		/// <summary>The HrpActive property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.Boolean HrpActive
		{
			get { return (System.Boolean)GetValue((int)CrwHobReportFieldIndex.HrpActive, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpActive, value);}
		}

		/// <summary>The HrpCreatedBy property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.String HrpCreatedBy
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.HrpCreatedBy, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpCreatedBy, value);}
		}

		/// <summary>The HrpCreatedOn property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.DateTime HrpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwHobReportFieldIndex.HrpCreatedOn, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpCreatedOn, value);}
		}

		/// <summary>The HrpDescription property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.String HrpDescription
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.HrpDescription, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpDescription, value);}
		}

		/// <summary>The HrpEndDate property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.DateTime HrpEndDate
		{
			get { return (System.DateTime)GetValue((int)CrwHobReportFieldIndex.HrpEndDate, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpEndDate, value);}
		}

		/// <summary>The HrpId property of the Entity CrwHobReport<br/><br/></summary>
		/// <remarks>Primary key field.</remarks>
		public virtual System.String HrpId
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.HrpId, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpId, value);}
		}

		/// <summary>The HrpName property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.String HrpName
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.HrpName, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpName, value);}
		}

		/// <summary>The HrpParentId property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.String HrpParentId
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.HrpParentId, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpParentId, value);}
		}

		/// <summary>The HrpStartDate property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.DateTime HrpStartDate
		{
			get { return (System.DateTime)GetValue((int)CrwHobReportFieldIndex.HrpStartDate, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpStartDate, value);}
		}

		/// <summary>The HrpUpdatedBy property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.String HrpUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.HrpUpdatedBy, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpUpdatedBy, value);}
		}

		/// <summary>The HrpUpdatedOn property of the Entity CrwHobReport<br/><br/></summary>
		/// <remarks>This is a nullable field</remarks>
		public virtual System.Nullable<System.DateTime> HrpUpdatedOn
		{
			// This is the only field read with false as the second argument. It is also the only
			// nullable one, so it can come back null when it has no value.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwHobReportFieldIndex.HrpUpdatedOn, false); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrpUpdatedOn, value);}
		}

		/// <summary>The HrsId property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.String HrsId
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.HrsId, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.HrsId, value);}
		}

		/// <summary>The Rowguid property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwHobReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.Rowguid, value);}
		}

		/// <summary>The UsrId property of the Entity CrwHobReport<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)CrwHobReportFieldIndex.UsrId, true); }
			set	{ SetValue((int)CrwHobReportFieldIndex.UsrId, value);}
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'CrewHobreportVesCrewSummaryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewHobreportVesCrewSummaryEntity))]
		public virtual EntityCollection<CrewHobreportVesCrewSummaryEntity> CrwhobReportVesCrewSummaries
		{
			get { return GetOrCreateEntityCollection<CrewHobreportVesCrewSummaryEntity, CrewHobreportVesCrewSummaryEntityFactory>("CrwHobReport", true, false, ref _crwhobReportVesCrewSummaries); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CRWHobReportCrewNatSummaryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWHobReportCrewNatSummaryEntity))]
		public virtual EntityCollection<CRWHobReportCrewNatSummaryEntity> CRWHobReportCrewNatSummaries
		{
			get { return GetOrCreateEntityCollection<CRWHobReportCrewNatSummaryEntity, CRWHobReportCrewNatSummaryEntityFactory>("CrwHobReport", true, false, ref _cRWHobReportCrewNatSummaries); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CRWHobReportCrewSummaryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWHobReportCrewSummaryEntity))]
		public virtual EntityCollection<CRWHobReportCrewSummaryEntity> CRWHobReportCrewSummaries
		{
			get { return GetOrCreateEntityCollection<CRWHobReportCrewSummaryEntity, CRWHobReportCrewSummaryEntityFactory>("CrwHobReport", true, false, ref _cRWHobReportCrewSummaries); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CRWHobReportDataEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CRWHobReportDataEntity))]
		public virtual EntityCollection<CRWHobReportDataEntity> CRWHobReportDatas
		{
			get { return GetOrCreateEntityCollection<CRWHobReportDataEntity, CRWHobReportDataEntityFactory>("CrwHobReport", true, false, ref _cRWHobReportDatas); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPoolEntity'. This property will set a member variable which will be used for creating Referential Integrity Constraints during the next Save operation. In other words, after setting this property, saving this entity will also save the related entity. If an entity with the same primary key value as the one assigned of the related entity is already present in the database, it will be updated, otherwise it will be inserted. </summary>
		[Browsable(false)]
		public virtual CrewPoolEntity CrewPool
		{
			get { return _crewPool; }
			// During deserialization the reference is wired directly. The navigator logic, which
			// also updates the other side and the foreign key, is skipped there.
			set { if(this.IsDeserializing) { SetupSyncCrewPool(value);} else { SetSingleRelatedEntityNavigator(value, "CrwHobReports", "CrewPool", _crewPool, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CRWHobReportStatusEntity'. This property will set a member variable which will be used for creating Referential Integrity Constraints during the next Save operation. In other words, after setting this property, saving this entity will also save the related entity. If an entity with the same primary key value as the one assigned of the related entity is already present in the database, it will be updated, otherwise it will be inserted. </summary>
		[Browsable(false)]
		public virtual CRWHobReportStatusEntity CRWHobReportStatu
		{
			get { return _cRWHobReportStatu; }
			// As with CrewPool, deserialization wires the reference directly. Other times the
			// navigator also keeps HrsId and the status side in sync.
			set { if(this.IsDeserializing) { SetupSyncCRWHobReportStatu(value);} else { SetSingleRelatedEntityNavigator(value, "CrwHobReports", "CRWHobReportStatu", _cRWHobReportStatu, true); } }
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity'. This property will set a member variable which will be used for creating Referential Integrity Constraints during the next Save operation. In other words, after setting this property, saving this entity will also save the related entity. If an entity with the same primary key value as the one assigned of the related entity is already present in the database, it will be updated, otherwise it will be inserted. </summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			// During deserialization the reference is wired directly. Outside it, setting this
			// through the navigator also sets UsrId, which VesselUser shares.
			set { if(this.IsDeserializing) { SetupSyncUserDetail(value);} else { SetSingleRelatedEntityNavigator(value, "CrwHobReports", "UserDetail", _userDetail, true); } }
		}

		/// <summary>Gets / sets related entity of type 'VesselUserEntity'. This property will set a member variable which will be used for creating Referential Integrity Constraints during the next Save operation. In other words, after setting this property, saving this entity will also save the related entity. If an entity with the same primary key value as the one assigned of the related entity is already present in the database, it will be updated, otherwise it will be inserted. </summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			// During deserialization the reference is wired directly. Outside it, setting this
			// through the navigator also sets UsrId, which UserDetail shares.
			set { if(this.IsDeserializing) { SetupSyncVesselUser(value);} else { SetSingleRelatedEntityNavigator(value, "CrwHobReports", "VesselUser", _vesselUser, true); } }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets if this entity is a subtype of another entity which forms an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType property, which represents the type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity; }
		}







		#region Included Code

		#endregion

	}
}
