using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrlContractItemName'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class PrlContractItemNameEntity : CommonEntityBase
	{
		                
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private EntityCollection<PrlContractLineEntity>	_prlContractLines;
		private CrewMovementTypeEntity _crewMovementType;
		private CrewRankCategoryEntity _crewRankCategory;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static PrlContractItemNameEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public PrlContractItemNameEntity():base("PrlContractItemNameEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlContractItemNameEntity(IEntityFields2 fields):base("PrlContractItemNameEntity")
		{
			InitClassEmpty(null, fields);

		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlContractItemNameEntity</param>
		public PrlContractItemNameEntity(IValidator validator):base("PrlContractItemNameEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="pcnId">PK value for PrlContractItemName which data should be fetched into this PrlContractItemName object</param>
		public PrlContractItemNameEntity(System.String pcnId):base("PrlContractItemNameEntity")
		{
			InitClassEmpty(null, null);
			this.PcnId = pcnId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="pcnId">PK value for PrlContractItemName which data should be fetched into this PrlContractItemName object</param>
		/// <param name="validator">The custom validator object for this PrlContractItemNameEntity</param>
		public PrlContractItemNameEntity(System.String pcnId, IValidator validator):base("PrlContractItemNameEntity")
		{
			InitClassEmpty(validator, null);
			this.PcnId = pcnId;
		}
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlContractItemNameEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly fields are not restored by deserialization, so the rule dictionary is
			// created again here; without this line it would be null after deserialization. Any
			// rules that were added are lost and must be registered again.
			_validationRules  = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not read back here, so this entity
			// comes back without its movement type, rank category and contract lines.
			// GetObjectData must skip the same values, because the names written there have to
			// match the names read here.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_prlContractLines = (EntityCollection<PrlContractLineEntity>)info.GetValue("_prlContractLines", typeof(EntityCollection<PrlContractLineEntity>));
				_crewMovementType = (CrewMovementTypeEntity)info.GetValue("_crewMovementType", typeof(CrewMovementTypeEntity));
				if(_crewMovementType!=null)
				{
					// AfterSave handlers are not serialized, so they are wired up again for each
					// related entity that was restored.
					_crewMovementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(_crewRankCategory!=null)
				{
					_crewRankCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all related members have been assigned, so the base class
				// sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup in FieldsCustomProperties by
			// any of these field names finds an entry rather than failing. A field added to the
			// entity later needs its own entry added here as well.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnDefaultInclude", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnInstruction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StsId", fieldHashtable);
		}
		#endregion
		
		#region Overridden Protected Methods

		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to synchronize a relation when a part of the PK
		/// of a related entity has changed, so the related entity can be seen as related to this entity. When the system re-synchronizes the relation,
		/// which happens when the related entity is saved, this related entity will become re-related using the new PK field values.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((PrlContractItemNameFieldIndex)fieldIndex)
			{
				// Changing CcaId or StsId detaches the related object that no longer matches the
				// foreign key. The foreign key field is not reset here, so the value just assigned
				// is kept.
				case PrlContractItemNameFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case PrlContractItemNameFieldIndex.StsId:
					DesetupSyncCrewMovementType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the value of a property in a related entity, referenced by the property name going over this entity using the passed in property name. 
		/// Used by relation properties in property containing fetch results of prefetch paths.
		/// Method will assign <i>one</i> instance of the passed in entity to the property specified. Can be used with 1:n or 1:1 relations, but with 1:n relations
		/// one instance is not fair, use the SetRelatedEntityProperty(IEntityCore, string) method to respect 1:n relations. This method will allow you to set the
		/// property anyway. SetRelatedEntityProperty(IEntityCore, string) is therefore preferred over this method</summary>
		/// <param name="propertyName">Name of the property containing the instance in a related entity to set the entity property to</param>
		/// <param name="entity">The IEntityCore instance to set the property to</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMovementType":
					CrewMovementType = (CrewMovementTypeEntity)entity;
					break;
				case "CrewRankCategory":
					CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "PrlContractLines":
					this.PrlContractLines.Add((PrlContractLineEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity for a particular field. Used to support a fetch for a field on which no relation is defined.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved.</param>
		/// <returns>RelationCollection with the relations of this field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMovementType":
					relations.Add(PrlContractItemNameEntity.Relations.CrewMovementTypeEntityUsingStsId);
					break;
				case "CrewRankCategory":
					relations.Add(PrlContractItemNameEntity.Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "PrlContractLines":
					relations.Add(PrlContractItemNameEntity.Relations.PrlContractLineEntityUsingPcnId);
					break;
				default:
					break;
			}
			return relations;
		}
		

		/// <summary>Determines whether the entity has a one-way relation with the entity targeted by the property with the name specified. This is the case for
		/// PersistenceStrategy m:1 relations which are declared as 'parent' in the ORM designer. </summary>
		/// <param name="propertyName">Name of the property which is used to reference the entity targeted by the relation.</param>
		/// <returns>true if there is a one-way relation, false otherwise. If the propertyname is unknown, it returns false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays
					// zero and the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. For example, if the fieldName is "Customer", this method will set Customer property
		/// in this Entity instance to the instance specified in relatedEntity. When the fieldname is represents a collection, the entity will be added to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which represents the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMovementType":
					SetupSyncCrewMovementType(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "PrlContractLines":
					this.PrlContractLines.Add((PrlContractLineEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. For example, if the fieldName is "Customer", this method will unset Customer property
		/// in this Entity instance if that property is set to relatedEntity.</summary>
		/// <param name="relatedEntity">Entity set as a related entity</param>
		/// <param name="fieldName">Name of the field which represents the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMovementType":
					// Unsetting a related entity also resets the foreign key field, unlike a
					// direct change to the key field. That leaves no key behind that points at the
					// removed object.
					DesetupSyncCrewMovementType(false, true);
					break;
				case "CrewRankCategory":
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "PrlContractLines":
					this.PerformRelatedEntityRemoval(this.PrlContractLines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by FK fields in those entities. Hence these entities are 'depending' on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (the FK fields of this entity point to the PK fields
		/// of these entities). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by FK fields in this entity. Hence this entity is 'depending' on these entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The movement type and rank category are returned so that a recursive save writes
			// them before this entity; their keys fill StsId and CcaId. Contract lines are not
			// listed among the depending entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewMovementType!=null)
			{
				toReturn.Add(_crewMovementType);
			}
			if(_crewRankCategory!=null)
			{
				toReturn.Add(_crewRankCategory);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all the EntityCollections this entity instance contains.</summary>
		/// <returns>A collection with 0 or more IEntityCollection objects, which represent a one-on-many relationship with another entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PrlContractLines);
			return toReturn;
		}

		#endregion

			#region Serialization Code
			/// <summary>ISerializable member. Does custom serialization so related entities marked for deletion are not serialized.</summary>
			/// <param name="info">The serialization info to fill.</param>
			/// <param name="context">The streaming context.</param>
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
				{
					// While this entity is marked for deletion, its related entities are written
					// as null, so they do not travel along with a delete. An empty contract line
					// collection is also written as null.
					info.AddValue("_prlContractLines", ((_prlContractLines!=null) && (_prlContractLines.Count > 0) && !this.MarkedForDeletion) ? _prlContractLines : null);
					info.AddValue("_crewMovementType", (!this.MarkedForDeletion?_crewMovementType:null));
					info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));

				}
				base.GetObjectData(info, context);
			}
			
			#endregion


		/// <summary>Gets all relations of this entity, as a list of EntityRelation objects.</summary>
		/// <returns>List of all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlContractItemNameRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression to filter on this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlContractLines()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current PcnId. While that is null on a new entity,
			// the bucket matches no stored contract lines.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlContractLineFields.PcnId, null, ComparisonOperator.Equal, this.PcnId));
			
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression to filter on this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMovementType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMovementTypeFields.StsId, null, ComparisonOperator.Equal, this.StsId));
			
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression to filter on this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory instance which is the entityfactory for this type of entity</summary>
		/// <returns>the entityfactory to create new entity instances for this type of entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlContractItemNameEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_prlContractLines);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_prlContractLines = (EntityCollection<PrlContractLineEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// The check only tests whether the collection has been created, so an empty collection
			// that already exists still counts as populated.
			toReturn |= (_prlContractLines != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry taken from requiredQueue decides whether an empty contract line
			// collection is created or null is queued. The order must match
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, with the
			// base class first.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlContractLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractLineEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMovementType", _crewMovementType);
			toReturn.Add("CrewRankCategory", _crewRankCategory);
			toReturn.Add("PrlContractLines", _prlContractLines);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _crewMovementType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMovementType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewMovementType, new PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", StaticPrlContractItemNameRelations.CrewMovementTypeEntityUsingStsIdStatic, true, signalRelatedEntity, "PrlContractItemNames", resetFKFields, new int[] { (int)PrlContractItemNameFieldIndex.StsId } );
			_crewMovementType = null;
		}

		/// <summary> setups the sync logic for member _crewMovementType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewMovementType(IEntityCore relatedEntity)
		{
			// A reference-equal assignment does nothing. Otherwise the old entity is detached,
			// with its foreign key reset, before the new one is attached, so the property-changed
			// handler is never subscribed twice.
			if(_crewMovementType!=relatedEntity)
			{
				DesetupSyncCrewMovementType(true, true);
				_crewMovementType = (CrewMovementTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewMovementType, new PropertyChangedEventHandler( OnCrewMovementTypePropertyChanged ), "CrewMovementType", StaticPrlContractItemNameRelations.CrewMovementTypeEntityUsingStsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewMovementTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewRankCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", StaticPrlContractItemNameRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "PrlContractItemNames", resetFKFields, new int[] { (int)PrlContractItemNameFieldIndex.CcaId } );
			_crewRankCategory = null;
		}

		/// <summary> setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			if(_crewRankCategory!=relatedEntity)
			{
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", StaticPrlContractItemNameRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewRankCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlContractItemNameEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as they are; only a null value leads to new
			// empty fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
				
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PrlContractItemNameRelations Relations
		{
			// Each access creates a new relations object, so callers should not rely on getting
			// the same instance twice.
			get	{ return new PrlContractItemNameRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			// This dictionary is built once in the static constructor and shared by all instances,
			// so changing it at runtime affects every entity of this type.
			get { return _customProperties;}
		}

		/// <summary>Prefetch path to PrlContractLines</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlContractLines
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning exactly one relation
				// for each of these names. An unknown name returns an empty collection and would
				// throw here.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PrlContractLineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractLineEntityFactory))),
					(IEntityRelation)GetRelationsForField("PrlContractLines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractLineEntity, 0, null, null, null, null, "PrlContractLines", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));
			}
		}

		/// <summary>Prefetch path to CrewMovementType</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMovementType
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMovementTypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewMovementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMovementTypeEntity, 0, null, null, null, null, "CrewMovementType", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));
			}
		}

		/// <summary>Prefetch path to CrewRankCategory</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractItemNameEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));
			}
		}


		/// <summary>Gets a collection of Custom defined properties valid for this type of entity. In a hastable the name 
		/// of the custom property is stored along with its value. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		
		/// <summary>Gets the custom properties valid for the fields of this entity type. The returned hashtable contains per fieldname (key) a collection of custom
		/// properties for that particular field (value).</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties valid for the fields of this entity type. The returned hashtable contains per fieldname (key) a collection of custom
		/// properties for that particular field (value).</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CcaId property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)PrlContractItemNameFieldIndex.CcaId, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.CcaId, value); }
		}
		/// <summary>The PcnAttribute property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.Int32 PcnAttribute
		{
			get { return (System.Int32)GetValue((int)PrlContractItemNameFieldIndex.PcnAttribute, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnAttribute, value); }
		}
		/// <summary>The PcnCode property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.String PcnCode
		{
			get { return (System.String)GetValue((int)PrlContractItemNameFieldIndex.PcnCode, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnCode, value); }
		}
		/// <summary>The PcnDataType property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.String PcnDataType
		{
			get { return (System.String)GetValue((int)PrlContractItemNameFieldIndex.PcnDataType, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnDataType, value); }
		}
		/// <summary>The PcnDefaultInclude property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.Boolean PcnDefaultInclude
		{
			get { return (System.Boolean)GetValue((int)PrlContractItemNameFieldIndex.PcnDefaultInclude, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnDefaultInclude, value); }
		}
		/// <summary>The PcnId property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.String PcnId
		{
			get { return (System.String)GetValue((int)PrlContractItemNameFieldIndex.PcnId, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnId, value); }
		}
		/// <summary>The PcnInstruction property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.String PcnInstruction
		{
			get { return (System.String)GetValue((int)PrlContractItemNameFieldIndex.PcnInstruction, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnInstruction, value); }
		}
		/// <summary>The PcnName property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.String PcnName
		{
			get { return (System.String)GetValue((int)PrlContractItemNameFieldIndex.PcnName, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnName, value); }
		}
		/// <summary>The PcnUpdatedBy property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.String PcnUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlContractItemNameFieldIndex.PcnUpdatedBy, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnUpdatedBy, value); }
		}
		/// <summary>The PcnUpdatedOn property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.DateTime PcnUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlContractItemNameFieldIndex.PcnUpdatedOn, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.PcnUpdatedOn, value); }
		}
		/// <summary>The StsId property of the Entity PrlContractItemName<br/><br/></summary>
		public virtual System.String StsId
		{
			get { return (System.String)GetValue((int)PrlContractItemNameFieldIndex.StsId, true); }
			set	{ SetValue((int)PrlContractItemNameFieldIndex.StsId, value); }
		}

		/// <summary>Gets / sets related entity of type 'PrlContractLineEntity' which has to be present in PrlContractLines</summary>
		[TypeContainedAttribute(typeof(PrlContractLineEntity))]
		public virtual EntityCollection<PrlContractLineEntity> PrlContractLines
		{
			// The collection is created on first access, so this getter never returns null.
			// Reading it has the side effect of allocating _prlContractLines.
			get { return GetOrCreateEntityCollection<PrlContractLineEntity, PrlContractLineEntityFactory>("PrlContractItemName", true, false, ref _prlContractLines); }
		}

		/// <summary>Gets / sets related entity of type 'CrewMovementTypeEntity'.</summary>
		[Browsable(false)]
		public virtual CrewMovementTypeEntity CrewMovementType
		{
			get
			{
				return _crewMovementType;
			}
			set
			{
				// During deserialization the sync is set up directly, which skips the navigator's
				// notification to the other side of the relation while the object graph is still
				// being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewMovementType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PrlContractItemNames", "CrewMovementType", _crewMovementType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankCategoryEntity'.</summary>
		[Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get
			{
				return _crewRankCategory;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PrlContractItemNames", "CrewRankCategory", _crewRankCategory, true);
				}
			}
		}

		/// <summary>Returns the ElementCreationEffectiveType value which defines the effective type to create for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity is in an inheritance hierarchy as a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
			
		/// <summary>Returns the value of the EntityTypeValue field for this object.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractItemNameEntity; } }
		#endregion

		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

        #region Validation
        public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually flips. If ValidateThis
                // gives the same result twice in a row, the second call raises no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// This method applies the defined data error validation rules for this entity
        /// It sets IsValidEntity to false if 1 or more fields fail validation
        /// It sets IsValidEntity to true if all fields pass validation
        /// </summary>
        /// <returns>True if passed or False if failed</returns>
        public bool ValidateThis()
        {
            // Every rule in _validationRules runs on each call; the loop does not stop at the
            // first failure. A rule that returns null or an empty string counts as passed, and any
            // other string is recorded as the error for the field named by its key.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Added false here to suppress adding the rule to the Failed rules, it needs to be here for server side validation, but suppressed on the client as re-evaluating client side is correct.
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }

            }

            // The result comes from every field error the entity holds, not only from the rules
            // that ran in this call. An error set earlier through SetRelatedEntityFieldError
            // therefore keeps the entity invalid until that error is cleared. With no rules and no
            // stored errors, the entity is valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        #endregion Validation

		#region Standard Audit Field Directive

		#region Standard Validation Function


		private void SetAuditFields()
		{

					// The user service is resolved once per call, but GetCurrentUser is called
					// again for every matching field. If the current user has a null UserId, the
					// By fields keep their earlier values, while the On fields are still stamped.
					IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Audit fields are matched by name suffix across every field of the entity.
				// CreatedBy and CreatedOn are written only while the entity is new, and UpdatedBy
				// and UpdatedOn are written on every save. This entity has PcnUpdatedBy and
				// PcnUpdatedOn but no Created fields, so only the updated pair changes.
				if (this.IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
				}
				if (this.IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now gives local server time, not UTC. Each field is stamped by its
					// own call, so two On fields on the same entity can differ by a few ticks.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region LLBLGen Pro Callback Methods

		/// <summary>
		/// Called before a save action.
		/// This method is used primarily for standard audit fields
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			//run autofield changes
			if (!ByPassAutoAuditing)
			{
				// Audit fields are set before validation, so any rule that checks UpdatedBy or
				// UpdatedOn sees the values this save writes. Setting ByPassAutoAuditing to true
				// skips this step and keeps whatever values the caller left on those fields.
				this.SetAuditFields(); ;
			}

			//The following validation should occur on the client first 
			//then the modifed entity will be serialized and passed back to the server where this code will be invoked the first time
			//however, this validation needs to occur here to prevent constraint violations
			//and a means to log the problem further back to the client if the servicing layer fails to process the entity appropriately
			if (!this.ValidateThis())
			{
				StringBuilder errorMessages = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. An existing entity, a composite key, a non-string
			// key or a key the caller already set is left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					// if field is null, it means we need to set a generated PK and return the new ID
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// only string ID's are generated the IDGenerator always handles Integer ANSI and GENERIC
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked first whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes ahead without a generated key.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newID = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newID;
							}
						} 
					}


				}
			}

		}

		/// <summary>
		/// Public method to expose SetEntityFieldError method close to the prupose defined method for Server Side RuntimeRuleValidation
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// False keeps the error out of the failed-rules list, in the same way as ValidateThis.
			// Raising property-changed makes bound views show the error right away.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion
		
		/// <summary>Member names class, using per member a public static string member with the actual mapped member name, which can be used in e.g. the Sorter class</summary>
		public static class MemberNames
		{
			public static readonly string CrewMovementType = "CrewMovementType";
			public static readonly string CrewRankCategory = "CrewRankCategory";
			public static readonly string PrlContractLines = "PrlContractLines";
		}
	}
}
