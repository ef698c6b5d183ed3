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
	/// <summary>
	/// Entity class which represents the entity 'NoonCommentCategoryReasons'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class NoonCommentCategoryReasonsEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity> _noonComments;
		private PosAttributeLookupEntity _posAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The static tables are filled once, before any instance exists. Every field has an empty
		/// entry, so looking up any mapped field name succeeds.
		/// </summary>
		static NoonCommentCategoryReasonsEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="NoonCommentCategoryReasonsEntity"/> class.</summary>
		public NoonCommentCategoryReasonsEntity() : base("NoonCommentCategoryReasonsEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="NoonCommentCategoryReasonsEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public NoonCommentCategoryReasonsEntity(IEntityFields2 fields) : base("NoonCommentCategoryReasonsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="NoonCommentCategoryReasonsEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this NoonCommentCategoryReasonsEntity</param>
		public NoonCommentCategoryReasonsEntity(IValidator validator) : base("NoonCommentCategoryReasonsEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="NoonCommentCategoryReasonsEntity"/> class.</summary>
		/// <param name="ncrId">PK value for NoonCommentCategoryReasons which data should be fetched into this NoonCommentCategoryReasons object</param>
		public NoonCommentCategoryReasonsEntity(System.String ncrId) : base("NoonCommentCategoryReasonsEntity")
		{
			InitClassEmpty(null, null);
			this.NcrId = ncrId;
		}

		/// <summary> Initializes a new instance of the <see cref="NoonCommentCategoryReasonsEntity"/> class.</summary>
		/// <param name="ncrId">PK value for NoonCommentCategoryReasons which data should be fetched into this NoonCommentCategoryReasons object</param>
		/// <param name="validator">The custom validator object for this NoonCommentCategoryReasonsEntity</param>
		public NoonCommentCategoryReasonsEntity(System.String ncrId, IValidator validator) : base("NoonCommentCategoryReasonsEntity")
		{
			InitClassEmpty(validator, null);
			this.NcrId = ncrId;
		}
		
		/// <summary> Protected constructor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected NoonCommentCategoryReasonsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast serialization mode the related entities are not read back from
			// SerializationInfo here. This branch must match the same check in GetObjectData, or
			// the reader looks for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_noonComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity>)info.GetValue("_noonComments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity>));
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup != null)
				{
					// The lookup restored from the stream is not wired through
					// SetupSyncPosAttributeLookup. Only the after-save handler is attached here,
					// and the rest of the link is rebuilt by FixupDeserialization.
					_posAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// FixupDeserialization runs only after both related members have been assigned.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Performs the desync setup when a FK field value is set to another value, updates PK fields as well.</summary>
		/// <param name="fieldIndex">Index of the field which is to be synchronized</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((NoonCommentCategoryReasonsFieldIndex)fieldIndex)
			{
				// Changing the category key breaks the link to the currently loaded lookup and
				// signals that lookup. The key field is not reset, so the new key value stays in
				// place.
				case NoonCommentCategoryReasonsFieldIndex.PlkIdNoonCommentCategory:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "NoonComments":
					// When prefetching, each fetched comment is added to the collection, while the
					// lookup replaces whatever was held before.
					this.NoonComments.Add((NoonCommentEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets all relations of this entity, with the specified relations.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>RelationCollection with the relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity, with the specified relations.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns>RelationCollection with the relations</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookup":
					relations.Add(NoonCommentCategoryReasonsEntity.Relations.PosAttributeLookupEntityUsingPlkIdNoonCommentCategory);
					break;
				case "NoonComments":
					relations.Add(NoonCommentCategoryReasonsEntity.Relations.NoonCommentEntityUsingNcrId);
					break;
				default:
					break;
			}
			return relations;
		}
		

		/// <summary>Checks for one way relations. If there are any active relations to related entities, or relations from related entities to this entity, this method returns true</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if there are pending one way relations, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count is always zero
					// and the answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">The related entity property to be set</param>
		/// <param name="fieldName">Name of field, which related entity has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "NoonComments":
					this.NoonComments.Add((NoonCommentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property.</summary>
		/// <param name="relatedEntity">The related entity property to be unset</param>
		/// <param name="fieldName">Name of field, which related entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					// When the lookup tells this entity to unlink, the category key field is
					// reset. The lookup is not signalled back, which prevents an endless loop of
					// unlink calls between the two sides.
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "NoonComments":
					this.PerformRelatedEntityRemoval(this.NoonComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity references, which point to this entity. Only 1:1 relations are examined.</summary>
		/// <returns>List with referencing entities, or an empty list if not applicable.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, referenced by this entity. (so where this entity has a FK to). Only 1:1 relations are examined</summary>
		/// <returns>List with referenced entities, or an empty list if not applicable</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a loaded lookup is returned. A record whose category key is set but whose
			// lookup was never fetched returns an empty list.
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with member entity collections, or an empty list if not applicable.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(NoonComments);
			return toReturn;
		}



		/// <summary> Stores the member data for serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or an entity that is marked for deletion, is written as
				// null. Once such an object is deserialized, _noonComments is null until the
				// NoonComments property is read again.
				info.AddValue("_noonComments", ((_noonComments!=null) && (_noonComments.Count>0) && !this.MarkedForDeletion)?_noonComments:null);
				// The lookup is left out of the stream when this entity is marked for deletion.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
			}

			base.GetObjectData(info, context);
		}

		#region Included Code

		#endregion
		
		/// <summary>
		/// Returns all relations the entity profiles on.
		/// </summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new NoonCommentCategoryReasonsRelations().GetAllRelations();
		}

		#region Custom Relation function Accessors

		/// <summary> Gets the IRelationPredicateBucket object to a related entity based on a relation specification, including an optional alias.</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNoonComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the key value at the moment of the call. On a new record that has no
			// key yet it matches comments whose NcrId is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(NoonCommentFields.NcrId, null, ComparisonOperator.Equal, this.NcrId));
			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object to a related entity based on a relation specification, including an optional alias.</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When the category key is null, the filter compares with null rather than matching
			// nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdNoonCommentCategory));
			return bucket;
		}

		#endregion

		#region Create / Clone logic

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(NoonCommentCategoryReasonsEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToEntityCollectionsQueuePreProcessing
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The collections must be enqueued and dequeued in the same order in AddTo, GetFrom
			// and CreateMemberEntityCollectionsQueue. The base class entries come first, then
			// _noonComments. Changing the order in one place only would give the wrong collection
			// to the wrong member.
			collectionsQueue.Enqueue(_noonComments);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToEntityCollectionsQueuePostProcessing
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetEntityCollectionsFromQueuePreProcessing
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_noonComments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity>)collectionsQueue.Dequeue();
			// __LLBLGENPRO_USER_CODE_REGION_START GetEntityCollectionsFromQueuePostProcessing
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether the entity has populated any of its related entities</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false; 
			// A collection that exists counts as populated even when it has no entries.
			toReturn = toReturn | (_noonComments != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the entity collections queue for the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The bit array which contains the required info; if a field is required for EQ inclusion it has the bit set.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityCollectionsQueuePreProcessing
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue for each collection, in the same position
			// as above. When the flag is false, a null entry keeps the queue aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NoonCommentEntityFactory))) : null);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityCollectionsQueuePostProcessing
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a dictionary of related entities, for relations which are marked as switch relations. Used for refetch switching support functionality</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("NoonComments", _noonComments);
			return toReturn;
		}
		#endregion

		#region Custom Persistence Code
		/// <summary>Gets called from within the constructor to initialize this entity instance</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#endregion

		#region Included Code

		#endregion

		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcrCreateddBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcrName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NcrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdNoonCommentCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticNoonCommentCategoryReasonsRelations.PosAttributeLookupEntityUsingPlkIdNoonCommentCategoryStatic, true, signalRelatedEntity, "NoonCommentCategoryReasons", resetFKFields, new int[] { (int)NoonCommentCategoryReasonsFieldIndex.PlkIdNoonCommentCategory } );
			// The field is cleared after the base class detaches the old lookup, because the base
			// call needs the current instance.
			_posAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same lookup again does nothing. Assigning a different one first
			// detaches the old lookup, signalling it and resetting the key, and only then attaches
			// the new one.
			if(_posAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticNoonCommentCategoryReasonsRelations.PosAttributeLookupEntityUsingPlkIdNoonCommentCategoryStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on an related entity, for referential integrity propagation</summary>
		private void OnPosAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{ 
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this NoonCommentCategoryReasonsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Only a null argument causes a
			// new, empty field set to be created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		

		/// <summary>Gets the relations of this entity with a type of _entityType, which represents a collection of entities, using a relation of many-to-one</summary>
		/// <returns>Collection of relations of the requested type</returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.NoonCommentCategoryReasonsRelations Relations
		{
			// Each read builds a new relations object, so changes made to one result are not seen
			// by later reads.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.NoonCommentCategoryReasonsRelations(); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary>Returns a prefetch path element which contains the relations to this entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathNoonComments
		{
			// The element is built from the first relation returned for "NoonComments". If that
			// relation name stops matching, indexing the empty list throws.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NoonCommentEntityFactory))), (IEntityRelation)GetRelationsForField("NoonComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NoonCommentCategoryReasonsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NoonCommentEntity, 0, null, null, null, null, "NoonComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		

		/// <summary>Returns a prefetch path element which contains the relations to this entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NoonCommentCategoryReasonsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>CustomProperties of this entity type. This is a hardcoded snapshot of all custom properties elements from the Solution/VSEditor of this project. It is not recommended to manipulate this retrieved
		/// custom properties collection, it's intented use is to provide full statistical information for third party tools.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return NoonCommentCategoryReasonsEntity.CustomProperties;}
		}

		/// <summary>FieldsCustomProperties of this entity type. This is a hardcoded snapshot of all fields custom properties from the Solution/VSEditor of this project. It is not recommended to manipulate this retrieved
		/// fields custom properties collection, it's intented use is to provide full statistical information for third party tools.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>FieldsCustomProperties of this entity type. This is a hardcoded snapshot of all fields custom properties from the Solution/VSEditor of this project. It is not recommended to manipulate this retrieved
		/// fields custom properties collection, it's intented use is to provide full statistical information for third party tools.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return NoonCommentCategoryReasonsEntity.FieldsCustomProperties;}
		}

		/// <summary>The NcrCreateddBy property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."NcrCreateddBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 3, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NcrCreateddBy
		{
			get { return (System.String)GetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrCreateddBy, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrCreateddBy, value); }
		}

		/// <summary>The NcrCreatedOn property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."NcrCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime NcrCreatedOn
		{
			// The column allows null but the property is a non-nullable DateTime. Reading a null
			// value may not give a meaningful date.
			get { return (System.DateTime)GetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrCreatedOn, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrCreatedOn, value); }
		}

		/// <summary>The NcrDeleted property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."NcrDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean NcrDeleted
		{
			get { return (System.Boolean)GetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrDeleted, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrDeleted, value); }
		}

		/// <summary>The NcrDescription property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."NcrDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String NcrDescription
		{
			get { return (System.String)GetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrDescription, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrDescription, value); }
		}

		/// <summary>The NcrId property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."NcrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String NcrId
		{
			get { return (System.String)GetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrId, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrId, value); }
		}

		/// <summary>The NcrName property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."NcrName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String NcrName
		{
			get { return (System.String)GetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrName, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrName, value); }
		}

		/// <summary>The NcrUpdatedBy property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."NcrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 3, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String NcrUpdatedBy
		{
			get { return (System.String)GetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrUpdatedBy, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrUpdatedBy, value); }
		}

		/// <summary>The NcrUpdatedOn property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."NcrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime NcrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrUpdatedOn, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.NcrUpdatedOn, value); }
		}

		/// <summary>The PlkIdNoonCommentCategory property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."PlkIdNoonCommentCategory".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PlkIdNoonCommentCategory
		{
			get { return (System.String)GetValue((int)NoonCommentCategoryReasonsFieldIndex.PlkIdNoonCommentCategory, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.PlkIdNoonCommentCategory, value); }
		}

		/// <summary>The Rowguid property of the Entity NoonCommentCategoryReasons<br/><br/></summary>
		/// <remarks>Mapped on  table field: "NoonCommentCategoryReasons"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)NoonCommentCategoryReasonsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)NoonCommentCategoryReasonsFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'NoonCommentEntity' which has to be handled as a collection. The contents of the collection depend on the parent fetch logic or reference settings.</summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(NoonCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity> NoonComments
		{
			// The collection is created the first time this property is read. Reading it therefore
			// makes _noonComments non-null, which changes the results of
			// HasPopulatedMemberEntityCollections and GetObjectData.
			get { return GetOrCreateEntityCollection<NoonCommentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NoonCommentEntityFactory>("NoonCommentCategoryReason", true, false, ref _noonComments);	}
		}
		

		/// <summary>Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be handled as a single instance. During deserialization of this entity, a call is made into a central store
		/// which enforces that the same instance of PosAttributeLookupEntity is used in the object graph.<br/><br/> The value of the related entity depends on the parent fetch logic or reference setting. In case this related
		/// entity property does not contain a value, most likely the related entity was not mapped onto a field in the entity, or the corresponding field contains a NULL value bit. This can be overruled by setting the SetEntityCorePropertyProtectedOnDefault(string,object)
		/// method to true, as this will overrule the protection on default behavior which is built into this entity for NULL bit fields.</summary>
		[System.ComponentModel.Browsable(false)]		
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				// During deserialization the lookup is attached directly. At other times the
				// navigator is used, so that this entity is also added to or removed from the
				// lookup's side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "NoonCommentCategoryReasons", "PosAttributeLookup", _posAttributeLookup, true);
				}
			}
		}
		/// <summary> Gets the inheritance hierarchy type of this entity type. </summary>
		/// <value>Always None.</value>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary> Gets a value indicating whether this instance is a subtype.</summary>
		/// <value>Always false.</value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary> Gets the type of the entity, represented as a value of an enum. This enum value is only useful when using one of the Llblgen Pro runtime frameworks, and points to a value in the enum
		/// EvraTo.DataServices.ShipSure.DAL.EntityType. If the entity isn't used with a Llblgen Pro runtime, the value returned is unspecified and can be an
		/// unexisting value in the EntityType enum.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NoonCommentCategoryReasonsEntity; }
		}
		
		/// <summary> Gets called when InitClassMembers is finished. Is used in stead of the default constructor, because the user can't influence the execution of the default constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// check entity validity and fire event
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when validity actually changes, so calling ValidateThis
				// again with the same result raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Use this method to run all the validation rules related to this entity
		/// The method will also result in error being returned from this.ErrorsPerField
		/// </summary>
		public bool ValidateThis()
		{
			// The rule dictionary starts empty in every constructor, and nothing in this type adds
			// to it. With no rules, this loop does nothing, and the result depends only on errors
			// already recorded on the entity.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				// A rule passes by returning null or an empty string. Any other text becomes the
				// error message for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// The change notification for the field lets bound views pick up the new error
					// message.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is decided by every error recorded on the entity, and not only by errors
			// from this pass. A field error set earlier, for example through
			// SetRelatedEntityFieldError, still makes the entity invalid even when every rule here
			// passes. A null error collection and an empty one both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Audit values are assigned by matching the ends of field names, so the columns must end
		/// in exactly "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn". The column
		/// NcrCreateddBy ends in "CreateddBy", so it never matches and is never filled in here.
		/// NcrCreatedOn, NcrUpdatedBy and NcrUpdatedOn do match.
		/// </summary>
		private void SetAuditFields()
		{
			// The service locator must be able to resolve the user service whenever auditing is
			// not bypassed, or this method throws before validation runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames = this.Fields.GetFieldNames();
			foreach (var field in fieldNames)
			{
				// The created values are set only on the first save of a new record. The updated
				// values, below, are set on every save, including the first one.
				if (IsNew)
				{
					// When the current user has no id, the existing value stays as it is rather
					// than being cleared. The user service is asked once for the check and again
					// for the value.
					if (field.EndsWith("CreatedBy")) { if (contextUserService.GetCurrentUser().UserId != null) { this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId; } }
					// DateTime.Now is local server time, not UTC. The SmallDateTime columns store
					// it only to the minute.
					if (field.EndsWith("CreatedOn")) { this.Fields[field].CurrentValue = DateTime.Now; }
				}

				// always update Updated values...
				if (field.EndsWith("UpdatedBy")) { if (contextUserService.GetCurrentUser().UserId != null) { this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId; } }
				if (field.EndsWith("UpdatedOn")) { this.Fields[field].CurrentValue = DateTime.Now; }
			}
		}

		/// <summary>
		/// toggle to bypass the auto auditing property
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves every audit field exactly as the caller set it,
			// for both new and existing records.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped. A rule that checks the Created
			// or Updated values therefore sees the values that will actually be saved.
			if (!ValidateThis())
			{
				var sbError = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var key in DataErrorInfoErrorsPerField)
					{
						sbError.Append(Environment.NewLine);
						sbError.Append(key.Value);
					}
				}
				// Saving stops here when any field error is recorded, and nothing is written. The
				// message puts each recorded error on its own line, so a save with two bad fields
				// lists two lines after the heading.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbError, this);
			}

			// A key is generated only when all of these hold: the record is new, the key is a
			// single string column, the key is still null, and the generator accepts this entity.
			// A key the caller has already assigned is never replaced. An empty string is not
			// null, so it is kept as well.
			if(IsNew)
			{
				if(PrimaryKeyFields.Count == 1)
				{
					if(PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through the service locator on each save
							// that needs a new key. A service locator must therefore be configured
							// before a new record with no key is saved.
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>
		/// Use this method to set an error on a field part of a related entity
		/// and raise notification, in order to push this error down to the UI.
		/// You do not need to call this method to run validation rules, as
		/// this entity base class automatically run all validation rules during save
		/// This can be called when you want to preempt the same field error from ValidateThis()
		/// </summary>
		/// <param name="fieldname">the field of a related entity</param>
		/// <param name="result">the error string</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error stays recorded until it is cleared, and it makes ValidateThis, and
			// therefore saving, fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		

		#region Included Code

		#endregion

		/// <summary>Contains the names of the relations this entity has.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";

 			/// <summary>Member name NoonComments</summary>
			public static readonly string NoonComments = "NoonComments";

		}
		

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
