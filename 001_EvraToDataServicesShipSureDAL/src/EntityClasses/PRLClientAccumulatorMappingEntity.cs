using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLClientAccumulatorMapping'.<br/><br/></summary>
	[Serializable]
	public class PRLClientAccumulatorMappingEntity : CommonEntityBase
	{
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private PRLClientEntity _pRLClient;
		private bool _isValid;

		#region Hardcoded Code

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		
		// Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	
		#region Statics

		/// <summary>
		/// The static tables are filled once per type, before any instance exists, and are shared
		/// by all instances.
		/// </summary>
		static PRLClientAccumulatorMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>Initializes a new instance of the <see cref="PRLClientAccumulatorMappingEntity"/> class.</summary>
		public PRLClientAccumulatorMappingEntity() : base("PRLClientAccumulatorMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLClientAccumulatorMappingEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLClientAccumulatorMappingEntity(IEntityFields2 fields) : base("PRLClientAccumulatorMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLClientAccumulatorMappingEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PRLClientAccumulatorMappingEntity</param>
		public PRLClientAccumulatorMappingEntity(IValidator validator) : base("PRLClientAccumulatorMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PRLClientAccumulatorMappingEntity"/> class</summary>
		/// <param name="pcaId">PK value for PRLClientAccumulatorMapping which data should be fetched into this PRLClientAccumulatorMapping object</param>
		public PRLClientAccumulatorMappingEntity(System.String pcaId) : base("PRLClientAccumulatorMappingEntity")
		{
			InitClassEmpty(null, null);
			this.PcaId = pcaId;

		}

		/// <summary>Initializes a new instance of the <see cref="PRLClientAccumulatorMappingEntity"/> class</summary>
		/// <param name="pcaId">PK value for PRLClientAccumulatorMapping which data should be fetched into this PRLClientAccumulatorMapping object</param>
		/// <param name="validator">The custom validator object for this PRLClientAccumulatorMappingEntity</param>
		public PRLClientAccumulatorMappingEntity(System.String pcaId, IValidator validator) : base("PRLClientAccumulatorMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.PcaId = pcaId;

		}

		/// <summary>Private constructor, for internal use only. Used for deserialization of the Entity.</summary>
		/// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLClientAccumulatorMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            #region Hardcoded Code

            // Deserialization skips field initializers, so the rules dictionary is created again
            // here. Without it, ValidateThis would fail with a null reference on a deserialized
            // instance.
            _validationRules = new Dictionary<string, Func<string>>();
            #endregion
			// Related entities travel only when fast serialization is off. This mirrors
			// GetObjectData, and the reads here must match the keys written there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					// Re-attaches the after-save handler that the serialized reference does not
					// carry, so saves of the related entity are noticed again.
					_crewPayScaleItemName.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if(_pRLClient!=null)
				{
					_pRLClient.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Updates the internal state of this entity when a FK field has changed, to keep related data in sync</summary>
		/// <param name="fieldIndex">Fieldindex of the pk field that a related entity (2-way) uses, which is an fk field in this entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the in-memory related entity for that key, so the
			// navigator cannot point at a record the key no longer names. The foreign key value
			// itself is kept, because resetFKFields is false.
			switch((PRLClientAccumulatorMappingFieldIndex)fieldIndex)
			{
				case PRLClientAccumulatorMappingFieldIndex.CliId:
					DesetupSyncPRLClient(true, false);
					break;
				case PRLClientAccumulatorMappingFieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the entity with the mentioned fieldname. If no relations are available, an empty relation collection is returned. This method is used by the Fetch logic.</summary>
		/// <param name="fieldName">Name of the field of which the entity type is seeked</param>
		/// <returns>Relations collection with the relations of this entity to a particular other entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the entity with the mentioned fieldname. If no relations are available,
		/// an empty relation collection is returned. This method is used by the Fetch logic.</summary>
		/// <param name="fieldName">Name of the field of which the entity type is seeked</param>
		/// <returns>Relations collection with the relations of this entity to a particular other entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					toReturn.Add(Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "PRLClient":
					toReturn.Add(Relations.PRLClientEntityUsingCliId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one-way relations of this entity for non-empty keys. This entity has no one-way relations, so
		/// the check is passed on to CheckOneWayRelations() of the base class.</summary>
		/// <param name="propertyName">Name of changed property - can be null for fieldnames</param>
		/// <returns>true if the relations were able to be resolved, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFieldsUsedForRelations = 0;
			switch(propertyName)
			{
				case null:
					// No field here takes part in a one-way relation, so the count stays at zero
					// and the result for a null property name comes entirely from the base class.
					return (numberOfFieldsUsedForRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the setting of the fk field(s) in entity 'this' which represent the relation with the passed in relatedEntity based
		/// on the passed in fieldName.</summary>
		/// <param name="relatedEntity">Entity to use for derivation of field value</param>
		/// <param name="fieldName">Name of the field to use for derivation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Disconnects the passed in related entity from this entity by setting the property/related collection on this entity
		/// related to the passed in related entity and the relation it represents as well as the uiprop related property field and the field
		/// in the entity passed in. Only releations which are set with sync, will be converted to SetRelatedEntityProperty calls, the rest
		/// will be ignored</summary>
		/// <param name="relatedEntity">entity to disconnect from</param>
		/// <param name="fieldName">Name of the field to use for determining the relation</param>
		/// <param name="signalRelatedEntityManyToOne">bool which is true if the entity has to signal a potential ManyToOne collection in the entity
		/// on the other side of the 1:n relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPayScaleItemName":
					// Disconnecting from the related side resets the foreign key field, and does
					// not signal back, because the other side started the unlink.
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns a list of all entity instances which have to be saved before this entity. These entities are referenced by an FK field
		/// in this entity.</summary>
		/// <returns>List with entity instances which have to be saved before this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity instances which depend on this entity, which have to be saved after this entity. These are
		/// entities which have an FK field to this entity.</summary>
		/// <returns>List with entity instances which have to be saved after this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both m:1 parents are returned as entities to save after this one, and the list of
			// entities to save before it is empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			return toReturn;
		}

		/// <summary>Returns a list of all entity collections which have to be saved before this entity</summary>
		/// <returns>List with entity collections which have to be saved before this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity into the serialization info, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no related entities, so a deleted
				// mapping does not drag its client or pay-scale item along.
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion ? _crewPayScaleItemName : null));
				info.AddValue("_pRLClient", (!this.MarkedForDeletion ? _pRLClient : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLClientAccumulatorMappingRelations().GetAllRelations();
		}

		/// <summary>Creates a new RelationPredicateBucket instance which can be used to query for the related entity of type 'CrewPayScaleItemName'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The predicate compares against the current PsnId. If PsnId is null, the comparison
			// with a null value is what the bucket ends up holding.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPayScaleItemNameFields.PsnId, null, ComparisonOperator.Equal, this.PsnId));

			return bucket;
		}


		/// <summary>Creates a new RelationPredicateBucket instance which can be used to query for the related entity of type 'PRLClient'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The bucket matches the client by the current CliId, so it reflects the foreign key
			// value and not whichever entity is currently attached.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Factory to create new, empty PRLClientAccumulatorMappingEntity objects.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLClientAccumulatorMappingEntityFactory));
		}
		
		/// <summary>Adds the member entity collections with master-detail relations (1:n) to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
			

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// m:1 related entities
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
			
		/// <summary>Determines whether this entity has populated member entity collections with master-detail relations (1:n)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// m:1 related entities
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
			

		/// <summary>Creates the member entity collections with master-detail relations (1:n) and add them to the queue specified
		/// by the parameter required..</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The bool indicating whether the collection is required in the queue or as optional</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all the related data, stored in property storage with a pointer, which are currently in memory, which are directly related to this entity,
		/// stored in the field storage.</summary>
		/// <returns>Dictionary with Property Name as key and the property value as the value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPayScaleItemName", _crewPayScaleItemName);
			toReturn.Add("PRLClient", _pRLClient);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();


			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the property hashtables for this type and its fields (lazy setup)</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Every field gets its own empty dictionary, so FieldsCustomProperties holds a key for
			// each field even though none of them has any properties.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewPayScaleItemName, new PropertyChangedEventHandler(OnCrewPayScaleItemNamePropertyChanged), "CrewPayScaleItemName", StaticPRLClientAccumulatorMappingRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLClientAccumulatorMappings", resetFKFields, new int[] { (int)PRLClientAccumulatorMappingFieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			// Assigning the same instance is a no-op. Without this early return the old link would
			// be torn down and the foreign key reset before the same entity was linked again.
			if(_crewPayScaleItemName==relatedEntity)
			{
				return;
			}
			// The previous related entity is unlinked first, with its foreign key reset, so it
			// stops listening for changes on this entity.
			DesetupSyncCrewPayScaleItemName(true, true);
			_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_crewPayScaleItemName, new PropertyChangedEventHandler(OnCrewPayScaleItemNamePropertyChanged), "CrewPayScaleItemName", StaticPRLClientAccumulatorMappingRelations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which have to be propagated to the currently referenced entity _crewPayScaleItemName</summary>
		/// <param name="sender">Sending entity</param>
		/// <param name="e">Event args</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			
			switch(e.PropertyName)
			{
			default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pRLClient, new PropertyChangedEventHandler(OnPRLClientPropertyChanged), "PRLClient", StaticPRLClientAccumulatorMappingRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PRLClientAccumulatorMappings", resetFKFields, new int[] { (int)PRLClientAccumulatorMappingFieldIndex.CliId } );
			_pRLClient = null;
		}
		
		/// <summary>setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			if(_pRLClient==relatedEntity)
			{
				return;
			}
			DesetupSyncPRLClient(true, true);
			_pRLClient = (PRLClientEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_pRLClient, new PropertyChangedEventHandler(OnPRLClientPropertyChanged), "PRLClient", StaticPRLClientAccumulatorMappingRelations.PRLClientEntityUsingCliIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which have to be propagated to the currently referenced entity _pRLClient</summary>
		/// <param name="sender">Sending entity</param>
		/// <param name="e">Event args</param>
		private void OnPRLClientPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			
			switch(e.PropertyName)
			{
			default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLClientAccumulatorMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields take the place of freshly created ones. The validator is set
			// afterwards and may be null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLClientAccumulatorMappingRelations Relations
		{
			// A new relations object is created on every access, so callers should not rely on
			// getting the same instance back.
			get { return new PRLClientAccumulatorMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the relation CrewPayScaleItemName as a subpath of this path.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPayScaleItemNameEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPayScaleItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientAccumulatorMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the relation PRLClient as a subpath of this path.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClient { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory)))), (IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientAccumulatorMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns the custom properties for this object (if any), which are the designer set custom properies in combination with the ones generated (if any)</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom properties for the fields of this object, which are the designer set custom properies in combination with the ones generated (if any)</summary>
		/// <remarks>Is an empty hashtable if there are no custom fields properties.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the custom properties for the fields (if any), which are the designer set custom field properies, if present.</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>Gets / sets the value of the entity field CliId<br/><br/></summary>
		public virtual System.String CliId
		{
			get { return(System.String)GetValue((int)PRLClientAccumulatorMappingFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.CliId, value); }
		}
		/// <summary>Gets / sets the value of the entity field PcaCancelled<br/><br/></summary>
		public virtual System.Boolean PcaCancelled
		{
			get { return(System.Boolean)GetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaCancelled, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaCancelled, value); }
		}
		/// <summary>Gets / sets the value of the entity field PcaCreatedBy<br/><br/></summary>
		public virtual System.String PcaCreatedBy
		{
			get { return(System.String)GetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaCreatedBy, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaCreatedBy, value); }
		}
		/// <summary>Gets / sets the value of the entity field PcaCreatedOn<br/><br/></summary>
		public virtual System.DateTime PcaCreatedOn
		{
			get { return(System.DateTime)GetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaCreatedOn, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaCreatedOn, value); }
		}
		/// <summary>Gets / sets the value of the entity field PcaId<br/><br/></summary>
		public virtual System.String PcaId
		{
			get { return(System.String)GetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaId, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaId, value); }
		}
		/// <summary>Gets / sets the value of the entity field PcaUpdatedBy<br/><br/></summary>
		public virtual System.String PcaUpdatedBy
		{
			get { return(System.String)GetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaUpdatedBy, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaUpdatedBy, value); }
		}
		/// <summary>Gets / sets the value of the entity field PcaUpdatedOn<br/><br/></summary>
		public virtual System.DateTime PcaUpdatedOn
		{
			get { return(System.DateTime)GetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaUpdatedOn, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.PcaUpdatedOn, value); }
		}
		/// <summary>Gets / sets the value of the entity field PsnId<br/><br/></summary>
		public virtual System.String PsnId
		{
			get { return(System.String)GetValue((int)PRLClientAccumulatorMappingFieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.PsnId, value); }
		}
		/// <summary>Gets / sets the value of the entity field Rowguid<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return(System.Guid)GetValue((int)PRLClientAccumulatorMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLClientAccumulatorMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the CrewPayScaleItemNameEntity instance which is related to this entity with an m:1 relation.</summary>
		[Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get
			{
				return _crewPayScaleItemName;
			}
			set
			{
				// While deserializing, the reference is wired directly without going through the
				// navigator. This avoids notifying the other side of the relation during
				// reconstruction.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientAccumulatorMappings", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}

		/// <summary>Gets or sets the PRLClientEntity instance which is related to this entity with an m:1 relation.</summary>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get
			{
				return _pRLClient;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLClientAccumulatorMappings", "PRLClient", _pRLClient, true);
				}
			}
		}

		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if inheritance in LLBLGenPro is defined for this type as target or as source in relations.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. It will return the typevalue of the entity in that heirarchy.</summary>
		/// <remarks>It's used for the entity factory so it knows which typevalue it can expect for entities of this type.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientAccumulatorMappingEntity; }
		}
		
		/// <summary>Called when Entity initialization was completed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}
	
		/// <summary> Event tiggered when an Entity is validated</summary>
        public event EventHandler ValidationChanged;
        
		/// <summary> Gets and sets the valid flag which indicates whether the Entity is valid </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the flag actually changes, so repeated validations
                // with the same outcome raise nothing.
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
        
		/// <summary>Runs the validation rules of the entity and records an error for each rule that fails.</summary>
		/// <returns>True if the entity has no field errors; otherwise false.</returns>
        public bool ValidateThis()
        {
	     	#region -- Hand-Code -- Begin

			// Each rule returns an error message, and null or empty means the rule passed. A
			// failed rule records an error against its key and raises a property change so bound
			// views refresh. A passing rule does not clear an error recorded earlier.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			#endregion

			// Validity is read from all recorded field errors, not only from this run. Errors that
			// were set earlier, for example through SetRelatedEntityFieldError, keep the entity
			// invalid until they are cleared.
			IsValidEntity =
				DataErrorInfoErrorsPerField == null
				|| DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
	
		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is affected, whatever its prefix. Created fields are written only
		/// while the entity is new. Updated fields are written on every save, so a new entity gets
		/// both sets of stamps.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every call. A save
			// therefore fails if no IContextUserService is registered.
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

			// A user id of null leaves the existing By value unchanged. The On fields always take
			// DateTime.Now, which is local time rather than UTC.
			foreach (var item in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Created By
					if (item.EndsWith("CreatedBy"))
						if (service.GetCurrentUser().UserId != null)
							this.Fields[item].CurrentValue = service.GetCurrentUser().UserId;

					// Created On
					if (item.EndsWith("CreatedOn"))
						this.Fields[item].CurrentValue = DateTime.Now;
				}

				// Updated By
				if (item.EndsWith("UpdatedBy"))
					if (service.GetCurrentUser().UserId != null)
						this.Fields[item].CurrentValue = service.GetCurrentUser().UserId;

				// Updated On
				if (item.EndsWith("UpdatedOn"))
					this.Fields[item].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// auto audit
			if (!ByPassAutoAuditing)
			SetAuditFields();

			// Validation runs after the audit stamps are set, so the audit fields hold their final
			// values when the rules read them. On failure the save stops here with an exception
			// that lists every recorded field error, one per line. In that case no primary key is
			// generated, because key generation comes after this check.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}


			// A key is generated only for a new entity whose single primary key field is a string
			// and is still null. Composite keys, non-string keys, keys the caller already set, and
			// existing entities all keep their current value.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(String))
					{
						// Only null counts as unset here, so an empty string supplied by the
						// caller is kept as the key.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var identifierGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on without one.
							if (identifierGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = identifierGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error for a field from outside the entity's own rules. The error persists and
		/// makes the next ValidateThis call report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#region Class Member Declarations

		/// <summary>Contains the names of all navigators available on this Entity, sorted alphabetically.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPayScaleItemName</summary>
			public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
			/// <summary>Member name PRLClient</summary>
			public static readonly string PRLClient = "PRLClient";
		}
		#endregion
	}
}
