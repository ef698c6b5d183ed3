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
	/// <summary>
	/// Entity class which represents the entity 'EnvmanlogbookDistanceRule'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class EnvmanlogbookDistanceRuleEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> _envmanSewagerecords;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup1;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region StaticConstructor
		static EnvmanlogbookDistanceRuleEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
				
		/// <summary> CTor</summary>
		/// <remarks>
		/// Clients of this data access framework should not use this constructor. It's available so that Dependency Injection frameworks / ObjectBuilders can construct instances of this Entity Type.
		/// </remarks>
		public EnvmanlogbookDistanceRuleEntity(): base("EnvmanlogbookDistanceRuleEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for by prefetch path logic.</remarks>
		public EnvmanlogbookDistanceRuleEntity(IEntityFields2 fields): base("EnvmanlogbookDistanceRuleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EnvmanlogbookDistanceRuleEntity</param>
		public EnvmanlogbookDistanceRuleEntity(IValidator validator): base("EnvmanlogbookDistanceRuleEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="elrId">PK value for EnvmanlogbookDistanceRule which data should be fetched into this EnvmanlogbookDistanceRule object</param>
		public EnvmanlogbookDistanceRuleEntity(System.String elrId): base("EnvmanlogbookDistanceRuleEntity")
		{
			InitClassEmpty(null, null);
			this.ElrId = elrId;
		}

		/// <summary> CTor</summary>
		/// <param name="elrId">PK value for EnvmanlogbookDistanceRule which data should be fetched into this EnvmanlogbookDistanceRule object</param>
		/// <param name="validator">The custom validator object for this EnvmanlogbookDistanceRuleEntity</param>
		public EnvmanlogbookDistanceRuleEntity(System.String elrId, IValidator validator): base("EnvmanlogbookDistanceRuleEntity")
		{
			InitClassEmpty(validator, null);
			this.ElrId = elrId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanlogbookDistanceRuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{				
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)info.GetValue("_envmanSewagerecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>));
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup1 = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup1", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup1!=null)
				{
					_envmanAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		



		/// <summary>Performs the desync setup when a FK field changes value. It will update the relation object references to reflect
		/// the new value of the FK field.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EnvmanlogbookDistanceRuleFieldIndex)fieldIndex)
			{
				case EnvmanlogbookDistanceRuleFieldIndex.EalId:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case EnvmanlogbookDistanceRuleFieldIndex.EalIdRule:
					DesetupSyncEnvmanAttributeLookup1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookup1":
					this.EnvmanAttributeLookup1 = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanSewagerecords":
					this.EnvmanSewagerecords.Add((EnvmanSewagerecordEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection associated with a field which represents an FK to another entity. The relationcollection will contain The relation(s) of this
		/// entity to the entity related to it by means of the field specified using the fieldName parameter.</summary>
		/// <param name="fieldName">Name of field for which the relations have to be obtained.</param>
		/// <remarks>Used for relation navigation by field.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection associated with a field which represents an FK to another entity. The relationcollection will contain The relation(s) of this
		/// entity to the entity related to it by means of the field specified using the fieldName parameter.</summary>
		/// <param name="fieldName">Name of field for which the relations have to be obtained.</param>
		/// <remarks>Used for relation navigation by field.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();		

			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					relations.Add(EnvmanlogbookDistanceRuleEntity.Relations.EnvmanAttributeLookupEntityUsingEalId);
					break;
				case "EnvmanAttributeLookup1":
					relations.Add(EnvmanlogbookDistanceRuleEntity.Relations.EnvmanAttributeLookupEntityUsingEalIdRule);
					break;
				case "EnvmanSewagerecords":
					relations.Add(EnvmanlogbookDistanceRuleEntity.Relations.EnvmanSewagerecordEntityUsingElrId);
					break;
				default:
					break;
			}
			return relations;
		}
		/// <summary>Determines whether the entity has a one-way relation set with the entity referenced by the property with the name specified.</summary>
		/// <param name="propertyName">Name of the property which references the entity for which the one-way relation is to be tested.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanAttributeLookup1":
					SetupSyncEnvmanAttributeLookup1(relatedEntity);
					break;
				case "EnvmanSewagerecords":
					this.EnvmanSewagerecords.Add((EnvmanSewagerecordEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property referenced by the 0..1 side of a 1:1 or 1:N relation which type is the entity specified. If the property is a collection, 
		/// it will remove the entity specified to that collection. If it's 1:1 related to this entity, it will also set the property on this entity to null / remove the entity from its related
		/// collection and clear the referenced entity's PK.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Fieldname with which the relation was set.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal to the related entity if it's many-to-one so that it can set its reference correctly.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanAttributeLookup1":
					DesetupSyncEnvmanAttributeLookup1(false, true);
					break;
				case "EnvmanSewagerecords":
					base.PerformRelatedEntityRemoval(this.EnvmanSewagerecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of IEntity2 instances which are the entities related to this entity via a relation where this entity is the depending entity (so via a relation where this
		/// entity references another entity). The returned collection contains instances of type 'IEntity2'.</summary>
		/// <remarks>It can be used to perform semantic delete queries.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of IEntity2 instances which are the entities related to this entity via a relation where this entity is the referenced entity (so via a 
		/// relation where this entity references another entity). The returned collection contains instances of type 'EntityBase'.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAttributeLookup !=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_envmanAttributeLookup1 !=null)
			{
				toReturn.Add(_envmanAttributeLookup1);
			}
			return toReturn;
		}

		/// <summary>Gets the collections of type IEntityCollection2 which are 1:1 or 1:m sibling entity collections which store entities which are directly related to 
		/// this entity. These sibling collections can then be checked for updated/deleted entities when the graph is saved, performing 
		/// recursive saves when needed.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanSewagerecords);
			return toReturn;
		}


#if !CF
		/// <summary>Serializes the related entities of this entity.</summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				info.AddValue("_envmanSewagerecords", ((_envmanSewagerecords!=null) && (_envmanSewagerecords.Count>0) && !this.MarkedForDeletion)?_envmanSewagerecords:null);
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_envmanAttributeLookup1", (!this.MarkedForDeletion?_envmanAttributeLookup1:null));
			}
			base.GetObjectData (info, context);
		}
#endif

		/// <summary>Returns the List of EntityRelation objects available for this entity and its subtypes, so it exposes all the relations
		/// of this type and the subtypes of this type.</summary>
		/// <returns>List with all EntityRelation objects which apply to this entity and its subtypes</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanlogbookDistanceRuleRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves all related entities of type 'EnvmanSewagerecordEntity' using a relation of type '1:n'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanSewagerecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.ElrId, null, ComparisonOperator.Equal, this.ElrId));

			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'EnvmanAttributeLookupEntity' using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalId));

			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'EnvmanAttributeLookupEntity' using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used to query for related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdRule));

			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type, and if applicable, instances of subtypes of this entity's type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanlogbookDistanceRuleEntityFactory));
		}


		#region Custom Entity code

		/// <summary> Adds the member collections of derived entities which are stored by this entity (= the entity who's IsDerived is true) to the collectionsQueue, so the member collections
		/// of type IEntityCollection2 of derived entities are added to the queue. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Only used by Prefetch Path logic.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_envmanSewagerecords);
		}

		/// <summary> Gets the member collections queue from the InheritanceInfoProvider queue. These member collections belong to derived entities, which are
		/// stored in this entity (because they have an FK to this entity). </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Only used by Prefetch Path logic.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_envmanSewagerecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this entity instance has any populated member which holds onto a collection of related entities (so not just whether a member field is set, but whether
		/// or not it holds entities.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= _envmanSewagerecords != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections of derived entities stored by this entity. </summary>
		/// <param name="collectionsQueue">The queue containing the collections.</param>
		/// <param name="requiredQueue">The required queue.
		/// Contains per collection in collectionsQueue a boolean which indicates if the collection is required. This is important in Plurar TargetPerEntity scenarios.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanSewagerecordEntityFactory))) : null);
		}

		/// <summary> Gets a dictionary with the current related data of this entity for the fields held in this entity. Is used for inheritance related logic. </summary>
		/// <returns>Dictionary with fieldname - value combinations to be used for creating entities 
		/// in a multi-entity-in-single-table scenario. The dictionary holds the current related values, not the FK field
		/// values for fetched related entities. </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("EnvmanAttributeLookup1", _envmanAttributeLookup1);
			toReturn.Add("EnvmanSewagerecords", _envmanSewagerecords);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
				
		
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdRule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrMinDistanceFromLand", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ElrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgtId", fieldHashtable);
		}


		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanlogbookDistanceRuleRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, signalRelatedEntity, "EnvmanlogbookDistanceRules", resetFKFields, new int[] { (int)EnvmanlogbookDistanceRuleFieldIndex.EalId } );
			_envmanAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type EnvmanAttributeLookupEntity</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanlogbookDistanceRuleRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, new string[] { } );
			}
		}


		/// <summary>Handles property changed events of related entity. Is used to reflect PK changes in set FK fields.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _envmanAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_envmanAttributeLookup1, new PropertyChangedEventHandler( OnEnvmanAttributeLookup1PropertyChanged ), "EnvmanAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanlogbookDistanceRuleRelations.EnvmanAttributeLookupEntityUsingEalIdRuleStatic, true, signalRelatedEntity, "EnvmanlogbookDistanceRules1", resetFKFields, new int[] { (int)EnvmanlogbookDistanceRuleFieldIndex.EalIdRule } );
			_envmanAttributeLookup1 = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type EnvmanAttributeLookupEntity</param>
		private void SetupSyncEnvmanAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup1!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup1(true, true);
				_envmanAttributeLookup1 = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup1, new PropertyChangedEventHandler( OnEnvmanAttributeLookup1PropertyChanged ), "EnvmanAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanlogbookDistanceRuleRelations.EnvmanAttributeLookupEntityUsingEalIdRuleStatic, true, new string[] { } );
			}
		}


		/// <summary>Handles property changed events of related entity. Is used to reflect PK changes in set FK fields.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args</param>
		private void OnEnvmanAttributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this EnvmanlogbookDistanceRuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		#endregion
		

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanlogbookDistanceRuleRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanlogbookDistanceRuleRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used by a datareader to automatically create for each encountered entity a new instance
		/// of entity class EnvmanSewagerecordEntity, using the relationship path specified.</summary>
		/// <remarks>
		/// This method is used by other entity classes in this model which have a direct or indirect relation to this entity type, to prefetch this entity type.<br/>
		/// With these paths it's possible to make one database query fetch the entire graph.
		/// </remarks>
		public static IPrefetchPathElement2 PrefetchPathEnvmanSewagerecords
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))), GetRelationsForField("EnvmanSewagerecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanlogbookDistanceRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, 0, null, null, null, null, "EnvmanSewagerecords", RelationType.OneToMany); }
		}
		
		/// <summary> Returns a prefetch path element which can be used by a datareader to automatically create for each encountered entity a new instance
		/// of entity class EnvmanAttributeLookupEntity, using the relationship path specified.</summary>
		/// <remarks>
		/// This method is used by other entity classes in this model which have a direct or indirect relation to this entity type, to prefetch this entity type.<br/>
		/// With these paths it's possible to make one database query fetch the entire graph.
		/// </remarks>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory))), GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanlogbookDistanceRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", RelationType.ManyToOne); }
		}
		
		/// <summary> Returns a prefetch path element which can be used by a datareader to automatically create for each encountered entity a new instance
		/// of entity class EnvmanAttributeLookupEntity, using the relationship path specified.</summary>
		/// <remarks>
		/// This method is used by other entity classes in this model which have a direct or indirect relation to this entity type, to prefetch this entity type.<br/>
		/// With these paths it's possible to make one database query fetch the entire graph.
		/// </remarks>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory))), GetRelationsForField("EnvmanAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanlogbookDistanceRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup1", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the field EalId<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.EalId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.EalId, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.EalId, value); }
		}

		/// <summary> Gets / sets the value of the field EalIdRule<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.EalIdRule"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String EalIdRule
		{
			get { return (System.String)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.EalIdRule, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.EalIdRule, value); }
		}

		/// <summary> Gets / sets the value of the field ElrCreatedBy<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.ElrCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String ElrCreatedBy
		{
			get { return (System.String)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrCreatedBy, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the field ElrCreatedOn<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.ElrCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime ElrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrCreatedOn, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the field ElrDeleted<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.ElrDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean ElrDeleted
		{
			get { return (System.Boolean)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrDeleted, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrDeleted, value); }
		}

		/// <summary> Gets / sets the value of the field ElrDescription<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.ElrDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 510.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String ElrDescription
		{
			get { return (System.String)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrDescription, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrDescription, value); }
		}

		/// <summary> Gets / sets the value of the field ElrId<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.ElrId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String ElrId
		{
			get { return (System.String)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrId, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrId, value); }
		}

		/// <summary> Gets / sets the value of the field ElrMinDistanceFromLand<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.ElrMinDistanceFromLand"<br/>Table field type characteristics (type, precision, scale, length): Numeric, 18, 8, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Decimal> ElrMinDistanceFromLand
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrMinDistanceFromLand, false); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrMinDistanceFromLand, value); }
		}

		/// <summary> Gets / sets the value of the field ElrUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.ElrUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String ElrUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrUpdatedBy, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the field ElrUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.ElrUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime ElrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrUpdatedOn, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.ElrUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the field EntId<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.EntId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String EntId
		{
			get { return (System.String)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.EntId, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.EntId, value); }
		}

		/// <summary> Gets / sets the value of the field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the field VgtId<br/><br/></summary>
		/// <remarks>Mapped on   field: "EnvmanlogbookDistanceRule.VgtId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String VgtId
		{
			get { return (System.String)GetValue((int)EnvmanlogbookDistanceRuleFieldIndex.VgtId, true); }
			set	{ SetValue((int)EnvmanlogbookDistanceRuleFieldIndex.VgtId, value); }
		}

		/// <summary> Gets the EnvmanSewagerecords collection. Will return the collection with the related entities. If the collection wasn't available, if will be lazy loaded using the related factory
		/// and relations set on this entity for EnvmanSewagerecords.</summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanSewagerecordEntity> EnvmanSewagerecords
		{
			get { return GetOrCreateEntityCollection<EnvmanSewagerecordEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory>("EnvmanlogbookDistanceRule", true, false, ref _envmanSewagerecords); }
		}

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanlogbookDistanceRules", "EnvmanAttributeLookup", _envmanAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup1
		{
			get { return _envmanAttributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanlogbookDistanceRules1", "EnvmanAttributeLookup1", _envmanAttributeLookup1, true); 
				}
			}
		}



		/// <summary> Returns the type of hierarchy this entity is in: it's either an entity which has subtypes (HierarchyRoot), an entity which
		/// is a subtype of some other entity (HierarchyLeaf), an entity which has subtypes but is also a subtype (HierarchyIntermediate) or
		/// it's not in any hierarchy (None)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the entity type value of this entity. This property is used for serialization of this entity to XML.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanlogbookDistanceRuleEntity; }
		}

		#region Included code

		/// <summary> Called when a new entity of this type is initialized. In an override you can set default values etc.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		
		}

		#endregion


		public event System.EventHandler ValidationChanged;
		
		private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid;}
			set
			{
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
		
		/// <summary> Create a Dictionary of string/func'string'  representating 
		/// each validation rule required for this Entity 
		/// </summary>
		
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
		
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
   			return IsValidEntity;
		
		}


		/// <summary>
		///  Set Audit fields automatically 
		/// </summary>
		private void SetAuditFields()
		{
			
			var ctxUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var i in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
						if(i.EndsWith("CreatedBy"))
						{
                            if (ctxUser.GetCurrentUser().UserId != null)
                            {
                                this.Fields[i].CurrentValue = ctxUser.GetCurrentUser().UserId;
                            }
						}

						if (i.EndsWith("CreatedOn"))
						{

							this.Fields[i].CurrentValue = DateTime.Now;
						}
				}

				if (i.EndsWith("UpdatedBy"))
				{
					if (ctxUser.GetCurrentUser().UserId != null)
					{
						this.Fields[i].CurrentValue = ctxUser.GetCurrentUser().UserId;
					}
				}

				if (i.EndsWith("UpdatedOn"))
				{
			
					this.Fields[i].CurrentValue = DateTime.Now; 
				}

					  
		}
		}
		
		/// <summary>
		/// This Property determines whether auditing field will be automatically populated with user info 
		/// and system date or you choose override it. For instance during a Data Migration inteded not only
		/// to migrate table data but also auditing data
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
        /// <summary>
		/// All Validation to perform before Saving the Entity 
		/// </summary>
        protected override void OnBeforeEntitySave()
        {
		    base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			

           if (!ValidateThis())
            {
               var validationMessage = new StringBuilder();
               if (this.DataErrorInfoErrorsPerField != null)
               {
                   foreach (var item in this.DataErrorInfoErrorsPerField)
                   {
                       validationMessage.Append(Environment.NewLine);
                       validationMessage.Append(item.Value);
                   }
               }
                var exception = new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationMessage.ToString(), this);
                throw (exception);
            }
			

			if (this.IsNew)
			{
				
				if (this.PrimaryKeyFields.Count == 1)
				{

					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
						    var pkgen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								var newvalue = pkgen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newvalue;
							}
						}
					}
				}
			}
			
        }


		/// <summary>
		/// Sets the error data for the specified field on this business object and raises the PropertyChanged event
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
			            
		}
		public static class MemberNames
        {
                                                          public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
                                                          public static readonly string EnvmanAttributeLookup1 = "EnvmanAttributeLookup1";
                                                          public static readonly string EnvmanSewagerecords = "EnvmanSewagerecords";
        }
	}
}
