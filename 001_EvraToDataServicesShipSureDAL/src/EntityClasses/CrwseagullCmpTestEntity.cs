namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.Shared.Enumerations.Crew;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// The CrwseagullCmpTestEntity Entity.
	/// </summary>
	[Serializable]
	public class CrwseagullCmpTestEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START DerivedFromClass
		// __LLBLGENPRO_USER_CODE_REGION_END
    {
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrwseagullCategoryEntity _crwseagullCategory;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		private bool CheckIsAskTest()
		{
			// ASK is matched only by exact equality with the enum's key value. A null, empty or
			// whitespace TestType is never treated as ASK.
			return ! string.IsNullOrWhiteSpace(TestType) && TestType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Crew.CrewReruitmentAssessmentType>(EvraTo.DataServices.Shared.Enumerations.Crew.CrewReruitmentAssessmentType.ASK);
		}

		private bool CheckIsSeagullTest()
		{
			// Seagull is the default: a null, empty or whitespace TestType counts as a Seagull
			// test. Because of this, a record with no type still requires a category.
			return string.IsNullOrWhiteSpace(TestType) || TestType == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Crew.CrewReruitmentAssessmentType>(EvraTo.DataServices.Shared.Enumerations.Crew.CrewReruitmentAssessmentType.Seagull);
		}
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrwseagullCmpTestEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrwseagullCmpTestEntity():base("CrwseagullCmpTestEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object of this entity</param>
		public CrwseagullCmpTestEntity(IEntityFields2 fields):base("CrwseagullCmpTestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwseagullCmpTestEntity</param>
		public CrwseagullCmpTestEntity(IValidator validator):base("CrwseagullCmpTestEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="sctId">PK value for CrwseagullCmpTest which data should be fetched into this CrwseagullCmpTest object</param>
		public CrwseagullCmpTestEntity(System.String sctId):base("CrwseagullCmpTestEntity")
		{
			InitClassEmpty(null, null);
			// Setting SctId here only assigns the key value. Nothing is fetched by this
			// constructor.
			this.SctId = sctId;
		}

		/// <summary> CTor</summary>
		/// <param name="sctId">PK value for CrwseagullCmpTest which data should be fetched into this CrwseagullCmpTest object</param>
		/// <param name="validator">The custom validator object for this CrwseagullCmpTestEntity</param>
		public CrwseagullCmpTestEntity(System.String sctId, IValidator validator):base("CrwseagullCmpTestEntity")
		{
			InitClassEmpty(validator, null);
			this.SctId = sctId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwseagullCmpTestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule table is recreated here after deserialization and filled with the same
			// rules that a new instance gets.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are restored only when the full serialization mode was used. In
				// Fast mode the navigators stay null after deserialization.
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// The save notification is re-attached so that saving the related entity again
					// reaches OnEntityAfterSave on this entity. That wiring is lost through
					// serialization.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwseagullCategory = (CrwseagullCategoryEntity)info.GetValue("_crwseagullCategory", typeof(CrwseagullCategoryEntity));
				if(_crwseagullCategory!=null)
				{
					_crwseagullCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			else
			{
				// __LLBLGENPRO_USER_CODE_REGION_START FastDeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
		}
		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrwseagullCmpTestFieldIndex)fieldIndex)
			{
				// When a FK value is changed directly, the navigator is dropped so it cannot keep
				// pointing at the old crew member or category. The FK value itself is kept.
				case CrwseagullCmpTestFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrwseagullCmpTestFieldIndex.SccId:
					DesetupSyncCrwseagullCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrwseagullCategory":
					this.CrwseagullCategory = (CrwseagullCategoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has for a property mapped to the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations object for</param>
		/// <returns>A valid RelationCollection instance or an empty collection if the fieldname isn't found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrwseagullCmpTestEntity.GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relations this entity has for a property mapped to the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations object for</param>
		/// <returns>A valid RelationCollection instance or an empty collection if the fieldname isn't found</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection, not null.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(CrwseagullCmpTestEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrwseagullCategory":
					relations.Add(CrwseagullCmpTestEntity.Relations.CrwseagullCategoryEntityUsingSccId);
					break;
				default:
					break;	
			}
			return relations;
		}

		/// <summary> Checks the one way relations on this entity.</summary>
		/// <param name="propertyName">The property name.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default: return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which to set the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrwseagullCategory":
					SetupSyncCrwseagullCategory(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrwseagullCategory":
					DesetupSyncCrwseagullCategory(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by FK fields in this entity.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no one-to-many navigators, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			// Will only return entities that are directly referenced using FK fields in this entity.
			return toReturn;
		}
		/// <summary>Gets a list of all entities referencing this entity using FK fields in that entity.</summary>
		/// <returns>List with referencing entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both many-to-one parents are returned as entities this record depends on, so they
			// are saved before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crwseagullCategory!=null)
			{
				toReturn.Add(_crwseagullCategory);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member collections containing entities which are related to this entity.</summary>
		/// <returns>List with collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary> Serializes this entity using the runtime (with runtime info)</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>Only properly works if the entity is not removed. Will skip serializing related entities.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are written as null when this entity is marked for deletion, so
				// a deleted record does not carry its graph along with it.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crwseagullCategory", (!this.MarkedForDeletion?_crwseagullCategory:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns an instance of a RelationCollection with all relations to other entities this entity has, regardless of their multiplicity.</summary>
		/// <returns>All related other entities through RelationCollection instances.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwseagullCmpTestRelations().GetAllRelations();
		}
			/// <summary>Gets the bucket with relation information for this entity and the CrewPersonalDetail</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current CrwId. If CrwId is null, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Gets the bucket with relation information for this entity and the CrwseagullCategory</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwseagullCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current SccId, and is subject to the same null handling as above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwseagullCategoryFields.SccId, null, ComparisonOperator.Equal, this.SccId));
			return bucket;
		}


		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwseagullCmpTestEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueueStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueueEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueueStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueueEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>
		///		<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result = false;
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollectionsStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			result |= base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollectionsEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
			return result;
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueueStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueueEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Gets all related data objects, keyed by navigator name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrwseagullCategory", _crwseagullCategory);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		
		/// <summary>Setup custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty property table. This runs once, from the static
			// constructor, before any instance exists.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AskChartWork", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AskLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AskMandQuestion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AskPurTest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctScore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SctUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TestType", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field CrwId is cleared only when resetFKFields is true. The field is reset
			// from an explicit unset, but not when the FK value itself changed and triggered this
			// call.
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwseagullCmpTestRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrwseagullCmpTests", resetFKFields, new int[] { (int)CrwseagullCmpTestFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is removed
			// first, together with its FK reset, and then the new entity is linked.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwseagullCmpTestRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for property changed events on _crewPersonalDetail</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CrewPersonalDetailPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _crwseagullCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwseagullCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crwseagullCategory, new PropertyChangedEventHandler( OnCrwseagullCategoryPropertyChanged ), "CrwseagullCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwseagullCmpTestRelations.CrwseagullCategoryEntityUsingSccIdStatic, true, signalRelatedEntity, "CrwseagullCmpTests", resetFKFields, new int[] { (int)CrwseagullCmpTestFieldIndex.SccId } );		
			_crwseagullCategory = null;
		}
		
		/// <summary>setups the sync logic for member _crwseagullCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwseagullCategory(IEntityCore relatedEntity)
		{
			if(_crwseagullCategory!=relatedEntity)
			{		
				DesetupSyncCrwseagullCategory(true, true);
				_crwseagullCategory = (CrwseagullCategoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwseagullCategory, new PropertyChangedEventHandler( OnCrwseagullCategoryPropertyChanged ), "CrwseagullCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrwseagullCmpTestRelations.CrwseagullCategoryEntityUsingSccIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for property changed events on _crwseagullCategory</summary>
		private void OnCrwseagullCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CrwseagullCategoryPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwseagullCmpTestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitializing();

			// A supplied fields object is used as given. New fields are created only when none is
			// passed.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyEnd
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}


        /// <summary>Gets the singleton of the Relations class instance which can be used for runtime relation specification.</summary>
        /// <remarks>Ambiguity between Relations class and field index class is not possible as the Relations class is specific</remarks>
        public static CrwseagullCmpTestRelations Relations
        {
            // Each access creates a new instance, not a cached singleton.
            get { return new CrwseagullCmpTestRelations(); }
        }

        /// <summary>Returns a new PrefetchPathElement2 object which contains all information to prefetch the related entities for the navigator specified, for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
        {
            // Index 0 is valid because GetRelationsForField always adds exactly one relation for
            // this navigator name.
            get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwseagullCmpTestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary>Returns a new PrefetchPathElement2 object which contains all information to prefetch the related entities for the navigator specified, for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathCrwseagullCategory
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwseagullCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrwseagullCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwseagullCmpTestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwseagullCategoryEntity, 0, null, null, null, null, "CrwseagullCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The AskChartWork property of the Entity CrwseagullCmpTest</summary>
		public virtual Nullable<System.Int32> AskChartWork
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrwseagullCmpTestFieldIndex.AskChartWork, false); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.AskChartWork, value); }
		}

		/// <summary> The AskLocation property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String AskLocation
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.AskLocation, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.AskLocation, value); }
		}

		/// <summary> The AskMandQuestion property of the Entity CrwseagullCmpTest</summary>
		public virtual Nullable<System.Int32> AskMandQuestion
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrwseagullCmpTestFieldIndex.AskMandQuestion, false); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.AskMandQuestion, value); }
		}

		/// <summary> The AskPurTest property of the Entity CrwseagullCmpTest</summary>
		public virtual Nullable<System.Int32> AskPurTest
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrwseagullCmpTestFieldIndex.AskPurTest, false); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.AskPurTest, value); }
		}

		/// <summary> The CrwId property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.CrwId, value); }
		}

		/// <summary> The JtpId property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String JtpId
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.JtpId, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.JtpId, value); }
		}

		/// <summary> The RnkId property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrwseagullCmpTest</summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)CrwseagullCmpTestFieldIndex.Rowguid, false); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.Rowguid, value); }
		}

		/// <summary> The SccId property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String SccId
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.SccId, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SccId, value); }
		}

		/// <summary> The SctCancelled property of the Entity CrwseagullCmpTest</summary>
		public virtual Nullable<System.Boolean> SctCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrwseagullCmpTestFieldIndex.SctCancelled, false); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctCancelled, value); }
		}

		/// <summary> The SctComments property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String SctComments
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.SctComments, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctComments, value); }
		}

		/// <summary> The SctCreatedBy property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String SctCreatedBy
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.SctCreatedBy, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctCreatedBy, value); }
		}

		/// <summary> The SctCreatedOn property of the Entity CrwseagullCmpTest</summary>
		public virtual Nullable<System.DateTime> SctCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrwseagullCmpTestFieldIndex.SctCreatedOn, false); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctCreatedOn, value); }
		}

		/// <summary> The SctDate property of the Entity CrwseagullCmpTest</summary>
		public virtual System.DateTime SctDate
		{
			get { return (System.DateTime)GetValue((int)CrwseagullCmpTestFieldIndex.SctDate, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctDate, value); }
		}

		/// <summary> The SctId property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String SctId
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.SctId, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctId, value); }
		}

		/// <summary> The SctScore property of the Entity CrwseagullCmpTest</summary>
		public virtual Nullable<System.Decimal> SctScore
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrwseagullCmpTestFieldIndex.SctScore, false); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctScore, value); }
		}

		/// <summary> The SctUpdatedBy property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String SctUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.SctUpdatedBy, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctUpdatedBy, value); }
		}

		/// <summary> The SctUpdatedOn property of the Entity CrwseagullCmpTest</summary>
		public virtual Nullable<System.DateTime> SctUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrwseagullCmpTestFieldIndex.SctUpdatedOn, false); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.SctUpdatedOn, value); }
		}

		/// <summary> The StyId property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String StyId
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.StyId, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.StyId, value); }
		}

		/// <summary> The TestType property of the Entity CrwseagullCmpTest</summary>
		public virtual System.String TestType
		{
			get { return (System.String)GetValue((int)CrwseagullCmpTestFieldIndex.TestType, true); }
			set	{ SetValue((int)CrwseagullCmpTestFieldIndex.TestType, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association between the CrewPersonalDetailEntity and the CrwseagullCmpTestEntity</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			// During deserialization the sync is set up directly, without going through the
			// navigator setter. Outside deserialization, both sides of the relation and the FK
			// field are kept in step.
			set { if(this.IsDeserializing) { SetupSyncCrewPersonalDetail(value);} else {SetSingleRelatedEntityNavigator(value, "CrwseagullCmpTests", "CrewPersonalDetail", _crewPersonalDetail, true);} }
		}
		/// <summary>Represents the navigator which is mapped onto the association between the CrwseagullCategoryEntity and the CrwseagullCmpTestEntity</summary>
		[Browsable(false)]
		public virtual CrwseagullCategoryEntity CrwseagullCategory
		{
			get { return _crwseagullCategory; }
			set { if(this.IsDeserializing) { SetupSyncCrwseagullCategory(value);} else {SetSingleRelatedEntityNavigator(value, "CrwseagullCmpTests", "CrwseagullCategory", _crwseagullCategory, true);} }
		}

		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Returns the value of the LLBLGenProIsSubType field</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>
		/// Returns the entity type value of this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwseagullCmpTestEntity; }
		}

		/// <summary>
		/// Creates valiadtion rules for current entity
		/// </summary>
		private void CreateValidationRules()
		{
			// Rules are keyed by the field index name. ValidateThis uses that key as the field
			// name when it records an error and when it raises the change notification, so each
			// key must match the property name.
			_validationRules[CrwseagullCmpTestFieldIndex.SctScore.ToString()] = delegate
			{
				var msg = string.Empty;
				
				// The score is required for every test type except MandQ, including a null
				// TestType. A MandQ record may be saved with no score.
				if(this.TestType != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Crew.CrewReruitmentAssessmentType>(EvraTo.DataServices.Shared.Enumerations.Crew.CrewReruitmentAssessmentType.MandQ) && !this.SctScore.HasValue)
				{
					msg = "Resulting score cannot be blank.";
				}
				return msg;
			};

			// This rule is always empty and never produces an error. It only reserves a slot for
			// the SctDate field in the rule table.
			_validationRules[CrwseagullCmpTestFieldIndex.SctDate.ToString()] = delegate
			{
				var msg = string.Empty;
				return msg;
			};

			_validationRules[CrwseagullCmpTestFieldIndex.AskChartWork.ToString()] = delegate
			{
				var msg = string.Empty;
				
				if(this.CheckIsAskTest() && !this.AskChartWork.HasValue)
				{
					msg = "Chart work cannot be blank.";
				}
				return msg;
			};

			_validationRules[CrwseagullCmpTestFieldIndex.JtpId.ToString()] = delegate
			{
				var msg = string.Empty;
				
				if(this.CheckIsAskTest() && string.IsNullOrWhiteSpace(this.JtpId))
				{ 
					msg = "Job type cannot be blank.";
				}
				return msg;
			};
			
			_validationRules[CrwseagullCmpTestFieldIndex.AskPurTest.ToString()] = delegate
			{
				var msg = string.Empty;
				
				if(this.CheckIsAskTest() && !this.AskPurTest.HasValue)
				{
					msg = "Purpose of test cannot be blank.";
				}
				return msg;
			};

			_validationRules[CrwseagullCmpTestFieldIndex.SccId.ToString()] = delegate
			{
				var msg = string.Empty;
				
				if(this.CheckIsSeagullTest() && string.IsNullOrWhiteSpace(this.SccId))
				{
					msg = "Categorisation cannot be blank.";
				}
				return msg;
			};			
		}

		/// <summary>
		/// Creates rules for validating current entiy
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			CreateValidationRules();
		}

		/// <summary>
		/// Event which is raised when the object validation has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Determines whether the entity is valid or not
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// The event fires only when the value actually changes. Setting the same value
				// again raises nothing.
				if (_isValid == value)
				{
					return;
				}

				_isValid = value;

				if (null != ValidationChanged)
				{
					ValidationChanged.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Performs validation rules
		/// </summary>
		/// <returns>true if entity is valid; false if entity is invalid.</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, string.Empty, false);
					this.OnPropertyChanged(rule.Key);
					continue;
				}
				
				// A failing rule records its message against its field name and raises a change
				// notification for that field, so bound UI shows the error. A rule that now passes
				// clears the error that was set before.
				this.SetEntityFieldError(rule.Key, result, false);
				this.OnPropertyChanged(rule.Key);
			}

			// Validity is read from the recorded field errors, not from this pass's rule results.
			// A null or empty error collection counts as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the created / updated fields.
		/// </summary>
		private void  SetAuditFields()
		{
			var userContextSvc = ServiceLocator.Current.GetInstance<IContextUserService>();

			// The audit stamps rely only on field name suffixes. Any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is filled, whatever its prefix.
			foreach(var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, so a new record gets the same "now" value for both its
				// created and updated times.
				if(this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-fields keep their previous
						// value instead of being set to null.
						if (userContextSvc.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userContextSvc.GetCurrentUser().UserId;
						}
					}
					
					if(fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. It is read again for each
						// field, so CreatedOn and UpdatedOn can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
			
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(userContextSvc.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userContextSvc.GetCurrentUser().UserId;
					}
				}
				
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}			
			}
		}

		/// <summary>
		/// Means to bypass audit fields from being auto-populated
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Function to check executed before saving the enity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, the caller owns every created and updated value.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Validation runs after the audit fields are set, so an audit field is already filled
			// when a rule reads it. It also runs before the key is generated, so an invalid entity
			// never consumes a generated key. When a rule fails, the save is aborted by the
			// exception below and nothing is written.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// The per-field errors are joined, each on a new line, into the exception message.
				// The exception also carries this entity.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A key set by the caller, or one already loaded from the database, is
			// kept as it is.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier format. If it does not, the key stays null and the save
							// goes ahead without one.
							if(pkGenerator.IsEvraToStandardIdentifier(this))
							{
								// The generator is given this entity, so the generated key can
								// depend on its current field values.
								var id = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}	
						}	
					}
				}
			}
		}

		/// <summary>
		/// Sets the text to display if the function defined in _validationRules dictionary is not null 
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets callers record an error on a field from outside the rule table, and raises
			// the same change notification that the rules use.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        /// <summary>Member names class which is used by the predicate expression syntax extensions</summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewPersonalDetail</summary>
            public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
            /// <summary>Member name CrwseagullCategory</summary>
            public static readonly string CrwseagullCategory = "CrwseagullCategory";

        }
    }
}
