using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrewMedicalHistory'.<br/><br/></summary>
	[Serializable]
	public partial class CrewMedicalHistoryEntity : CommonEntityBase
	{
		private CountryEntity _country;
		private CrewMedicalTypeEntity _crewMedicalType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private VesselEntity _vessel;
		private DepartmentEntity _department;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private IncManReportEntity _incManReport;
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewMedicalHistoryEntity()
		{
			// The static tables are filled once per type, before any instance exists, so the
			// custom property getters never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name. A key can map to only one rule, so adding a second rule
		/// for the same field throws from Dictionary.Add. The collection starts empty, and with no
		/// rules only pre-existing field errors can fail validation.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CrewMedicalHistoryEntity"/> class.</summary>
		/// <remarks>The entity is marked as a new entity, so default values are loaded into all
		/// fields which have default values defined in the database.</remarks>
		public CrewMedicalHistoryEntity() : base("CrewMedicalHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMedicalHistoryEntity"/> class together with the validator which should be used 
		/// to validate this instance during save operations.</summary>
		/// <remarks>The entity is marked as a new entity, so default values are loaded into all
		/// fields which have default values defined in the database.</remarks>
		/// <param name="fields">Fields object to use for this entity. Will be owned by the entity after the constructor completes.</param>
		public CrewMedicalHistoryEntity(IEntityFields2 fields) : base("CrewMedicalHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
			
		/// <summary> Initializes a new instance of the <see cref="CrewMedicalHistoryEntity"/> class together with the validator which should be used 
		/// to validate this instance during save operations.</summary>
		/// <remarks>The entity is marked as a new entity, so default values are loaded into all
		/// fields which have default values defined in the database.</remarks>
		/// <param name="validator">The custom validator object for this CrewMedicalHistoryEntity</param>
		public CrewMedicalHistoryEntity(IValidator validator) : base("CrewMedicalHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMedicalHistoryEntity"/> class</summary>
		/// <remarks>The entity is marked as an existing entity, so no default values are loaded into the fields. In case values are not initialized directly, 
		/// the 'loadExisting' parameter can be used to indicate that the values should be read from the database first. This can be considered a ReadSingle() command</remarks>
		/// <param name="medId">PK value for CrewMedicalHistory which data should be fetched into this CrewMedicalHistory object</param>
		public CrewMedicalHistoryEntity(System.String medId) : base("CrewMedicalHistoryEntity")
		{
			// The key is set after initialization, because InitClassEmpty replaces Fields and
			// would discard an earlier value.
			InitClassEmpty(null, null);
			MedId = medId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewMedicalHistoryEntity"/> class</summary>
		/// <remarks>The entity is marked as an existing entity, so no default values are loaded into the fields. In case values are not initialized directly, 
		/// the 'loadExisting' parameter can be used to indicate that the values should be read from the database first. This can be considered a ReadSingle() command</remarks>
		/// <param name="medId">PK value for CrewMedicalHistory which data should be fetched into this CrewMedicalHistory object</param>
		/// <param name="validator">The custom validator object for this CrewMedicalHistoryEntity</param>
		public CrewMedicalHistoryEntity(System.String medId, IValidator validator) : base("CrewMedicalHistoryEntity")
		{
			// The same ordering applies here. The validator and fields are in place before MedId
			// is assigned.
			InitClassEmpty(validator, null);
			MedId = medId;
		}

		/// <summary> Private constructor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewMedicalHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run on the deserialization path, so the rule
			// map has to be created again here. Without this line it would be null and
			// ValidateThis would throw.
			_validationRules = new Dictionary<string, System.Func<string>>();
			
			// In Fast mode related entities are not written by GetObjectData, so they must not be
			// read back here either. Both sides must check the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					// Re-subscribing AfterSave restores the notification that deserialization
					// drops, so saving a related entity still reaches this one.
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewMedicalType = (CrewMedicalTypeEntity)info.GetValue("_crewMedicalType", typeof(CrewMedicalTypeEntity));
				if(_crewMedicalType!=null)
				{
					_crewMedicalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after all related entities are restored, so field info is fixed up
				// against the complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary> Performs the desync setup when a FK field which is the pk field of a PK/FK related entity, changes. This event is the estart of a 2-phase construction in the sense that it first
		/// looks for the already present related entity in the relations and if not found there, it looks in the DataSource and defaults to creating a new one.</summary>
		/// <param name="fieldIndex">Field index of the field which will be changed</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field by value breaks the link to the loaded related entity,
			// so the navigator cannot keep pointing at an entity whose key no longer matches. The
			// FK field is not reset, because the caller is the one setting it.
			switch((CrewMedicalHistoryFieldIndex)fieldIndex)
			{
				case CrewMedicalHistoryFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case CrewMedicalHistoryFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewMedicalHistoryFieldIndex.ImrId:
					DesetupSyncIncManReport(true, false);
					break;
				case CrewMedicalHistoryFieldIndex.MedDepartmentId:
					DesetupSyncDepartment(true, false);
					break;
				case CrewMedicalHistoryFieldIndex.MtyId:
					DesetupSyncCrewMedicalType(true, false);
					break;
				case CrewMedicalHistoryFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CrewMedicalHistoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewMedicalType":
					this.CrewMedicalType = (CrewMedicalTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);			
					break;
			}
		}

		/// <summary>
		/// Gets the relations of this entity which points to entity of typeof(fieldName).
		/// </summary>
		/// <param name="fieldName">Name of the related entity, which resides in the fields of this entity</param>
		/// <returns>RelationCollection instance with only the relation objects needed to traverse to typeof(fieldName)</returns>
		/// <remarks>Only for fieldNames, referencing N:1 (and 1:1) related entities</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance and static versions share one switch, so only one place needs updating
			// when a relation is added.
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations of this entity which points to entity of typeof(fieldName). Static access version.
		/// </summary>
		/// <param name="fieldName">Name of the related entity, which resides in the fields of this entity</param>
		/// <returns>RelationCollection instance with only the relation objects needed to traverse to typeof(fieldName)</returns>
		/// <remarks>Only for fieldNames, referencing N:1 (and 1:1) related entities</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown name returns an empty collection rather than throwing. The prefetch
			// properties index [0] and would then fail.
			switch(fieldName)
			{
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "CrewMedicalType":
					toReturn.Add(Relations.CrewMedicalTypeEntityUsingMtyId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "Department":
					toReturn.Add(Relations.DepartmentEntityUsingMedDepartmentId);
					break;
				case "IncManReport":
					toReturn.Add(Relations.IncManReportEntityUsingImrId);
					break;
			}
			return toReturn;
		}



		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one-way relations defined. Returns true if the relation is a one way relation, false 
		/// otherwise. If a propertyname is specified for a relation which doesn't exist on this entity, an exception is thrown.</summary>
		/// <param name="propertyName">Name of the property which represents the related entity.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer for a
					// null name comes from the base class only.
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of related entity</param>
		/// <remarks>Only for fieldNames, referencing N:1 (and 1:1) related entities</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewMedicalType":
					SetupSyncCrewMedicalType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Only for fieldNames, referencing N:1 (and 1:1) related entities</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)		
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewMedicalType":
					DesetupSyncCrewMedicalType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
			}
		}

		/// <summary> Gets the related entities which depend on this entity through its PK fields.</summary>
		/// <returns>List containing the depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity's primary key, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects all related entities which are using FK or 1:1 PK/FK relations in which this entity participates as the related side.</summary>
		/// <returns>List containing all entities using FKs or 1:1 PK/FK relations in which this entity participates as the related side</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities actually loaded are returned. Null references are skipped, so
			// the list has between zero and seven items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewMedicalType!=null)
			{
				toReturn.Add(_crewMedicalType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			return toReturn;
		}

		/// <summary> Gets all member entity collections of this entity.</summary>
		/// <returns>List with the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes with no related entities, so the
				// deleted row does not drag its graph along.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewMedicalType", (!this.MarkedForDeletion?_crewMedicalType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_department", (!this.MarkedForDeletion?_department:null));
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		/// <summary> Constructs a filter for the unique constraint on the field MedDepartmentId.</summary>
		public IPredicateExpression ConstructFilterForUCMedDepartmentId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter matches the current, possibly unsaved, MedDepartmentId. A null value
			// makes a null comparison, not a match on every row.
			filter.Add((CrewMedicalHistoryFields.MedDepartmentId==this.Fields.GetCurrentValue((int)CrewMedicalHistoryFieldIndex.MedDepartmentId)));
			return filter;
		}
		/// <summary> Constructs a filter for the unique constraint on the field ImrId.</summary>
		public IPredicateExpression ConstructFilterForUCImrId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter is built from the current ImrId value, the same way as the department
			// filter, so it can check uniqueness before a save.
			filter.Add((CrewMedicalHistoryFields.ImrId==this.Fields.GetCurrentValue((int)CrewMedicalHistoryFieldIndex.ImrId)));
			return filter;
		}

		/// <summary> Gets all the relations this entity has, as an IEntityRelation implementing objects.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMedicalHistoryRelations().GetAllRelations();
		}

		/// <summary> Gets the related entities of type 'CountryEntity' using relation 'FK_CrewMedicalHistory_Country', and returns a valid IRelationPredicateBucket object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This uses the current CntId. When it is null, the bucket compares against null
			// instead of failing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));

			return bucket;
		}
		/// <summary> Gets the related entities of type 'CrewMedicalTypeEntity' using relation 'FK_CrewMedicalHistory_CrewMedicalType', and returns a valid IRelationPredicateBucket object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMedicalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMedicalTypeFields.MtyId, null, ComparisonOperator.Equal, this.MtyId));

			return bucket;
		}
		/// <summary> Gets the related entities of type 'CrewPersonalDetailEntity' using relation 'FK_CrewMedicalHistory_CrewPersonalDetail', and returns a valid IRelationPredicateBucket object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));

			return bucket;
		}
		/// <summary> Gets the related entities of type 'CrewServiceDetailEntity' using relation 'FK_CrewMedicalHistory_CrewServiceDetail', and returns a valid IRelationPredicateBucket object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));

			return bucket;
		}
		/// <summary> Gets the related entities of type 'VesselEntity' using relation 'FK_CrewMedicalHistory_Vessel', and returns a valid IRelationPredicateBucket object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}
		/// <summary> Gets the related entities of type 'DepartmentEntity' using relation 'FK_CrewMedicalHistory_Department', and returns a valid IRelationPredicateBucket object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Department's key column is DepId, matched here against MedDepartmentId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.MedDepartmentId));

			return bucket;
		}
		/// <summary> Gets the related entities of type 'IncManReportEntity' using relation 'FK_CrewMedicalHistory_IncManReport', and returns a valid IRelationPredicateBucket object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));

			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance which is the entity factory for this type of entity</summary>
		/// <returns>The IEntityFactory2 instance which can produce entity objects for this type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMedicalHistoryEntityFactory));
		}

		/// <summary>Adds the member collections queue to the queue specified for deleting a dependency graph. The elements are added in queue-order, so the first
		/// collection to delete will be the first element in the queue after the call.</summary>
		/// <param name="collectionsQueue">The queue to add the elements to. Is provided as the queue to enqueue elements in.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue specified for saving a dependency graph. The elements are read in queue-order, so the first
		/// collection is fetched from the queue and stored in the proper member. This routine gets the queue created by CreateMemberEntityCollectionsQueue and assigns
		/// the fetched collections to the internal member collections so they can be navigated using the Get() routines.</summary>
		/// <param name="collectionsQueue">The queue with collections to read from, in queue order.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has any populated member entity collections. Used by set
		/// routine for related data when target is deserialized.</summary>
		/// <returns>true if there are any member entity collections with one or more objects.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collection queue for saving, deleting a dependency graph. The method allocates a queue of the proper size
		/// and fills it with the member entity collections as defined in this entity instance.
		/// This routine gets the member collections, creates the queue and returns it. Also the required info for each value is created indicating if the collection
		/// pointed to has to be persisted or not.</summary>
		/// <param name="collectionsQueue">Empty queue for the collections. Is null if isCreateOnly is true</param>
		/// <param name="requiredQueue">Empty queue for the boolean required values. Is null if isCreateOnly is true</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entities which are directly coupled to this entity and are depending on it. These dependent related entities are related
		/// to this entity's PK fields. The returned collections should therefore be all entity objects from entities in the hierarchy of the dependent entity.</summary>
		/// <returns>Dictionary with per RelatedEntityName an IEntityCollection or IEntity instance, containing the related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All seven keys are always present, and a relation that is not loaded maps to null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewMedicalType", _crewMedicalType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("Department", _department);
			toReturn.Add("IncManReport", _incManReport);
			return toReturn;
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the static entity custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();

			// Every field gets its own empty dictionary, so a lookup by field name never misses,
			// but no field has custom properties.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedAccidentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedBodyAreaAffected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedCdpassessment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedClaimMade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedClaimStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedClassificationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedDeductible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedDepartmentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedDiagnosis", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedDisabilityId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedDutyStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedInjuryType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedPaidByClub", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedPerformed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedPortRepatriation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedRefStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedRefund", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedRepatriationDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedSupersededBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedTotalExpenses", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedWorkStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _country</summary>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing resetFKFields clears CntId along with the reference. A FK change passes
			// false, so the newly set value survives.
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CrewMedicalHistories", resetFKFields, new int[] { (int)CrewMedicalHistoryFieldIndex.CntId } );
			// The reference is cleared after the base call, because the base call needs the old
			// entity to unsubscribe from it.
			_country = null;
		}
		
		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Reassigning the current instance does nothing, which avoids tearing down and
			// rebuilding the same link.
			if(_country!=relatedEntity)
			{
				// The old country is detached, with its FK reset, before the new one is attached,
				// so a single reference and event subscription is ever active.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				// Syncing copies the country's CntId into this entity's CntId, and later key
				// changes on the country flow through again.
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property of the referenced entity Country changes.</summary>
		private void OnCountryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// The switch has only a default case, so property changes on the country need no extra
			// handling here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewMedicalType</summary>
		private void DesetupSyncCrewMedicalType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clearing the medical type also clears MtyId when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewMedicalType, new PropertyChangedEventHandler( OnCrewMedicalTypePropertyChanged ), "CrewMedicalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.CrewMedicalTypeEntityUsingMtyIdStatic, true, signalRelatedEntity, "CrewMedicalHistories", resetFKFields, new int[] { (int)CrewMedicalHistoryFieldIndex.MtyId } );
			_crewMedicalType = null;
		}
		
		/// <summary>setups the sync logic for member _crewMedicalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMedicalType(IEntityCore relatedEntity)
		{
			if(_crewMedicalType!=relatedEntity)
			{
				// The previous medical type is fully detached before the new one is attached.
				DesetupSyncCrewMedicalType(true, true);
				_crewMedicalType = (CrewMedicalTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewMedicalType, new PropertyChangedEventHandler( OnCrewMedicalTypePropertyChanged ), "CrewMedicalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.CrewMedicalTypeEntityUsingMtyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property of the referenced entity CrewMedicalType changes.</summary>
		private void OnCrewMedicalTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching the crew member resets CrwId only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewMedicalHistories", resetFKFields, new int[] { (int)CrewMedicalHistoryFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				// Detaching before assigning keeps exactly one subscription to the crew member's
				// property changes.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property of the referenced entity CrewPersonalDetail changes.</summary>
		private void OnCrewPersonalDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching the service period resets SetId only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewMedicalHistories", resetFKFields, new int[] { (int)CrewMedicalHistoryFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				// The old service period is released before the new one is stored.
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property of the referenced entity CrewServiceDetail changes.</summary>
		private void OnCrewServiceDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching the vessel resets VesId only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrewMedicalHistories", resetFKFields, new int[] { (int)CrewMedicalHistoryFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				// The old vessel is released before the new one is stored.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property of the referenced entity Vessel changes.</summary>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _department</summary>
		private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
		{
			// Department links through MedDepartmentId to the department's DepId, not through a
			// field named DepId on this entity.
			base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.DepartmentEntityUsingMedDepartmentIdStatic, true, signalRelatedEntity, "CrewMedicalHistory", resetFKFields, new int[] { (int)CrewMedicalHistoryFieldIndex.MedDepartmentId } );
			_department = null;
		}
		
		/// <summary>setups the sync logic for member _department</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDepartment(IEntityCore relatedEntity)
		{
			if(_department!=relatedEntity)
			{
				// The old department is released before the new one is stored.
				DesetupSyncDepartment(true, true);
				_department = (DepartmentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.DepartmentEntityUsingMedDepartmentIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property of the referenced entity Department changes.</summary>
		private void OnDepartmentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _incManReport</summary>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching the report resets ImrId only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "CrewMedicalHistories", resetFKFields, new int[] { (int)CrewMedicalHistoryFieldIndex.ImrId } );
			_incManReport = null;
		}
		
		/// <summary>setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			if(_incManReport!=relatedEntity)
			{
				// The old report is released before the new one is stored.
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMedicalHistoryRelations.IncManReportEntityUsingImrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is raised when a property of the referenced entity IncManReport changes.</summary>
		private void OnIncManReportPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Caller-supplied fields are taken over as they are. Only when none are given are
			// fresh default fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are set, so injection and hooks
			// see a complete entity.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewMedicalHistoryEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the specified fieldname, for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the specified fieldname, for this entity type</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewMedicalHistoryEntity.FieldsCustomProperties;}
		}

		/// <summary>The CntId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Cnt_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.CntId, value); }
		}
		/// <summary>The CrwId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Crw_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.CrwId, value); }
		}
		/// <summary>The ImrId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Imr_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.ImrId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.ImrId, value); }
		}
		/// <summary>The InsId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Ins_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InsId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.InsId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.InsId, value); }
		}
		/// <summary>The MedAccidentType property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_AccidentType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedAccidentType
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedAccidentType, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedAccidentType, value); }
		}
		/// <summary>The MedBodyAreaAffected property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_BodyAreaAffected".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedBodyAreaAffected
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedBodyAreaAffected, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedBodyAreaAffected, value); }
		}
		/// <summary>The MedCancelled property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Cancelled".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte MedCancelled
		{
			get { return (System.Byte)GetValue((int)CrewMedicalHistoryFieldIndex.MedCancelled, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedCancelled, value); }
		}
		/// <summary>The MedCdpassessment property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_CDPAssessment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedCdpassessment
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedCdpassessment, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedCdpassessment, value); }
		}
		/// <summary>The MedClaimMade property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_ClaimMade".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> MedClaimMade
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewMedicalHistoryFieldIndex.MedClaimMade, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedClaimMade, value); }
		}
		/// <summary>The MedClaimStatus property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_ClaimStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> MedClaimStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewMedicalHistoryFieldIndex.MedClaimStatus, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedClaimStatus, value); }
		}
		/// <summary>The MedClassificationId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_ClassificationId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedClassificationId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedClassificationId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedClassificationId, value); }
		}
		/// <summary>The MedComment property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Comment".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedComment
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedComment, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedComment, value); }
		}
		/// <summary>The MedDate property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Date".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> MedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewMedicalHistoryFieldIndex.MedDate, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedDate, value); }
		}
		/// <summary>The MedDeductible property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Deductible".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> MedDeductible
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewMedicalHistoryFieldIndex.MedDeductible, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedDeductible, value); }
		}
		/// <summary>The MedDepartmentId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_DepartmentId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedDepartmentId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedDepartmentId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedDepartmentId, value); }
		}
		/// <summary>The MedDiagnosis property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Diagnosis".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedDiagnosis
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedDiagnosis, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedDiagnosis, value); }
		}
		/// <summary>The MedDisabilityId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_DisabilityId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedDisabilityId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedDisabilityId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedDisabilityId, value); }
		}
		/// <summary>The MedDutyStatusId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_DutyStatusId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedDutyStatusId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedDutyStatusId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedDutyStatusId, value); }
		}
		/// <summary>The MedExpiryDate property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_ExpiryDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> MedExpiryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewMedicalHistoryFieldIndex.MedExpiryDate, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedExpiryDate, value); }
		}
		/// <summary>The MedId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MedId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedId, value); }
		}
		/// <summary>The MedInjuryType property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_InjuryType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedInjuryType
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedInjuryType, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedInjuryType, value); }
		}
		/// <summary>The MedPaidByClub property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_PaidByClub".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> MedPaidByClub
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewMedicalHistoryFieldIndex.MedPaidByClub, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedPaidByClub, value); }
		}
		/// <summary>The MedPerformed property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Performed".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedPerformed
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedPerformed, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedPerformed, value); }
		}
		/// <summary>The MedPlace property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Place".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedPlace
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedPlace, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedPlace, value); }
		}
		/// <summary>The MedPortRepatriation property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_PortRepatriation".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedPortRepatriation
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedPortRepatriation, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedPortRepatriation, value); }
		}
		/// <summary>The MedRefNo property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_RefNo".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedRefNo
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedRefNo, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedRefNo, value); }
		}
		/// <summary>The MedRefStatus property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_RefStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedRefStatus
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedRefStatus, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedRefStatus, value); }
		}
		/// <summary>The MedRefund property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_Refund".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> MedRefund
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewMedicalHistoryFieldIndex.MedRefund, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedRefund, value); }
		}
		/// <summary>The MedRepatriationDate property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_RepatriationDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> MedRepatriationDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewMedicalHistoryFieldIndex.MedRepatriationDate, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedRepatriationDate, value); }
		}
		/// <summary>The MedStatusId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_StatusId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedStatusId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedStatusId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedStatusId, value); }
		}
		/// <summary>The MedSupersededBy property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_SupersededBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedSupersededBy
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedSupersededBy, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedSupersededBy, value); }
		}
		/// <summary>The MedTotalExpenses property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_TotalExpenses".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> MedTotalExpenses
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewMedicalHistoryFieldIndex.MedTotalExpenses, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedTotalExpenses, value); }
		}
		/// <summary>The MedUpdatedBy property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MedUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MedUpdatedBy, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedUpdatedBy, value); }
		}
		/// <summary>The MedUpdatedOn property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> MedUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewMedicalHistoryFieldIndex.MedUpdatedOn, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedUpdatedOn, value); }
		}
		/// <summary>The MedWorkStatus property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Med_WorkStatus".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> MedWorkStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewMedicalHistoryFieldIndex.MedWorkStatus, false); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MedWorkStatus, value); }
		}
		/// <summary>The MtyId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Mty_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MtyId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.MtyId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.MtyId, value); }
		}
		/// <summary>The Rowguid property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMedicalHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.Rowguid, value); }
		}
		/// <summary>The SetId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Set_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.SetId, value); }
		}
		/// <summary>The VesId property of the Entity CrewMedicalHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMedicalHistory"."Ves_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewMedicalHistoryFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewMedicalHistoryFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CountryEntity' which has a one-way relation to this entity. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set	
			{
				// While deserializing, the sync is wired directly because the navigator logic
				// would act on a half-built graph.
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// Outside deserialization the base navigator keeps the reverse collection
					// "CrewMedicalHistories" on the country in step with this reference.
					SetSingleRelatedEntityNavigator(value, "CrewMedicalHistories", "Country", _country, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewMedicalTypeEntity' which has a one-way relation to this entity. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewMedicalTypeEntity CrewMedicalType
		{
			get { return _crewMedicalType; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewMedicalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMedicalHistories", "CrewMedicalType", _crewMedicalType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a one-way relation to this entity. <br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMedicalHistories", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has a one-way relation to this entity. <br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "CrewMedicalHistories", "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a one-way relation to this entity. <br/><br/></summary>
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
					SetSingleRelatedEntityNavigator(value, "CrewMedicalHistories", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has a 1:1 relation to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set	
			{
				// During deserialization the other side has not finished constructing, so the link
				// is wired locally first and the reverse side is told afterwards.
				if(this.IsDeserializing)
				{
					SetupSyncDepartment(value);
					// The reverse navigator name given here is "CrewMedicalHistory", singular,
					// while the other relations in this class use "CrewMedicalHistories".
					CallSetRelatedEntityDuringDeserialization(value, "CrewMedicalHistory");
				}
				else
				{
					// Assigning null detaches the department, clears the foreign key field and
					// signals the department. PropertyChanged fires only when a department was
					// actually attached before.
					if(value==null)
					{
						bool setOldValue = (_department != null);
						DesetupSyncDepartment(true, true);
						if(setOldValue)
						{
							OnPropertyChanged("Department");
						}
					}
					else
					{
						// Assigning the same instance again is a no-op, so the related side is not
						// told twice.
						if(!Object.ReferenceEquals(_department, value))
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewMedicalHistory");
							SetupSyncDepartment(value);
						}
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'IncManReportEntity' which has a 1:1 relation to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
					// The IncManReport side is told under the name "CrewMedicalHistories", which
					// must match the navigator name used in DesetupSyncIncManReport.
					CallSetRelatedEntityDuringDeserialization(value, "CrewMedicalHistories");
				}
				else
				{
					// Assigning null clears ImrId through DesetupSyncIncManReport, and
					// PropertyChanged fires only if a report was linked before.
					if(value==null)
					{
						bool setOldValue = (_incManReport != null);
						DesetupSyncIncManReport(true, true);
						if(setOldValue)
						{
							OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						// Only a different instance triggers re-linking. An equal but distinct
						// instance still re-links.
						if(!Object.ReferenceEquals(_incManReport, value))
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewMedicalHistories");
							SetupSyncIncManReport(value);
						}
					}
				}
			}
		}




		/// <summary>Gets the inheritance hierarchy type for this entity. The inheritancytype indicates what type of inheritance this hierarchy has. Will return None if
		/// this entity isn't the topmost entity in its hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
		    // This value must match the factory's entity type, or prefetch and polymorphic fetches
		    // resolve the wrong type.
		    get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity; }
		}
		#region Custom Entity code
        /// <summary>
        /// Is called from within the constructor of the base class after all initialization happened and all Fields are set to their initial value.
        /// </summary>
        protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// This starts false, so a new entity reports invalid until ValidateThis has run.
		/// </summary>
		private bool _isValid;
        public event EventHandler ValidationChanged;

        /// <summary>
        /// State of this object
        /// </summary>
        public Boolean IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The comparison is true only when the new value differs from the current one, so
                // ValidationChanged fires on real changes only.
                if (!_isValid == value)
                {
                    _isValid = value;
                    // Handlers are optional, so the event is raised only when at least one is
                    // attached.
                    if (this.ValidationChanged != null)
                        this.ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Check the rules that defined, this will also update the DataErrorInfoErrorsPerField
        /// </summary>
        public bool ValidateThis()
        {
            // Only rules that return a non-empty message add an error. A rule returning null or an
            // empty string records nothing, and earlier errors are not cleared here.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The field name is the rule's key, so a key that matches no field name gives
					// an error no bound property will show.
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field makes data-bound views re-read the
					// error for that field.
					OnPropertyChanged(rule.Key);
				}
            }

            // Validity counts every recorded field error, not only the ones raised by this run, so
            // an error set through SetRelatedEntityFieldError also makes the entity invalid.
            this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            
			return this.IsValidEntity;
        }


        /// <summary>
        /// Set userid against audit fields, if not value is passed in
        /// </summary>
        private void SetAuditFields()
        {
            // This throws if no ServiceLocator provider is set or no IContextUserService is
            // registered. Every save that does not bypass auditing depends on that registration.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Audit fields are found by name suffix, not by field index. Any field whose name ends
            // in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity only
            // MedUpdatedBy and MedUpdatedOn match.
            foreach (var f in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only on insert, so an update never overwrites the
                // original creator or creation time.
                if (this.IsNew && f.EndsWith("CreatedBy"))
                {
                    // A null user id leaves the existing value in place rather than clearing it.
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
                }

                // DateTime.Now is local server time, not UTC.
                if (this.IsNew && f.EndsWith("CreatedOn"))
                    this.Fields[f].CurrentValue = DateTime.Now;

                // Updated fields are stamped on every save, both insert and update.
                if (f.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (f.EndsWith("UpdatedOn"))
                    this.Fields[f].CurrentValue = DateTime.Now;
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether [by pass automatic auditing].
        /// </summary>
        /// <value>
        /// <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
        /// </value>
        public Boolean ByPassAutoAuditing
        {
            get;
            set;
        }

        /// <summary>
        /// This method sets the auditing data of the entity 
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it does to the fields happens before audit
            // stamping, validation and key generation.
            base.OnBeforeEntitySave();

            // set audit fields 
			if (!ByPassAutoAuditing)
				this.SetAuditFields();

            // Check if Validation is OK
            if (!this.ValidateThis())
            {
                StringBuilder buffer = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when validation fails only through the
                // IsValidEntity flag, so the message may list no field errors.
                if (this.DataErrorInfoErrorsPerField != null)
                {
					foreach (var fieldError in this.DataErrorInfoErrorsPerField)
					{
						buffer.Append(Environment.NewLine);
						buffer.Append(fieldError.Value);
					}
                }
                // The message starts with a fixed sentence, then has one line per field error,
                // each preceded by a newline. For example, two errors give the header and then two
                // further lines.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + buffer.ToString(), this);
            }

            // Need to genrate PK here if it is not yet set
            if (this.IsNew)
            {
                // Composite keys are never generated here, because only a key with exactly one
                // field qualifies.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved only when a key is actually needed, so
                            // saves that already carry a key need no registered
                            // IPrimaryKeyGenerator.
                            var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            
                            // Pk generator ask us if we are using its standard identifiers
                            if (pkGen.IsEvraToStandardIdentifier(this))
                            {
                                var key = pkGen.GeneratePrimaryKey(this);
                                // The key is written into the field itself, so MedId reads back
                                // the generated value after this point.
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables updating of DataErrorInfo.ErrorsPerField throughout server side entity classess
        /// </summary>
        /// <param name="fieldname">Name of field where error need to be set </param>
        /// <param name="result">Message error</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records an error on a field of this entity and notifies bindings, and
            // ValidateThis will then count it as a failure.
            this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
        }

		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMedicalHistoryRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on reference
			// identity between calls.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewMedicalHistoryRelations(); }
		}

		/// <summary>The custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Country'</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			// GetRelationsForField must return the Country relation at index 0, otherwise this
			// getter throws.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory)))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMedicalType'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMedicalType
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMedicalTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewMedicalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalTypeEntity, 0, null, null, null, null, "CrewMedicalType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewPersonalDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Department'</summary>
		public static IPrefetchPathElement2 PrefetchPathDepartment
		{
			// Department and IncManReport use OneToOne here, while the four other navigators are
			// ManyToOne.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DepartmentEntityFactory)))), (IEntityRelation)GetRelationsForField("Department")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReport'</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory)))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMedicalHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		#endregion
	}
}
