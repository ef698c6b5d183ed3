namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Entity class which represents the entity 'RiskAssessmentGenericBookmark'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class RiskAssessmentGenericBookmarkEntity : CommonEntityBase
	{
		/// <summary>
		/// Rules are keyed by field name and run in ValidateThis; nothing in this class adds any,
		/// so only errors set elsewhere can fail a save.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Each related entity is held here and kept in step with its foreign key field (BklId,
		/// RagId, RghId) through the SetupSync and DesetupSync methods.
		/// </summary>
		private BookmarkLookupEntity _bookmarkLookup;
		private RiskAssessmentActivityEntity _riskAssessmentActivity;
		private RiskAssessmentGeneralHazardsEntity _riskAssessmentGeneralHazard;
		/// <summary>
		/// Filled once by the static constructor and shared by every instance, so changes made
		/// through the public getters affect all entities of this type.
		/// </summary>
		static Dictionary<string, string> _customProperties;
		static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>Initializes the <see cref="RiskAssessmentGenericBookmarkEntity"/> class.</summary>
		static RiskAssessmentGenericBookmarkEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public RiskAssessmentGenericBookmarkEntity():base("RiskAssessmentGenericBookmarkEntity")
		{
			// Fields are created here so that every property getter can index into them right
			// after construction.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RiskAssessmentGenericBookmarkEntity(IEntityFields2 fields):base("RiskAssessmentGenericBookmarkEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RiskAssessmentGenericBookmarkEntity</param>
		public RiskAssessmentGenericBookmarkEntity(IValidator validator):base("RiskAssessmentGenericBookmarkEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rgbId">PK value for RiskAssessmentGenericBookmark which data should be fetched into this RiskAssessmentGenericBookmark object</param>
		public RiskAssessmentGenericBookmarkEntity(System.String rgbId):base("RiskAssessmentGenericBookmarkEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; it loads no data by itself.
			this.RgbId = rgbId;
		}

		/// <summary> CTor</summary>
		/// <param name="rgbId">PK value for RiskAssessmentGenericBookmark which data should be fetched into this RiskAssessmentGenericBookmark object</param>
		/// <param name="validator">The custom validator object for this RiskAssessmentGenericBookmarkEntity</param>
		public RiskAssessmentGenericBookmarkEntity(System.String rgbId, IValidator validator):base("RiskAssessmentGenericBookmarkEntity")
		{
			InitClassEmpty(validator, null);
			this.RgbId = rgbId;
		}

		/// <summary> Private CTor, for agnostic persistence support only. Used by Dataprovider.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RiskAssessmentGenericBookmarkEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Deserialization skips field initializers, so the rules dictionary has to be created
			// again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are stored only when serialization is not in Fast mode, so reading
			// them back must use the same condition that GetObjectData uses to write them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_bookmarkLookup = (BookmarkLookupEntity)info.GetValue("_bookmarkLookup", typeof(BookmarkLookupEntity));
				if(_bookmarkLookup!=null)
				{
					// The AfterSave hook is not carried through serialization, so it is attached
					// again to each restored related entity.
					_bookmarkLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)info.GetValue("_riskAssessmentActivity", typeof(RiskAssessmentActivityEntity));
				if(_riskAssessmentActivity!=null)
				{
					_riskAssessmentActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)info.GetValue("_riskAssessmentGeneralHazard", typeof(RiskAssessmentGeneralHazardsEntity));
				if(_riskAssessmentGeneralHazard!=null)
				{
					_riskAssessmentGeneralHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Called only after all three related entities are restored, so the fixup sees the
				// full graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the related entity it points to
			// becomes stale. It is detached without resetting the FK, so the new value is kept.
			switch((RiskAssessmentGenericBookmarkFieldIndex)fieldIndex)
			{
				case RiskAssessmentGenericBookmarkFieldIndex.BklId:
					DesetupSyncBookmarkLookup(true, false);
					break;
				case RiskAssessmentGenericBookmarkFieldIndex.RagId:
					DesetupSyncRiskAssessmentActivity(true, false);
					break;
				case RiskAssessmentGenericBookmarkFieldIndex.RghId:
					DesetupSyncRiskAssessmentGeneralHazard(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case labels must match the names in MemberNames and GetRelationsForField. Any
			// other name goes to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "BookmarkLookup":
					this.BookmarkLookup = (BookmarkLookupEntity)entity;
					break;
				case "RiskAssessmentActivity":
					this.RiskAssessmentActivity = (RiskAssessmentActivityEntity)entity;
					break;
				case "RiskAssessmentGeneralHazard":
					this.RiskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Gets a list with related entities which have a m:1 relation with this entity</summary>
		/// <param name="fieldName">Name of the field for which relations have to be retrieved</param>
		/// <returns>List with entities related with this entity. Empty list if no multi related entities</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RiskAssessmentGenericBookmarkEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets a list with related entities which have a m:1 relation with this entity</summary>
		/// <param name="fieldName">Name of the field for which relations have to be retrieved</param>
		/// <returns>List with entities related with this entity. Empty list if no multi related entities</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name returns an empty collection. The PrefetchPath getters index
			// [0], so passing them a name not listed here would throw.
			switch(fieldName)
			{
				case "BookmarkLookup":
					toReturn.Add(RiskAssessmentGenericBookmarkEntity.Relations.BookmarkLookupEntityUsingBklId);
					break;
				case "RiskAssessmentActivity":
					toReturn.Add(RiskAssessmentGenericBookmarkEntity.Relations.RiskAssessmentActivityEntityUsingRagId);
					break;
				case "RiskAssessmentGeneralHazard":
					toReturn.Add(RiskAssessmentGenericBookmarkEntity.Relations.RiskAssessmentGeneralHazardsEntityUsingRghId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks a one way relation type: if it is one on these properties of RelationTypes
		/// in the list (one-many, one-one) true is returned</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if property is one way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist, so the switch only falls through and the base class
			// decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Called by the framework when a relation is set from the other side, so it wires up
			// the sync without going through the navigator property.
			switch(fieldName)
			{
				case "BookmarkLookup":
					SetupSyncBookmarkLookup(relatedEntity);
					break;
				case "RiskAssessmentActivity":
					SetupSyncRiskAssessmentActivity(relatedEntity);
					break;
				case "RiskAssessmentGeneralHazard":
					SetupSyncRiskAssessmentGeneralHazard(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's ManyToOne relation removal handler</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unlinking resets the FK field and does not signal the related entity, because the
			// removal started on that side.
			switch(fieldName)
			{
				case "BookmarkLookup":
					DesetupSyncBookmarkLookup(false, true);
					break;
				case "RiskAssessmentActivity":
					DesetupSyncRiskAssessmentActivity(false, true);
					break;
				case "RiskAssessmentGeneralHazard":
					DesetupSyncRiskAssessmentGeneralHazard(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all related entities which depend on this entity. This entity has none.</summary>
		/// <returns>
		/// An empty list
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is on the many side of all its relations, so no other entity depends on
			// it.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all related entities, stored in this entity as a m:1 relation, which this entity depends on.
		/// </summary>
		/// <returns>
		/// List with the set related BookmarkLookup, RiskAssessmentActivity and RiskAssessmentGeneralHazard entities.
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Returns the parents that are set, so they can be saved before this entity and their
			// keys copied into the FK fields.
			var toReturn = new List<IEntity2>();
			if(_bookmarkLookup!=null)
			{
				toReturn.Add(_bookmarkLookup);
			}
			if(_riskAssessmentActivity!=null)
			{
				toReturn.Add(_riskAssessmentActivity);
			}
			if(_riskAssessmentGeneralHazard!=null)
			{
				toReturn.Add(_riskAssessmentGeneralHazard);
			}
			return toReturn;
		}


	
		/// <summary>Gets a list of all entity collections stored as member collections in this entity. This entity has none.</summary>
		/// <returns>
		/// An empty list
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs serialization functionality. Is called by implementor of ISerializable: GetObjectData. This method
		/// performs the actual serialization of this object.</summary>
		/// <param name="info">SerializationInfo to write serialized data of this object to</param>
		/// <param name="context">Context for serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// deleted entities do not carry their relation graph through serialization.
				info.AddValue("_bookmarkLookup", (!this.MarkedForDeletion?_bookmarkLookup:null));
				info.AddValue("_riskAssessmentActivity", (!this.MarkedForDeletion?_riskAssessmentActivity:null));
				info.AddValue("_riskAssessmentGeneralHazard", (!this.MarkedForDeletion?_riskAssessmentGeneralHazard:null));
			}

			base.GetObjectData(info, context);
		}



		/// <summary> Gets a list of all Relations objects that define the relationships with other elements in the model.</summary>
		/// <returns>A list of all Relations in the model.</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new RiskAssessmentGenericBookmarkRelations().GetAllRelations();
		}
		
		#region Custom Property Hashtable Setup


		/// <summary> Fills the custom properties hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so looking up any field name listed below
			// never fails. A new field added to the entity needs its own entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BklId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgbDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RghId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

	
		/// <summary>
		/// Performs the de-setup part for the related entity 'BookmarkLookup'. When true, signals the entity to remove the
		/// relation as well.
		/// </summary>
		private void DesetupSyncBookmarkLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK index tells the framework which field to clear when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _bookmarkLookup, new PropertyChangedEventHandler( OnBookmarkLookupPropertyChanged ), "BookmarkLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentGenericBookmarkRelations.BookmarkLookupEntityUsingBklIdStatic, true, signalRelatedEntity, "RiskAssessmentGenericBookmarks", resetFKFields, new int[] { (int)RiskAssessmentGenericBookmarkFieldIndex.BklId } ); 
			// The field is cleared even when _bookmarkLookup was already null, so it is always
			// null after this call.
			_bookmarkLookup = null;
		}

		/// <summary> setups the sync logic for member _bookmarkLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBookmarkLookup(IEntityCore relatedEntity)
		{
			// Reference comparison. Setting the same instance again does nothing, which avoids
			// unhooking and rehooking the events.
			if(_bookmarkLookup!=relatedEntity)
			{		
				// The old entity is detached and its FK reset before the new one is attached.
				// Without this, the old entity would keep this entity in its
				// RiskAssessmentGenericBookmarks collection.
				DesetupSyncBookmarkLookup(true, true);
				_bookmarkLookup = (BookmarkLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _bookmarkLookup, new PropertyChangedEventHandler( OnBookmarkLookupPropertyChanged ), "BookmarkLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentGenericBookmarkRelations.BookmarkLookupEntityUsingBklIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the related BookmarkLookup (_bookmarkLookup) entity which are caused by a (sub)property change of that entity</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments</param>
		private void OnBookmarkLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Performs the de-setup part for the related entity 'RiskAssessmentActivity'. When true, signals the entity to remove the
		/// relation as well.
		/// </summary>
		private void DesetupSyncRiskAssessmentActivity(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentGenericBookmarkRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, signalRelatedEntity, "RiskAssessmentGenericBookmarks", resetFKFields, new int[] { (int)RiskAssessmentGenericBookmarkFieldIndex.RagId } ); 
			_riskAssessmentActivity = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentActivity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRiskAssessmentActivity(IEntityCore relatedEntity)
		{
			// Same rule as for BookmarkLookup: reassigning the same instance does nothing.
			if(_riskAssessmentActivity!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentActivity(true, true);
				_riskAssessmentActivity = (RiskAssessmentActivityEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentActivity, new PropertyChangedEventHandler( OnRiskAssessmentActivityPropertyChanged ), "RiskAssessmentActivity", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentGenericBookmarkRelations.RiskAssessmentActivityEntityUsingRagIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the related RiskAssessmentActivity (_riskAssessmentActivity) entity which are caused by a (sub)property change of that entity</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments</param>
		private void OnRiskAssessmentActivityPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Performs the de-setup part for the related entity 'RiskAssessmentGeneralHazard'. When true, signals the entity to remove the
		/// relation as well.
		/// </summary>
		private void DesetupSyncRiskAssessmentGeneralHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentGenericBookmarkRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, signalRelatedEntity, "RiskAssessmentGenericBookmarks", resetFKFields, new int[] { (int)RiskAssessmentGenericBookmarkFieldIndex.RghId } ); 
			_riskAssessmentGeneralHazard = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentGeneralHazard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncRiskAssessmentGeneralHazard(IEntityCore relatedEntity)
		{
			// Same rule as for BookmarkLookup: reassigning the same instance does nothing.
			if(_riskAssessmentGeneralHazard!=relatedEntity)
			{		
				DesetupSyncRiskAssessmentGeneralHazard(true, true);
				_riskAssessmentGeneralHazard = (RiskAssessmentGeneralHazardsEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _riskAssessmentGeneralHazard, new PropertyChangedEventHandler( OnRiskAssessmentGeneralHazardPropertyChanged ), "RiskAssessmentGeneralHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRiskAssessmentGenericBookmarkRelations.RiskAssessmentGeneralHazardsEntityUsingRghIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the related RiskAssessmentGeneralHazard (_riskAssessmentGeneralHazard) entity which are caused by a (sub)property change of that entity</summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">Event arguments</param>
		private void OnRiskAssessmentGeneralHazardPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes this entity.</summary>
		/// <param name="validator">The validator object for this RiskAssessmentGenericBookmarkEntity</param>
		/// <param name="fields">The fields object to set as the Fields property.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because dependency injection and
			// the init hooks may read them.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains an IRelationPredicateExpression which can be used in e.g. a FetchEntityCollection() call.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoBookmarkLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current BklId value. If BklId is null, the comparison is with
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BookmarkLookupFields.BklId, null, ComparisonOperator.Equal, this.BklId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains an IRelationPredicateExpression which can be used in e.g. a FetchEntityCollection() call.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentActivity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentActivityFields.RagId, null, ComparisonOperator.Equal, this.RagId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains an IRelationPredicateExpression which can be used in e.g. a FetchEntityCollection() call.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRiskAssessmentGeneralHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RiskAssessmentGeneralHazardsFields.RghId, null, ComparisonOperator.Equal, this.RghId));
			return bucket;
		}




		/// <summary>Creates the entity factory for this type of entity.</summary>
		/// <returns>The factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGenericBookmarkEntityFactory));
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		/// <summary>Adds the CollectionsQueue items used for save actions of related entities to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the CollectionsQueue items used for save actions of related entities from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets a value indicating whether this entity has populated member entity collections where the entities of the collection are not saved (so are 'new')</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the CollectionsQueue items for related entities which have to be saved.</summary>
		/// <param name="collectionsQueue">The queue to save to.</param>
		/// <param name="requiredQueue">The also queued collection of boolean instances whether the collection of a particular schedul item is required to be saved.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary>Gets the data of the current object (not containing Fields already mapped to properties) and returns it
		/// in a dictionary to be used by the serializer.</summary>
		/// <returns>Name-Value pair of data which couldn't be serialized otherwise.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("BookmarkLookup", _bookmarkLookup);
			toReturn.Add("RiskAssessmentActivity", _riskAssessmentActivity);
			toReturn.Add("RiskAssessmentGeneralHazard", _riskAssessmentGeneralHazard);
			return toReturn;
		}
			
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RiskAssessmentGenericBookmarkRelations Relations
		{
			get	{ return new RiskAssessmentGenericBookmarkRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'BookmarkLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathBookmarkLookup
		{
			get
			{
				// The 0 and the nulls pass no limit, sort, filter or exclusion, so every related
				// row is fetched. The relation comes from GetRelationsForField, so this name must
				// match its case label.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BookmarkLookupEntityFactory))), (IEntityRelation)GetRelationsForField("BookmarkLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGenericBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BookmarkLookupEntity, 0, null, null, null, null, "BookmarkLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'RiskAssessmentActivity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentActivity
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentActivityEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentActivity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGenericBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentActivityEntity, 0, null, null, null, null, "RiskAssessmentActivity", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'RiskAssessmentGeneralHazards' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRiskAssessmentGeneralHazard
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentGeneralHazardsEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentGeneralHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGenericBookmarkEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentGeneralHazardsEntity, 0, null, null, null, null, "RiskAssessmentGeneralHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The BklId property of the Entity RiskAssessmentGenericBookmark</summary>
		public virtual System.String BklId
		{
			get { return (System.String)GetValue((int)RiskAssessmentGenericBookmarkFieldIndex.BklId, true); }
			set	{ SetValue((int)RiskAssessmentGenericBookmarkFieldIndex.BklId, value); }
		}

		/// <summary> The RagId property of the Entity RiskAssessmentGenericBookmark</summary>
		public virtual System.String RagId
		{
			get { return (System.String)GetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RagId, true); }
			set	{ SetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RagId, value); }
		}

		/// <summary> The RgbDeleted property of the Entity RiskAssessmentGenericBookmark</summary>
		public virtual Nullable<System.Boolean> RgbDeleted
		{
			// Unlike the other getters, this passes false, so an unset RgbDeleted comes back as
			// null instead of a default value.
			get { return (Nullable<System.Boolean>)GetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RgbDeleted, false); }
			set	{ SetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RgbDeleted, value); }
		}

		/// <summary> The RgbId property of the Entity RiskAssessmentGenericBookmark</summary>
		public virtual System.String RgbId
		{
			get { return (System.String)GetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RgbId, true); }
			set	{ SetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RgbId, value); }
		}

		/// <summary> The RgbUpdatedBy property of the Entity RiskAssessmentGenericBookmark</summary>
		public virtual System.String RgbUpdatedBy
		{
			get { return (System.String)GetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RgbUpdatedBy, true); }
			set	{ SetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RgbUpdatedBy, value); }
		}

		/// <summary> The RgbUpdatedOn property of the Entity RiskAssessmentGenericBookmark</summary>
		public virtual System.DateTime RgbUpdatedOn
		{
			// Cast to a non-nullable DateTime. This getter relies on the field always holding a
			// value when it is read.
			get { return (System.DateTime)GetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RgbUpdatedOn, true); }
			set	{ SetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RgbUpdatedOn, value); }
		}

		/// <summary> The RghId property of the Entity RiskAssessmentGenericBookmark</summary>
		public virtual System.String RghId
		{
			get { return (System.String)GetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RghId, true); }
			set	{ SetValue((int)RiskAssessmentGenericBookmarkFieldIndex.RghId, value); }
		}

		/// <summary> The Rowguid property of the Entity RiskAssessmentGenericBookmark</summary>
		public virtual System.Guid Rowguid
		{
			// Cast to a non-nullable Guid. This getter relies on the field always holding a value
			// when it is read.
			get { return (System.Guid)GetValue((int)RiskAssessmentGenericBookmarkFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RiskAssessmentGenericBookmarkFieldIndex.Rowguid, value); }
		}
	}
}
