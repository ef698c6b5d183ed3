using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmInventoryLocationType'.<br/><br/></summary>
	[Serializable]
	public partial class PpmInventoryLocationTypeEntity : CommonEntityBase
	{
		/// <summary>
		/// Filled lazily by the PpmInventoryLocations getter, so it stays null until that property
		/// is first read; serialization and HasPopulatedMemberEntityCollections depend on that null
		/// state.
		/// </summary>
		private EntityCollection<PpmInventoryLocationEntity>	_ppmInventoryLocations;
		private InventoryLocationGroupEntity _inventoryLocationGroup;
		private PpmAttributeLookupEntity _ppmAttributeLookup;

		#region Custom Property Hashtables Setup
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; the field table
		/// below gets one empty dictionary per field name.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary> All names of properties of this entity (not the names of the fields mapped onto the properties!). 
		/// Usable in con-junction with FieldInfo and QuerySpec/Linq to determine mappings at runtime.</summary>
		public static class MemberNames
		{
			/// <summary>Member name InventoryLocationGroup</summary>
			public static readonly string InventoryLocationGroup = "InventoryLocationGroup";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PpmInventoryLocations</summary>
			public static readonly string PpmInventoryLocations = "PpmInventoryLocations";
		}
	
		/// <summary>
		/// Runs before any instance or static member is used, so CustomProperties and
		/// FieldsCustomProperties are never null to a caller.
		/// </summary>
		static PpmInventoryLocationTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Fills the lookup hashtables for custom properties for this Entity type and the fields of this Entity type.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field name must match a PpmInventoryLocationTypeFieldIndex member exactly; a
			// duplicate name would make Add throw inside the static constructor and leave the type
			// unusable.
			_fieldsCustomProperties.Add("MlaIdInventoryLocationType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PigId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltQrcodeImage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PltUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		
		#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="PpmInventoryLocationTypeEntity"/> class.</summary>
		public PpmInventoryLocationTypeEntity():base("PpmInventoryLocationTypeEntity")
		{
			// Every constructor goes through InitClassEmpty, which ends in OnInitialized; the
			// validation partial uses that hook to build its rules.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PpmInventoryLocationTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmInventoryLocationTypeEntity(IEntityFields2 fields):base("PpmInventoryLocationTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PpmInventoryLocationTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PpmInventoryLocationTypeEntity</param>
		public PpmInventoryLocationTypeEntity(IValidator validator):base("PpmInventoryLocationTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PpmInventoryLocationTypeEntity"/> class.</summary>
		/// <param name="pltId">PK value for PpmInventoryLocationType which data should be fetched into this PpmInventoryLocationType object</param>
		public PpmInventoryLocationTypeEntity(System.String pltId):base("PpmInventoryLocationTypeEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key field; nothing is fetched here, so the entity remains new until an
			// adapter fills it.
			PltId = pltId;
		}

		/// <summary> Initializes a new instance of the <see cref="PpmInventoryLocationTypeEntity"/> class.</summary>
		/// <param name="pltId">PK value for PpmInventoryLocationType which data should be fetched into this PpmInventoryLocationType object</param>
		/// <param name="validator">The custom validator object for this PpmInventoryLocationTypeEntity</param>
		public PpmInventoryLocationTypeEntity(System.String pltId, IValidator validator):base("PpmInventoryLocationTypeEntity")
		{
			InitClassEmpty(validator, null);
			PltId = pltId;
		}

		/// <summary> Initializes a new instance of the <see cref="PpmInventoryLocationTypeEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmInventoryLocationTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this deserialization constructor, so the rule
			// dictionary is created here; OnInitialized is not called on this path either, so the
			// rules are added here too.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// With Fast optimization the related members travel through the member collection
			// queues, not SerializationInfo; reading these keys then would not match what
			// GetObjectData wrote.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmInventoryLocations = (EntityCollection<PpmInventoryLocationEntity>)info.GetValue("_ppmInventoryLocations", typeof(EntityCollection<PpmInventoryLocationEntity>));
				_inventoryLocationGroup = (InventoryLocationGroupEntity)info.GetValue("_inventoryLocationGroup", typeof(InventoryLocationGroupEntity));
				if(_inventoryLocationGroup!=null)
				{
					// Rehooks the save notification that the sync setup would normally attach, so
					// a save of the group still reaches this entity after a round trip.
					_inventoryLocationGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must come after all related members are restored, because the fixup works on the
				// entity graph as it now stands.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		#region Custom Methods
		/// <summary>Performs the desync setup when a FK field value is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the related object it no longer matches; the
			// FK is not reset (second argument false), so the new value the caller just set is
			// kept.
			switch((PpmInventoryLocationTypeFieldIndex)fieldIndex)
			{
				case PpmInventoryLocationTypeFieldIndex.MlaIdInventoryLocationType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmInventoryLocationTypeFieldIndex.PigId:
					DesetupSyncInventoryLocationGroup(true, false);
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
				case "InventoryLocationGroup":
					InventoryLocationGroup = (InventoryLocationGroupEntity)entity;
					break;
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmInventoryLocations":
					this.PpmInventoryLocations.Add((PpmInventoryLocationEntity)entity);
					break;
				default:
					// Names not known here are passed on, so the partial hook can handle extra
					// properties.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified fieldName of an entityreference type field, so the related entity type this fieldName points to.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Found relations in the relationcollection or an empty one if none found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance override and the static prefetch properties share a single relation
			// lookup.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the specified fieldName of an entityreference type field, so the related entity type this fieldName points to.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Found relations in the relationcollection or an empty one if none found.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case @"InventoryLocationGroup":
					relations.Add(PpmInventoryLocationTypeEntity.Relations.InventoryLocationGroupEntityUsingPigId);
					break;
				case @"PpmAttributeLookup":
					relations.Add(PpmInventoryLocationTypeEntity.Relations.PpmAttributeLookupEntityUsingMlaIdInventoryLocationType);
					break;
				case @"PpmInventoryLocations":
					relations.Add(PpmInventoryLocationTypeEntity.Relations.PpmInventoryLocationEntityUsingPltId);
					break;
			}
			// An unknown field name returns an empty collection, not null; callers that index [0]
			// must pass one of the three names.
			return relations;
		}
		
		/// <summary>If the property is marked as LLBLGenProEntityPropertyInfoAttribute.HasOneWayRelated = true, this method will return true</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the property is marked to have one way relations, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays 0 because this entity has no one-way collections, so the null case falls back
			// to the base answer alone.
			int collectionCount=0;
			switch(propertyName)
			{
				case null:
					// A null property name asks whether any property at all has one-way relations.
					return (collectionCount > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal parameter related to this entity to the IEntity specified. Used for recycling related entities in deserialization</summary>
		/// <param name="relatedEntity">IEntity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case @"InventoryLocationGroup":
					SetupSyncInventoryLocationGroup(relatedEntity);
					break;
				case @"PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmInventoryLocations":
					this.PpmInventoryLocations.Add((PpmInventoryLocationEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the internal parameter related to this entity to the IEntity specified. Used for recycling related entities in deserialization.<br/>
		/// <b>Will not remove entities from the collection it's member of, if that's the case.</b></summary>
		/// <param name="relatedEntity">IEntity to unset as an related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by recyling logic by deserialization.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case @"InventoryLocationGroup":
					// FK fields are reset here (true) because the related object is being removed,
					// not replaced by a new key value.
					DesetupSyncInventoryLocationGroup(false, true);
					break;
				case @"PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmInventoryLocations":
					// Takes the entity out of the collection and, if asked, tells the many-to-one
					// side as well.
					base.PerformRelatedEntityRemoval(this.PpmInventoryLocations, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entity references made from this entity to other entities (so where the current entity is the source of the relation).</summary>
		/// <returns>List with entity references the current Entity has. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no relation here has this entity on the PK side of a one-to-one.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references made to this entity from other entities (so where the current entity is the target of the relation).</summary>
		/// <returns>List with entity references which have references to the current Entity. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The group and lookup are the PK side of their relations, so they are saved before
			// this entity to supply PigId and MlaIdInventoryLocationType.
			if(_inventoryLocationGroup != null)
			{
				toReturn.Add(_inventoryLocationGroup);
			}
			if(_ppmAttributeLookup != null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollections with their contents set to Read Only</summary>
		/// <returns>List with EntityCollections with their contents set to Read Only</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if it is still null, so the list never
			// holds null.
			toReturn.Add(PpmInventoryLocations);
			return toReturn;
		}

		/// <summary>Performs the serialization process for referenced entities which should be kept local to the serialization stream (so recursively serialized).</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection or an entity marked for deletion is written as null so that
				// no related graph is carried along needlessly.
				info.AddValue("_ppmInventoryLocations", ((_ppmInventoryLocations!=null) && (_ppmInventoryLocations.Count>0) && !this.MarkedForDeletion)?_ppmInventoryLocations:null);
				info.AddValue("_inventoryLocationGroup", (!this.MarkedForDeletion?_inventoryLocationGroup:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the all related entities of the specified type, using a original to related entity type mapping schema.</summary>
		/// <returns>List of all relations needed to fetch for the related entities of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmInventoryLocationTypeRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>The predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters locations by this entity's current PltId; if PltId is null the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmInventoryLocationFields.PltId, null, ComparisonOperator.Equal, this.PltId));
			return bucket;
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>The predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInventoryLocationGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InventoryLocationGroupFields.PigId, null, ComparisonOperator.Equal, this.PigId));
			return bucket;
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>The predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdInventoryLocationType));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>factory to create instances of Entities related to this one</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmInventoryLocationTypeEntityFactory));
		}

		/// <summary>Adds the member collections to queue, for deleting.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue; a null collection is enqueued as it is.
			collectionsQueue.Enqueue(_ppmInventoryLocations);
		}

		/// <summary>Gets from queue, for deserializing.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue; a new member
			// collection must be added at the same position in all three methods.
			_ppmInventoryLocations = (EntityCollection<PpmInventoryLocationEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has attached member entity collections, which have items.</summary>
		/// <returns>
		///     <c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True once the collection exists, even when it is empty; only a null field counts as
			// not populated.
			toReturn |= (_ppmInventoryLocations != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for serializing with full fidelity, together with a 'required' queue which specifies for every collection if we really have to serialize it.</summary>
		/// <param name="collectionsQueue">The collections queue..</param>
		/// <param name="requiredQueue">The required queue, which contains bits for every collection in the collectionsqueue parameter, bit is true if corresponding collection has to be serialized, otherwise false.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one required bit; when the bit is false, null goes in its slot so
			// later collections keep their positions.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmInventoryLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmInventoryLocationEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in the Related Data Dictionary, which are maintained by relation properties.</summary>
		/// <returns>A dictionary with the name of the member as the key and the value as the object itself. Never returns null.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InventoryLocationGroup", _inventoryLocationGroup);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmInventoryLocations", _ppmInventoryLocations);
			return toReturn;
		}

		/// <summary>Creates new instances for the InLineConstructor property</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion


		/// <summary>Removes the sync logic for member _inventoryLocationGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will also notify the previously set entity, otherwise it won't.</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the previously set related entity</param>
		/// <remarks>Used by property setters in this class.</remarks>
		private void DesetupSyncInventoryLocationGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array names PigId as the FK to reset when resetFKFields is true;
			// "PpmInventoryLocationTypes" is the reverse navigator on the group that gets
			// notified.
			this.PerformDesetupSyncRelatedEntity(_inventoryLocationGroup, new PropertyChangedEventHandler(OnInventoryLocationGroupPropertyChanged), "InventoryLocationGroup", StaticPpmInventoryLocationTypeRelations.InventoryLocationGroupEntityUsingPigIdStatic, true, signalRelatedEntity, "PpmInventoryLocationTypes", resetFKFields, new int[] { (int)PpmInventoryLocationTypeFieldIndex.PigId } );		
			// Cleared only after the desetup call, which needs the old reference to unhook and
			// signal it.
			_inventoryLocationGroup = null;
		}
		
		/// <summary> setups the sync logic for member _inventoryLocationGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type InventoryLocationGroupEntity</param>
		private void SetupSyncInventoryLocationGroup(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so handlers are not attached twice and
			// the FK is not reset.
			if(_inventoryLocationGroup==relatedEntity)
			{
				return;
			}
			// The old group is detached and signalled first, so it drops this entity from its
			// collection before the new one is linked.
			DesetupSyncInventoryLocationGroup(true, true);
			_inventoryLocationGroup = (InventoryLocationGroupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_inventoryLocationGroup, new PropertyChangedEventHandler(OnInventoryLocationGroupPropertyChanged), "InventoryLocationGroup", StaticPpmInventoryLocationTypeRelations.InventoryLocationGroupEntityUsingPigIdStatic, true, new string[] { });
		}
		
		/// <summary>Handles property change notifications which are sent by a Related Entity of type InventoryLocationGroup</summary>
		/// <param name="sender">the related entity which property changed</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnInventoryLocationGroupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// No property of the group is mirrored here, so every change notification is
				// ignored.
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will also notify the previously set entity, otherwise it won't.</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the previously set related entity</param>
		/// <remarks>Used by property setters in this class.</remarks>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", StaticPpmInventoryLocationTypeRelations.PpmAttributeLookupEntityUsingMlaIdInventoryLocationTypeStatic, true, signalRelatedEntity, "PpmInventoryLocationTypes", resetFKFields, new int[] { (int)PpmInventoryLocationTypeFieldIndex.MlaIdInventoryLocationType } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type PpmAttributeLookupEntity</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			// The empty array means that no property of the lookup is copied into this entity when
			// the link is made.
			this.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", StaticPpmInventoryLocationTypeRelations.PpmAttributeLookupEntityUsingMlaIdInventoryLocationTypeStatic, true, new string[] { });
		}
		
		/// <summary>Handles property change notifications which are sent by a Related Entity of type PpmAttributeLookup</summary>
		/// <param name="sender">the related entity which property changed</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as it is, with no defaults applied;
			// otherwise new empty fields are created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, because dependency injection and the
			// completion hook may read them.
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmInventoryLocationTypeRelations Relations
		{
			// Returns a new instance each call; repeated use in a loop allocates each time.
			get	{ return new PpmInventoryLocationTypeRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmInventoryLocation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocations
		{
			// Indexes [0] of GetRelationsForField, which relies on the "PpmInventoryLocations"
			// case adding exactly one relation.
			get	{ return new PrefetchPathElement2( new EntityCollection<PpmInventoryLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmInventoryLocationEntityFactory))), (IEntityRelation)GetRelationsForField("PpmInventoryLocations")[0], (int)EntityType.PpmInventoryLocationTypeEntity, (int)EntityType.PpmInventoryLocationEntity, 0, null, null, null, null, "PpmInventoryLocations", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InventoryLocationGroup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInventoryLocationGroup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InventoryLocationGroupEntityFactory))), (IEntityRelation)GetRelationsForField("InventoryLocationGroup")[0], (int)EntityType.PpmInventoryLocationTypeEntity, (int)EntityType.InventoryLocationGroupEntity, 0, null, null, null, null, "InventoryLocationGroup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EntityType.PpmInventoryLocationTypeEntity, (int)EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MlaIdInventoryLocationType property of the Entity PpmInventoryLocationType</summary>
		public virtual System.String MlaIdInventoryLocationType
		{
			get { return (System.String)GetValue((int)PpmInventoryLocationTypeFieldIndex.MlaIdInventoryLocationType, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.MlaIdInventoryLocationType, value); }
		}

		/// <summary> The PigId property of the Entity PpmInventoryLocationType</summary>
		public virtual System.String PigId
		{
			get { return (System.String)GetValue((int)PpmInventoryLocationTypeFieldIndex.PigId, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.PigId, value); }
		}

		/// <summary> The PltDeleted property of the Entity PpmInventoryLocationType</summary>
		public virtual System.Boolean PltDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmInventoryLocationTypeFieldIndex.PltDeleted, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.PltDeleted, value); }
		}

		/// <summary> The PltDescription property of the Entity PpmInventoryLocationType</summary>
		public virtual System.String PltDescription
		{
			get { return (System.String)GetValue((int)PpmInventoryLocationTypeFieldIndex.PltDescription, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.PltDescription, value); }
		}

		/// <summary> The PltId property of the Entity PpmInventoryLocationType</summary>
		public virtual System.String PltId
		{
			get { return (System.String)GetValue((int)PpmInventoryLocationTypeFieldIndex.PltId, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.PltId, value); }
		}

		/// <summary> The PltQrcodeImage property of the Entity PpmInventoryLocationType</summary>
		public virtual System.Byte[] PltQrcodeImage
		{
			get { return (System.Byte[])GetValue((int)PpmInventoryLocationTypeFieldIndex.PltQrcodeImage, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.PltQrcodeImage, value); }
		}

		/// <summary> The PltUpdatedBy property of the Entity PpmInventoryLocationType</summary>
		public virtual System.String PltUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmInventoryLocationTypeFieldIndex.PltUpdatedBy, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.PltUpdatedBy, value); }
		}

		/// <summary> The PltUpdatedOn property of the Entity PpmInventoryLocationType</summary>
		public virtual System.DateTime PltUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmInventoryLocationTypeFieldIndex.PltUpdatedOn, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.PltUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmInventoryLocationType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmInventoryLocationTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PpmInventoryLocationType</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PpmInventoryLocationTypeFieldIndex.VesId, true); }
			set	{ SetValue((int)PpmInventoryLocationTypeFieldIndex.VesId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmInventoryLocationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PpmInventoryLocationEntity))]
		public virtual EntityCollection<PpmInventoryLocationEntity> PpmInventoryLocations
		{
			// Creates the collection on first read, with its many-to-one back navigator named
			// "PpmInventoryLocationType".
			get { return GetOrCreateEntityCollection<PpmInventoryLocationEntity, PpmInventoryLocationEntityFactory>("PpmInventoryLocationType", true, false, ref _ppmInventoryLocations);	}
		}

		/// <summary> Gets / sets related entity of type 'InventoryLocationGroupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual InventoryLocationGroupEntity InventoryLocationGroup
		{
			get	{ return _inventoryLocationGroup; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would signal the other side or touch FK fields while the graph is half
				// built.
				if(this.IsDeserializing)
				{
					SetupSyncInventoryLocationGroup(value);
				}
				else
				{
					// Outside deserialization this goes through the navigator so that PigId and
					// the group's PpmInventoryLocationTypes collection stay in step.
					SetSingleRelatedEntityNavigator(value, "PpmInventoryLocationTypes", "InventoryLocationGroup", _inventoryLocationGroup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get	{ return _ppmAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmInventoryLocationTypes", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.PpmInventoryLocationTypeEntity; }
		}
		#endregion
	}
}
