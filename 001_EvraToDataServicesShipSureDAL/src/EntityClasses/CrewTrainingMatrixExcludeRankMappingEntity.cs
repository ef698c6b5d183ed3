using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewTrainingMatrixExcludeRankMapping'.<br/><br/></summary>
	[Serializable]
	public class CrewTrainingMatrixExcludeRankMappingEntity : CommonEntityBase
		
	{
		private CrewTrainingMatrixHeaderEntity _crewTrainingMatrixHeader;
		private CrewRankEntity _crewRank;
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// Custom property tables are built once per type and shared by all instances. Each of the
		/// nine fields gets an empty table.
		/// </summary>
		static CrewTrainingMatrixExcludeRankMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public CrewTrainingMatrixExcludeRankMappingEntity() : base("CrewTrainingMatrixExcludeRankMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios. When a fetch is performed, entity inheritance is used and the entity on which the fetch is performed is in an inheritance hierarchy and not the first entity in that hierarchy, a fields object of the type of the first entity in the hierarchy is passed to the constructor of the entity so it knows it has to construct a Fields object of a subtype. Not useful for autonomous entities or hierarchy root entity.</remarks>
		public CrewTrainingMatrixExcludeRankMappingEntity(IEntityFields2 fields) : base("CrewTrainingMatrixExcludeRankMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixExcludeRankMappingEntity</param>
		public CrewTrainingMatrixExcludeRankMappingEntity(IValidator validator) : base("CrewTrainingMatrixExcludeRankMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="tmeId">PK value for CrewTrainingMatrixExcludeRankMapping which data should be fetched into this CrewTrainingMatrixExcludeRankMapping object</param>
		public CrewTrainingMatrixExcludeRankMappingEntity(System.String tmeId) : base("CrewTrainingMatrixExcludeRankMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after the class is set up, because Fields does not exist before
			// InitClassEmpty has run.
			this.TmeId = tmeId;
		}

		/// <summary> CTor</summary>
		/// <param name="tmeId">PK value for CrewTrainingMatrixExcludeRankMapping which data should be fetched into this CrewTrainingMatrixExcludeRankMapping object</param>
		/// <param name="validator">The custom validator object for this CrewTrainingMatrixExcludeRankMappingEntity</param>
		public CrewTrainingMatrixExcludeRankMappingEntity(System.String tmeId, IValidator validator) : base("CrewTrainingMatrixExcludeRankMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.TmeId = tmeId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewTrainingMatrixExcludeRankMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly and filled by its field initializer, which
			// deserialization skips, so it is recreated here. Without this, ValidateThis would
			// fail on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so nothing is
			// read back here either. Both sides must test the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewTrainingMatrixHeader = (CrewTrainingMatrixHeaderEntity)info.GetValue("_crewTrainingMatrixHeader", typeof(CrewTrainingMatrixHeaderEntity));
				if(_crewTrainingMatrixHeader!=null)
				{
					// Subscribes to AfterSave again on the restored related entity, because event
					// handlers are not carried through serialization.
					_crewTrainingMatrixHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup required for the situation where field fieldIndex is changed, when this entity is related to another which uses field fieldIndex as a related field as well, and the relation is 1:1 or 1:n.</summary>
		/// <param name="fieldIndex">Index of the field which is to be changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewTrainingMatrixExcludeRankMappingFieldIndex)fieldIndex)
			{
				case CrewTrainingMatrixExcludeRankMappingFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case CrewTrainingMatrixExcludeRankMappingFieldIndex.TmhId:
					DesetupSyncCrewTrainingMatrixHeader(true, false);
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
				case "CrewTrainingMatrixHeader":
					CrewTrainingMatrixHeader = (CrewTrainingMatrixHeaderEntity)entity;
					break;
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		/// <summary>Gets the relations of this entity which are of the type 'many to one', for the field specified. </summary>
		/// <param name="fieldName">Fieldname to get the related relations for.</param>
		/// <returns>Collection with relations which are of type many-to-one and concerning the field with the name specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewTrainingMatrixHeader":
					toReturn.Add(CrewTrainingMatrixExcludeRankMappingEntity.Relations.CrewTrainingMatrixHeaderEntityUsingTmhId);
					break;
				case "CrewRank":
					toReturn.Add(CrewTrainingMatrixExcludeRankMappingEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}

		/// <summary>Checks whether the relation with the property name specified (and it's in the direction as specified) can result in a related entity, for this entity. </summary>
		/// <param name="propertyName">Name of the property to check the relation for</param>
		/// <returns>true if there is a possible related entity, when following this relation using the property name, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the setup of an entity synchronization between an EntityRelation marked with 'MappedByFKFieldName, performing a opposite field setup of the passed in relatedEntity, effectively relating this entity with the relatedEntity passed in.</summary>
		/// <param name="relatedEntity">The entity this entity should get related to</param>
		/// <param name="fieldName">Name of field related entity is related to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			
			{
				case "CrewTrainingMatrixHeader":
					SetupSyncCrewTrainingMatrixHeader(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity linking to this entity. Is recursive, as it will first unset ourself on the related entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of field related entity is related to</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side as well</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewTrainingMatrixHeader":
					DesetupSyncCrewTrainingMatrixHeader(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities where this entity has a pointer to. These entities should be saved already before saving this entity.
		/// There are two situations: <br/>1) the field of this entity which holds the referring key is a primary key: in this case, the consequence
		/// of the fact that these entities have to be saved before this entity are obvious: the keys have to be known before this entity can be saved.<br/>
		/// 2) the field of this entity which holds a referring key, is a foreign key: in this case, the entity has a physical dependency on another entity,
		/// so another entity should be saved prior to saving this entity. When the foreign key, which points to the entity to save first is nullable, it is
		/// conceptually possible that this entity can be saved before the other entity. However, to prevent a 'dependency loop' in the save process, these entities are
		/// seen as pre-requisites.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which have a pointer to this entity. These entities should be saved after this entity is saved. This routine is used
		/// to cascade save this entity after the entities which depend on this entity have been saved.
		/// There are two situations: <br/>
		/// 1) the field of another entity which holds the referring key is a primary key: in this case, the consequence
		/// of the fact that these entities have to be saved after this entity is obvious: the key of this entity is updated in them on save and has to be
		/// refetched after that.<br/>
		/// 2) the field of the other entity which holds a referring key, is a foreign key: in this case, the other entity has a physical dependency on this entity,
		/// so this entity should be saved prior to the other entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The header and rank are returned here as the entities this one refers to, and the
			// save logic uses this list for ordering. GetDependingRelatedEntities returns an empty
			// list.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_crewTrainingMatrixHeader!=null)
			{
				toReturn.Add(_crewTrainingMatrixHeader);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			return toReturn;
		}
		/// <summary>
		/// Gets a list of all entities which are depending on this instance and which are returned as a list because they're in a N:1 relation with this instance.
		/// </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>GetObjectData implementation, used by the ISerializable interface to serialize this object.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion, so a
				// deleted mapping does not bring its header or rank along.
				info.AddValue("_crewTrainingMatrixHeader", (!this.MarkedForDeletion?_crewTrainingMatrixHeader:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));

				base.GetObjectData(info, context);
			}
			else
			{
				base.GetObjectData(info, context);
			}
		}



		/// <summary> Gets all relations of this entitytype, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewTrainingMatrixExcludeRankMappingRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup

		/// <summary>Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmeCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TmhId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity CrewTrainingMatrixHeaderEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the header's Id equal to the current TmhId. When TmhId is null
			// the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixHeaderFields.Id, null, ComparisonOperator.Equal, this.TmhId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity CrewRankEntity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the rank's RnkId equal to this entity's RnkId, read when this
			// method is called.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		

		/// <summary>Creates a new entity factory instance useful for creating a new entity for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixExcludeRankMappingEntityFactory));
		}

		/// <summary>Adds an 'entity collection' to collectionsQueue which represent the collection(s) which are directly related with this entity.</summary>
		/// <param name="collectionsQueue">queue to add to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets a range of 'entity collections' from collectionsQueue which represent the collection(s) which are directly related with this entity.
		/// The amount of entity collections to dequeue is exactly equal to the amount of collections returned by GetDependingRelatedEntities().</summary>
		/// <param name="collectionsQueue">queue to get collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections, or references to its independent related entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the member entity collections of the entities in the hierarchy of this entity to the collectionsQueue. Used by DataAccessAdapter.SaveEntity()
		/// and DataAccessAdapter.SaveEntityCollection() to be able to save complete networks of entities in one call.</summary>
		/// <param name="collectionsQueue">queue with collections to add to. Used to save all networks of entities deeply.</param>
		/// <param name="requiredQueue">Queue with bools to indicate whether collection was fetched in 'required mode'.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, of this entity and specified sub-types. Can be used for deep-cloning.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewTrainingMatrixHeader", _crewTrainingMatrixHeader);
			toReturn.Add("CrewRank", _crewRank);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Unhooks the current header. resetFKFields controls whether TmhId is cleared as well. A
		/// foreign key change passes false so the new key value is kept.
		/// </summary>
		private void DesetupSyncCrewTrainingMatrixHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewTrainingMatrixHeader, new PropertyChangedEventHandler(OnCrewTrainingMatrixHeaderPropertyChanged), "CrewTrainingMatrixHeader", StaticCrewTrainingMatrixExcludeRankMappingRelations.CrewTrainingMatrixHeaderEntityUsingTmhIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesExcludeRankMapping", resetFKFields, new int[] { (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmhId } );		
			_crewTrainingMatrixHeader = null;
		}
		
		/// <summary> setups the sync logic for member _crewTrainingMatrixHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixHeader(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixHeader!=relatedEntity)
			{
				DesetupSyncCrewTrainingMatrixHeader(true, true);
				_crewTrainingMatrixHeader = (CrewTrainingMatrixHeaderEntity)relatedEntity;
				
				base.PerformSetupSyncRelatedEntity(_crewTrainingMatrixHeader, new PropertyChangedEventHandler( OnCrewTrainingMatrixHeaderPropertyChanged ), "CrewTrainingMatrixHeader", StaticCrewTrainingMatrixExcludeRankMappingRelations.CrewTrainingMatrixHeaderEntityUsingTmhIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		/// <remarks>These events are used for change tracking by related entities</remarks>
		private void OnCrewTrainingMatrixHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", StaticCrewTrainingMatrixExcludeRankMappingRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewTrainingMatricesExcludeRankMapping", resetFKFields, new int[] { (int)CrewTrainingMatrixExcludeRankMappingFieldIndex.RnkId } );		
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
				
				base.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticCrewTrainingMatrixExcludeRankMappingRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of a related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		/// <remarks>These events are used for change tracking by related entities</remarks>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewTrainingMatrixExcludeRankMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are created before the validator is set and the members are initialised, so
			// injection and OnInitClassMembersComplete can already read field values.
			OnInitializing();

			// When a fields object is passed in, as in inheritance fetches, it is used as it is
			// and no new set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewTrainingMatrixExcludeRankMappingRelations Relations { get { return new CrewTrainingMatrixExcludeRankMappingRelations(); } }

		/// <summary>Represents the navigator which is mapped onto the association 'CrewTrainingMatrixExcludeRankMapping.CrewTrainingMatrixHeaderEntityUsingTmhId - CrewTrainingMatrixHeaderEntity (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixHeader { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixExcludeRankMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixHeaderEntity, 0, null, null, null, null, "CrewTrainingMatrixHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Represents the navigator which is mapped onto the association 'CrewTrainingMatrixExcludeRankMapping.CrewRank - CrewRank (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixExcludeRankMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The PropertyNames are not equal to the fieldnames of this entity</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance. </summary>
		/// <remarks> The PropertyNames are the same as the name of the property in the class definition, which is a hardcoded value in the templates</remarks>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary> The custom properties for the fields of this entity type. The Dictionary key is the fieldname and the value is a Dictionary
		/// with as key the name of the custom property and as value the value of the custom property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The custom properties for the fields of the type of this entity instance. The Dictionary key is the fieldname and the value is a Dictionary
		/// with as key the name of the custom property and as value the value of the custom property.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Gets / sets the value of the RnkId field.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."RnkId".<br/>
		/// Table field type characteristics: type = varchar, length = 24, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = true, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the RnkId field.</returns>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.RnkId, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.RnkId, value); }		}

		/// <summary> Gets / sets the value of the Rowguid field.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."Rowguid".<br/>
		/// Table field type characteristics: type = uniqueidentifier, length = 0, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = false, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the Rowguid field.</returns>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.Rowguid, value); }		}

		/// <summary> Gets / sets the value of the TmeCancelled field.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."TmeCancelled".<br/>
		/// Table field type characteristics: type = bit, length = 0, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = false, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the TmeCancelled field.</returns>
		public virtual System.Boolean TmeCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCancelled, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCancelled, value); }		}

		/// <summary> Gets / sets the value of the TmeCreatedBy field.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."TmeCreatedBy".<br/>
		/// Table field type characteristics: type = varchar, length = 20, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = false, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the TmeCreatedBy field.</returns>
		public virtual System.String TmeCreatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCreatedBy, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCreatedBy, value); }		}

		/// <summary> Gets / sets the value of the TmeCreatedOn field.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."TmeCreatedOn".<br/>
		/// Table field type characteristics: type = datetime, length = 0, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = false, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the TmeCreatedOn field.</returns>
		public virtual System.DateTime TmeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCreatedOn, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeCreatedOn, value); }		}

		/// <summary> Gets / sets the value of the TmeId field.<br/><br/>
		/// PK assigned by code.</summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."TmeId".<br/>
		/// Table field type characteristics: type = varchar, length = 30, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = false, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the TmeId field.</returns>
		public virtual System.String TmeId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeId, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeId, value); }		}

		/// <summary> Gets / sets the value of the TmeUpdatedBy field.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."TmeUpdatedBy".<br/>
		/// Table field type characteristics: type = varchar, length = 20, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = false, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the TmeUpdatedBy field.</returns>
		public virtual System.String TmeUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeUpdatedBy, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeUpdatedBy, value); }		}

		/// <summary> Gets / sets the value of the TmeUpdatedOn field.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."TmeUpdatedOn".<br/>
		/// Table field type characteristics: type = datetime, length = 0, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = false, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the TmeUpdatedOn field.</returns>
		public virtual System.DateTime TmeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeUpdatedOn, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmeUpdatedOn, value); }		}

		/// <summary> Gets / sets the value of the TmhId field.<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "CrewTrainingMatrixExcludeRankMapping"."TmhId".<br/>
		/// Table field type characteristics: type = varchar, length = 30, precision = 0, scale = 0, nullable = false, is PK = false, is identity = false, is generated = false, IsComputed = false, is FK = true, is Updatable = , is PartOfUpdatableCompoundPK = , is NonPKFieldInCompoundPK = false.<br/>
		/// Table field behavior characteristics: is nullable = , is readonly = , is Concurrency Predicate Field = , is Always Fetch = , is Read Only After Insert = False, is Read Only After Update = , is Update Restricted After Insert = , is Update Restricted After Update = </remarks>
		/// <returns>Value of the TmhId field.</returns>
		public virtual System.String TmhId
		{
			get { return (System.String)GetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmhId, true); }
			set { SetValue((int)CrewTrainingMatrixExcludeRankMappingFieldIndex.TmhId, value); }		}
		/// <summary>Gets / sets related entity of type 'CrewTrainingMatrixHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewTrainingMatrixHeaderEntity CrewTrainingMatrixHeader
		{
			get	{ return _crewTrainingMatrixHeader; }
			// During deserialization the sync is wired directly instead of through the navigator.
			// This avoids touching the other side's collection, which may not be fully restored
			// yet.
			set	{ if(IsDeserializing) { SetupSyncCrewTrainingMatrixHeader(value); } else { SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesExcludeRankMapping", "CrewTrainingMatrixHeader", _crewTrainingMatrixHeader, true); } }
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			// Setting CrewRank outside deserialization goes through the navigator, which also
			// updates the rank's CrewTrainingMatricesExcludeRankMapping side and RnkId.
			set	{ if(IsDeserializing) { SetupSyncCrewRank(value); } else { SetSingleRelatedEntityNavigator(value, "CrewTrainingMatricesExcludeRankMapping", "CrewRank", _crewRank, true); } }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns false as this type is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary> The entity type's typeconstant, which functions as the unique identifier of this entity's type in the framework.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixExcludeRankMappingEntity; } }

		/// <summary> Called when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		

	public event EventHandler ValidationChanged;

	public bool IsValidEntity
	{
		get
		{
			return _isValid;
		}
		set
		{
			// ValidationChanged is raised only when the value actually flips, so validating the
			// same state again does not raise the event again.
			if (_isValid != value)
			{
				this._isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		}

		/// <summary>
		/// Runs every registered rule. A rule that returns a non-empty string records that message
		/// as the error for the field named by the rule's key. The rules dictionary starts empty
		/// here, so with no rules the result depends only on errors already held per field.
		/// </summary>
		public bool ValidateThis()
		{


			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				// A null or empty result means the rule passed. Passing rules do not clear an
				// earlier error on their field, so an error stays until something else removes it.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity counts as valid only when no field errors remain, including errors set
			// earlier through SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
        }

        /// <summary>
        /// Stamps the audit fields by name suffix rather than by fixed field, so any field ending
        /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. Here those are TmeCreatedBy,
        /// TmeCreatedOn, TmeUpdatedBy and TmeUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            #region IoC resolve

            // The current-user service is resolved through the service locator on every save. A
            // container must be set up before any save, or this line fails before anything is
            // written.
            var implementation = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            
            #endregion

            foreach (var field in this.Fields.GetFieldNames())
            {
                // Created fields are set only while the entity is new, so an update never
                // overwrites who created it or when.
                if (IsNew)
                {
                    // When the current user id is null, the field keeps its old value. On a new
                    // record that can leave the non-nullable varchar(20) column empty and make the
                    // insert fail.
                    if (field.EndsWith("CreatedBy"))
                        if (implementation.GetCurrentUser().UserId != null)
                            this.Fields[field].CurrentValue = implementation.GetCurrentUser().UserId;

                    // Local time from DateTime.Now is used, not UTC, so stored times follow the
                    // server's clock and time zone.
                    if (field.EndsWith("CreatedOn"))
                        this.Fields[field].CurrentValue = System.DateTime.Now;
                }

                // Updated fields are stamped on every save, both inserts and updates, so a new
                // record gets matching created and updated stamps.
                if (field.EndsWith("UpdatedBy"))
                    if (implementation.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = implementation.GetCurrentUser().UserId;

                if (field.EndsWith("UpdatedOn"))
                    this.Fields[field].CurrentValue = System.DateTime.Now;
            }
                
        }
        
        /// <summary>
        /// Off by default, so audit fields are stamped unless a caller sets this to true before
        /// saving.
        /// </summary>
        public bool ByPassAutoAuditing { get; set;}
        
        /// <summary>
		/// Raises the before entity save event.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Audit stamping runs before validation, so rules that check CreatedBy or UpdatedOn
            // see the values about to be saved. Setting ByPassAutoAuditing to true keeps whatever
            // the caller put in those fields.
            if (ByPassAutoAuditing == false)
                SetAuditFields();

            // A failed validation throws here, so a new entity with no key never reaches key
            // generation below and is never sent to the database.
            if (!ValidateThis())
			{
				//construct a string of all the errors
				StringBuilder builder = new StringBuilder();
				// The message lists each field's error on its own line. The errors are also
				// attached to the exception through the entity passed with it.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> errorInfo in DataErrorInfoErrorsPerField)
					{
						builder.Append(System.Environment.NewLine);
						builder.Append(errorInfo.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + builder.ToString(), this);
			}

            #region auto add/generate Primary Key for temporary data saving storing entities with string type of id

            // A key is generated only for a new entity with exactly one string primary key that is
            // still null. A caller-assigned key, such as one given through the tmeId constructor,
            // is kept as it is. Compound or non-string keys are left alone.
            if (IsNew)
            {
                //Only auto generate PK
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        { 
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // goes ahead without one.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var key = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }

            }

            #endregion
        }
        
        /// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);            
		}


		/// <summary>member name constants</summary>
		public static class MemberNames
		{
			public static readonly string CrewTrainingMatrixHeader = "CrewTrainingMatrixHeader";
			public static readonly string CrewRank = "CrewRank";
		}
	}
}
