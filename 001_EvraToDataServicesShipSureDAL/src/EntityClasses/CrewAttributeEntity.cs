using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewAttribute'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewAttributeEntity : CommonEntityBase
	{
		private EntityCollection<CrewAttributeLookupValueEntity> _crewAttributeLookupValues;
		private EntityCollection<CrewAttributeValueEntity> _crewAttributeValues;
		private EntityCollection<CrewCLVesCrewListAttributeEntity> _crewCLVesCrewListAttributes;
		private CrewAttributeTypeEntity _crewAttributeType;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the CrewAttributeEntity class.
		/// </summary>
		public CrewAttributeEntity():base("CrewAttributeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the CrewAttributeEntity class
		/// </summary>
		/// <param name="fields">Fields object to set as the EntityFields object of this entity</param>
		public CrewAttributeEntity(IEntityFields2 fields):base("CrewAttributeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the CrewAttributeEntity class
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewAttributeEntity</param>
		public CrewAttributeEntity(IValidator validator):base("CrewAttributeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAttributeEntity"/> class.
		/// </summary>
		/// <param name="attId">PK value for CrewAttribute which data should be fetched into this CrewAttribute object</param>
		public CrewAttributeEntity(System.String attId):base("CrewAttributeEntity")
		{
			InitClassEmpty(null, null);
			// Sets AttId after full initialization, so the key counts as a caller-supplied value
			// and key generation on save will not replace it.
			AttId = attId;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewAttributeEntity"/> class using a custom validator.
		/// </summary>
		/// <param name="attId">PK value for CrewAttribute which data should be fetched into this CrewAttribute object</param>
		/// <param name="validator">The custom validator object for this CrewAttributeEntity</param>
		public CrewAttributeEntity(System.String attId, IValidator validator):base("CrewAttributeEntity")
		{
			InitClassEmpty(validator, null);
			AttId = attId;
		}
		
		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAttributeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rules
			// dictionary must be created here or ValidateThis would fail with a null reference.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related collections and the type entity are not written
			// by GetObjectData, so they are only read back when the same mode is off; both sides
			// must agree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAttributeLookupValues = (EntityCollection<CrewAttributeLookupValueEntity>)info.GetValue("_crewAttributeLookupValues", typeof(EntityCollection<CrewAttributeLookupValueEntity>));
				_crewAttributeValues = (EntityCollection<CrewAttributeValueEntity>)info.GetValue("_crewAttributeValues", typeof(EntityCollection<CrewAttributeValueEntity>));
				_crewCLVesCrewListAttributes = (EntityCollection<CrewCLVesCrewListAttributeEntity>)info.GetValue("_crewCLVesCrewListAttributes", typeof(EntityCollection<CrewCLVesCrewListAttributeEntity>));
				_crewAttributeType = (CrewAttributeTypeEntity)info.GetValue("_crewAttributeType", typeof(CrewAttributeTypeEntity));
				if(_crewAttributeType!= null)
				{
					// The AfterSave hook is reattached by hand because event subscriptions are not
					// carried through serialization.
					_crewAttributeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		#region Custom Constructor Code

		/// <summary>
		/// Runs once per type, so all instances share the same custom-property dictionaries.
		/// </summary>
		static CrewAttributeEntity()
		{
			SetupCustomPropertyHashtables();
			
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			CrewAttributeFieldIndex fieldIndexAsEnum = (CrewAttributeFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				// Changing AtgId by hand breaks the link to the loaded CrewAttributeType object so
				// it no longer points to a type that no longer matches the key.
				case CrewAttributeFieldIndex.AtgId:
					DesetupSyncCrewAttributeType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAttributeType":
					this.CrewAttributeType = (CrewAttributeTypeEntity)entity;
					break;
				case "CrewAttributeLookupValues":
					this.CrewAttributeLookupValues.Add((CrewAttributeLookupValueEntity)entity);
					break;
				case "CrewAttributeValues":
					this.CrewAttributeValues.Add((CrewAttributeValueEntity)entity);
					break;
				case "CrewCLVesCrewListAttributes":
					this.CrewCLVesCrewListAttributes.Add((CrewCLVesCrewListAttributeEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field passed in. This is a routing method to get an early bound relation set, for addressing the related field in code without using string literals for the relation.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field passed in. This method is the routing method for Relations property access (e.g. MyEntity.Relations.RelationA.RelationB)</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAttributeType":
					relations.Add(Relations.CrewAttributeTypeEntityUsingAtgId);
					break;
				case "CrewAttributeLookupValues":
					relations.Add(Relations.CrewAttributeLookupValueEntityUsingAttId);
					break;
				case "CrewAttributeValues":
					relations.Add(Relations.CrewAttributeValueEntityUsingAttId);
					break;
				case "CrewCLVesCrewListAttributes":
					relations.Add(Relations.CrewCLVesCrewListAttributeEntityUsingAttId);
					break;
			}
			return relations;
		}
		
		/// <summary>Returns true if the property name specified represents a one-way related entity, which entity is returned by <see cref="GetRelatedEntity"/></summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAttributeType":
					SetupSyncCrewAttributeType(relatedEntity);
					break;
				case "CrewAttributeLookupValues":
					this.CrewAttributeLookupValues.Add((CrewAttributeLookupValueEntity)relatedEntity);
					break;
				case "CrewAttributeValues":
					this.CrewAttributeValues.Add((CrewAttributeValueEntity)relatedEntity);
					break;
				case "CrewCLVesCrewListAttributes":
					this.CrewCLVesCrewListAttributes.Add((CrewCLVesCrewListAttributeEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal to the related entity with the m:1 to remove one entity from it if necessary, which is the case with 1:1 relations</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAttributeType":
					DesetupSyncCrewAttributeType(false, true);
					break;
				case "CrewAttributeLookupValues":
					base.PerformRelatedEntityRemoval(this.CrewAttributeLookupValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAttributeValues":
					base.PerformRelatedEntityRemoval(this.CrewAttributeValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCLVesCrewListAttributes":
					base.PerformRelatedEntityRemoval(this.CrewCLVesCrewListAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary>Gets a list of all entities on which this entity is depending (so entities for which this entity is a PK and/or FK entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which are depending on this entity (So entities of which this entity is a PK and/or FK entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the many-to-one type entity is returned; the one-to-many collections are
			// reported through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAttributeType != null)
			{
				toReturn.Add(_crewAttributeType);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity (e.g. 1:n relations)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAttributeLookupValues);
			toReturn.Add(this.CrewAttributeValues);
			toReturn.Add(this.CrewCLVesCrewListAttributes);
			return toReturn;
		}

		/// <summary> Gets the info for serialization of member variables. Do not use, for internal use only.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it is missing, empty, or this entity is
				// marked for deletion, so a deserialized copy has no related entities in those
				// cases.
				info.AddValue("_crewAttributeLookupValues", ((_crewAttributeLookupValues!=null) && (_crewAttributeLookupValues.Count>0) && !this.MarkedForDeletion)?_crewAttributeLookupValues:null);
				info.AddValue("_crewAttributeValues", ((_crewAttributeValues!=null) && (_crewAttributeValues.Count>0) && !this.MarkedForDeletion)?_crewAttributeValues:null);
				info.AddValue("_crewCLVesCrewListAttributes", ((_crewCLVesCrewListAttributes!=null) && (_crewCLVesCrewListAttributes.Count>0) && !this.MarkedForDeletion)?_crewCLVesCrewListAttributes:null);
				// The related type entity is dropped from the stream only when this entity is
				// marked for deletion.
				info.AddValue("_crewAttributeType", (!this.MarkedForDeletion?_crewAttributeType:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all relations of this entity, including relations to virtual entities and to be deleted entities. Do not use, for internal use only</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAttributeRelations().GetAllRelations();
		}

		/// <summary>
		/// Gets the related entities of type 'CrewAttributeLookupValues' to this entity using the relation specified as the startingPoint of the filter bucket.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAttributeLookupValues()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters the related rows on this entity's current AttId; with a null AttId, as on a
			// new unsaved entity, the filter matches on null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DAL.HelperClasses.CrewAttributeLookupValueFields.AttId, null, ComparisonOperator.Equal, this.AttId));
			return toReturn;
		}

		/// <summary>
		/// Gets the related entities of type 'CrewAttributeValues' to this entity using the relation specified as the startingPoint of the filter bucket.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAttributeValues()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DAL.HelperClasses.CrewAttributeValueFields.AttId, null, ComparisonOperator.Equal, this.AttId));
			return toReturn;
		}

		/// <summary>
		/// Gets the related entities of type 'CrewCLVesCrewListAttributes' to this entity using the relation specified as the startingPoint of the filter bucket.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCLVesCrewListAttributes()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DAL.HelperClasses.CrewCLVesCrewListAttributeFields.AttId, null, ComparisonOperator.Equal, this.AttId));
			return toReturn;
		}

		/// <summary>
		/// Gets the related entities of type 'CrewAttributeType' to this entity using the relation specified as the startingPoint of the filter bucket.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAttributeType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DAL.HelperClasses.CrewAttributeTypeFields.AtgId, null, ComparisonOperator.Equal, this.AtgId));
			return toReturn;
		}


		/// <summary>Creates a new instance of the factory related to this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeEntityFactory));
		}


	
		/// <summary>Adds the member entity collections of this entity to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: lookup values, values, crew list attributes.
			collectionsQueue.Enqueue(_crewAttributeLookupValues);
			collectionsQueue.Enqueue(_crewAttributeValues);
			collectionsQueue.Enqueue(_crewCLVesCrewListAttributes);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewAttributeLookupValues = (EntityCollection<CrewAttributeLookupValueEntity>)collectionsQueue.Dequeue();
			_crewAttributeValues = (EntityCollection<CrewAttributeValueEntity>)collectionsQueue.Dequeue();
			_crewCLVesCrewListAttributes = (EntityCollection<CrewCLVesCrewListAttributeEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it is empty.
			toReturn |= (_crewAttributeLookupValues != null);
			toReturn |= (_crewAttributeValues != null);
			toReturn |= (_crewCLVesCrewListAttributes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates member entity collections queue. Used for recursive saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether the matching collection is
			// created; the three dequeues must stay in the same order as the enqueues.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CrewAttributeLookupValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeLookupValueEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CrewAttributeValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeValueEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CrewCLVesCrewListAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCLVesCrewListAttributeEntityFactory))) : null));
		}
		/// <summary>Gets a dictionary which contains all field values and related entity objects which are related.</summary>
		/// <remarks>Used by the Dynamic List system.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> fields = new Dictionary<string, object>();
			fields.Add("CrewAttributeType", _crewAttributeType);
			fields.Add("CrewAttributeLookupValues", _crewAttributeLookupValues);
			fields.Add("CrewAttributeValues", _crewAttributeValues);
			fields.Add("CrewCLVesCrewListAttributes", _crewCLVesCrewListAttributes);
			return fields;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            PerformDependencyInjection();
            OnInitClassMembersComplete();
		}
		
		/// <summary>Method which initializes all the hashtables for the custom properties and fields custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so lookups by field name never miss for
			// these seventeen fields; a new mapped field must be added here as well.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AtgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttDefaultValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttInputFieldSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttInputMask", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttMultiple", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttNullable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttShowOnContract", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AttValidationRule", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewAttributeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAttributeType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAttributeType, new PropertyChangedEventHandler( OnCrewAttributeTypePropertyChanged ), "CrewAttributeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAttributeRelations.CrewAttributeTypeEntityUsingAtgIdStatic, true, signalRelatedEntity, "CrewAttributes", resetFKFields, new int[] { (int)CrewAttributeFieldIndex.AtgId } );
			_crewAttributeType = null;
		}

		/// <summary>setups the sync logic for member _crewAttributeType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAttributeType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids detaching and reattaching the
			// property-changed handler.
			if(_crewAttributeType!=relatedEntity)		
			{
				// The old type is unlinked first, signalling it and resetting AtgId, before the
				// new one is attached.
				DesetupSyncCrewAttributeType(true, true);
				_crewAttributeType = (CrewAttributeTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAttributeType, new PropertyChangedEventHandler( OnCrewAttributeTypePropertyChanged ), "CrewAttributeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAttributeRelations.CrewAttributeTypeEntityUsingAtgIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on the related entity defined in the property _crewAttributeType.</summary>
		/// <param name="sender">The element which sends the event.</param>
		/// <param name="e">The event parameter, which can be of any type.</param>
		private void OnCrewAttributeTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">Validator to set in the object</param>
		/// <param name="fields">Fields object to set in the object</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as-is; otherwise a fresh set is created, so the
			// entity always has fields before the validator and members are set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		
		/// <summary>Gets the relations object which contains all relations of this entity to others.</summary>
		public static CrewAttributeRelations Relations
		{
			get	{ return new CrewAttributeRelations(); }
		}


	
		/// <summary>Gets the Dictionary which contains the entity's custom properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Represents the prefetch path element for the related entity of type 'CrewAttributeLookupValues' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAttributeLookupValues
		{
			// The relation is taken as element zero of the list from GetRelationsForField, which
			// holds exactly one relation for each of these names.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrewAttributeLookupValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeLookupValueEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewAttributeLookupValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeLookupValueEntity, 0, null, null, null, null, "CrewAttributeLookupValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Represents the prefetch path element for the related entity of type 'CrewAttributeValues' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAttributeValues
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrewAttributeValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeValueEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewAttributeValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeValueEntity, 0, null, null, null, null, "CrewAttributeValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Represents the prefetch path element for the related entity of type 'CrewCLVesCrewListAttributes' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCLVesCrewListAttributes
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrewCLVesCrewListAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCLVesCrewListAttributeEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewCLVesCrewListAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCLVesCrewListAttributeEntity, 0, null, null, null, null, "CrewCLVesCrewListAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Represents the prefetch path element for the related entity of type 'CrewAttributeType' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAttributeType
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAttributeTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewAttributeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeTypeEntity, 0, null, null, null, null, "CrewAttributeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>Gets the custom properties for the field with the fieldIndex specified.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the field with the fieldIndex specified.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AtgId property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATG_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String AtgId
		{
			get { return (System.String)GetValue((int)CrewAttributeFieldIndex.AtgId, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AtgId, value); }
		}

		/// <summary>The AttActive property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_ACTIVE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Boolean AttActive
		{
			get { return (System.Boolean)GetValue((int)CrewAttributeFieldIndex.AttActive, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttActive, value); }
		}

		/// <summary>The AttCreatedBy property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String AttCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAttributeFieldIndex.AttCreatedBy, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttCreatedBy, value); }
		}

		/// <summary>The AttCreatedOn property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime AttCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAttributeFieldIndex.AttCreatedOn, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttCreatedOn, value); }
		}

		/// <summary>The AttDataType property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_DATA_TYPE"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Int32 AttDataType
		{
			get { return (System.Int32)GetValue((int)CrewAttributeFieldIndex.AttDataType, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttDataType, value); }
		}

		/// <summary>The AttDefaultValue property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_DEFAULT_VALUE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String AttDefaultValue
		{
			get { return (System.String)GetValue((int)CrewAttributeFieldIndex.AttDefaultValue, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttDefaultValue, value); }
		}

		/// <summary>The AttDesc property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_DESC"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String AttDesc
		{
			get { return (System.String)GetValue((int)CrewAttributeFieldIndex.AttDesc, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttDesc, value); }
		}

		/// <summary>The AttId property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, Yes, No</remarks>
		public virtual System.String AttId
		{
			get { return (System.String)GetValue((int)CrewAttributeFieldIndex.AttId, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttId, value); }
		}

		/// <summary>The AttInputFieldSize property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_INPUT_FIELD_SIZE"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual Nullable<System.Int32> AttInputFieldSize
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAttributeFieldIndex.AttInputFieldSize, false); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttInputFieldSize, value); }
		}

		/// <summary>The AttInputMask property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_INPUT_MASK"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String AttInputMask
		{
			get { return (System.String)GetValue((int)CrewAttributeFieldIndex.AttInputMask, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttInputMask, value); }
		}

		/// <summary>The AttMultiple property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_MULTIPLE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Boolean AttMultiple
		{
			get { return (System.Boolean)GetValue((int)CrewAttributeFieldIndex.AttMultiple, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttMultiple, value); }
		}

		/// <summary>The AttNullable property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_NULLABLE"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Boolean AttNullable
		{
			get { return (System.Boolean)GetValue((int)CrewAttributeFieldIndex.AttNullable, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttNullable, value); }
		}

		/// <summary>The AttShowOnContract property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_SHOW_ON_CONTRACT"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Boolean AttShowOnContract
		{
			get { return (System.Boolean)GetValue((int)CrewAttributeFieldIndex.AttShowOnContract, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttShowOnContract, value); }
		}

		/// <summary>The AttUpdatedBy property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String AttUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAttributeFieldIndex.AttUpdatedBy, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttUpdatedBy, value); }
		}

		/// <summary>The AttUpdatedOn property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime AttUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAttributeFieldIndex.AttUpdatedOn, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttUpdatedOn, value); }
		}

		/// <summary>The AttValidationRule property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."ATT_VALIDATION_RULE"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.String AttValidationRule
		{
			get { return (System.String)GetValue((int)CrewAttributeFieldIndex.AttValidationRule, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.AttValidationRule, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAttribute<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAttribute"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAttributeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAttributeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAttributeLookupValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewAttributeLookupValueEntity))]
		public virtual EntityCollection<CrewAttributeLookupValueEntity> CrewAttributeLookupValues
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections true from then on.
			get { return GetOrCreateEntityCollection<CrewAttributeLookupValueEntity, CrewAttributeLookupValueEntityFactory>("CrewAttribute", true, false, ref _crewAttributeLookupValues); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewAttributeValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewAttributeValueEntity))]
		public virtual EntityCollection<CrewAttributeValueEntity> CrewAttributeValues
		{
			get { return GetOrCreateEntityCollection<CrewAttributeValueEntity, CrewAttributeValueEntityFactory>("CrewAttribute", true, false, ref _crewAttributeValues); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCLVesCrewListAttributeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewCLVesCrewListAttributeEntity))]
		public virtual EntityCollection<CrewCLVesCrewListAttributeEntity> CrewCLVesCrewListAttributes
		{
			get { return GetOrCreateEntityCollection<CrewCLVesCrewListAttributeEntity, CrewCLVesCrewListAttributeEntityFactory>("CrewAttribute", true, false, ref _crewCLVesCrewListAttributes); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAttributeTypeEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual CrewAttributeTypeEntity CrewAttributeType
		{
			get { return _crewAttributeType; }
			// During deserialization the sync is set up directly, skipping the navigator logic
			// that would signal the other side of the relation while the graph is only partly
			// rebuilt.
			set { if(this.IsDeserializing)
					{
					SetupSyncCrewAttributeType(value);
				} else {
				// Outside deserialization the navigator keeps the type's CrewAttributes collection
				// and this entity's AtgId consistent with the new value.
				SetSingleRelatedEntityNavigator( value, "CrewAttributes", "CrewAttributeType", _crewAttributeType, true ); }}
		}
	
		/// <summary>Returns info about the inheritance hierarchy setup if any.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a sub-type of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		
		/// <summary>Gets the type of the hierarchy this entity is in. For inheritance info, use the IsSubType property.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAttributeEntity; }
		}
		

		/// <summary>EntityInitializer gateway</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		// Entity validation flag
		private bool _isValid;

		/// <summary>This event is raised when the entity validation flag has changed, and handles any updates to your application UI in response to this change.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Gets/Sets a value to determine if the entity should be validated before a save is allowed to proceed.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Repeated assignments of the same value raise no event, so ValidationChanged
				// fires only on real transitions.
				if (_isValid == value) return;     
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#region IGenericServiceValidationProvider Methods
		public bool ValidateThis()
		{
			// The rules dictionary starts empty in every constructor and nothing in this class
			// adds to it, so unless rules are registered elsewhere this loop does nothing and
			// validity depends only on existing field errors.
			foreach(var rule in _validationRules)
			{
				var validationResult = rule.Value();

                // A rule returning null or an empty string counts as passing; only a non-empty
                // message is recorded as a field error.
                if (string.IsNullOrEmpty(validationResult)) continue;

                SetEntityFieldError(rule.Key, validationResult, false);

                OnPropertyChanged(rule.Key);
			}

            // Validity is judged from all recorded field errors, not just those from this pass, so
            // an error set earlier through SetRelatedEntityFieldError or a previous failed rule
            // still makes the entity invalid until it is cleared.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
		}
		#endregion

        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save; a missing
            // registration makes the save throw before validation runs.
            var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created fields are stamped only on the first save; later saves touch only the
                // Updated fields, so an edited entity keeps its original creation user and time.
                if (IsNew)
                {
                    // Fields are matched by name suffix, so AttCreatedBy and AttCreatedOn are
                    // picked up without naming them; renaming a field so it no longer ends with
                    // these words silently stops its auditing.
                    if (fieldname.EndsWith("CreatedBy"))
                        if (contextService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue = contextService.GetCurrentUser().UserId;

                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = DateTime.Now;
                }
                if (fieldname.EndsWith("UpdatedBy"))
                    if (contextService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = contextService.GetCurrentUser().UserId;

                if (fieldname.EndsWith("UpdatedOn"))
                    Fields[fieldname].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Off by default, so every save stamps audit fields unless a caller opts out.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base handler runs first so any base-class work on save happens before auditing,
            // validation and key generation here.
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
            // example when copying records with their history intact.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after audit stamping, so rules that inspect the audit fields see the
            // values about to be written rather than the previous ones.
            if (!ValidateThis())
            {
                var errorMessage = new StringBuilder();
                
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationError in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(validationError.Value);
                    }
                }

                // Throwing here aborts the save after audit fields have already been stamped, so a
                // failed save leaves CreatedOn/UpdatedOn values changed on the in-memory entity.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
            }

            // Key generation happens only for new entities, after validation has passed, so
            // validation rules see a null AttId on a new record.
            if (IsNew)
            {
	            if(!(this is IHierarchyTypedEntity))
	            {
		            // A key is generated only when there is exactly one primary key field, it is a
		            // string, and it is still null; a caller-supplied AttId is never overwritten,
		            // and an empty string counts as supplied.
		            if (PrimaryKeyFields.Count == 1)
                        if (PrimaryKeyFields[0].DataType == typeof(string))
                            if (PrimaryKeyFields[0].CurrentValue == null)
                            {
                                var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                                // The generator decides whether this entity uses its standard key
                                // scheme; when it says no, AttId stays null and the save proceeds
                                // with whatever the database does with that.
                                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                                {
                                    var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

                                    PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                                }
                            }
	            }
            }
        }

        /// <summary>
        /// Lets code outside the entity, such as checks spanning related records, record an error
        /// against a field; the property-changed notice makes bound UI show it, and ValidateThis
        /// will then report the entity invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);

            OnPropertyChanged(fieldname);
        }

		/// <summary>Contains names of related entities, i.e. the names the fields defined for related entities, e.g. MyEntity.SetRelatedEntity( (IEntity)myRelatedEntity, SD.LLBLGen.Pro.OrmSupportClasses.MemberName[MyEntity.MemberNames.AddressCollection] );
		/// </summary>
		public static class MemberNames
		{
            /// <summary>Member for related entity CrewAttributeType</summary>
			public static readonly string CrewAttributeType = "CrewAttributeType";
            /// <summary>Member for related entity CrewAttributeLookupValues</summary>
			public static readonly string CrewAttributeLookupValues = "CrewAttributeLookupValues";
            /// <summary>Member for related entity CrewAttributeValues</summary>
			public static readonly string CrewAttributeValues = "CrewAttributeValues";
            /// <summary>Member for related entity CrewCLVesCrewListAttributes</summary>
			public static readonly string CrewCLVesCrewListAttributes = "CrewCLVesCrewListAttributes";
		}
	}
}
