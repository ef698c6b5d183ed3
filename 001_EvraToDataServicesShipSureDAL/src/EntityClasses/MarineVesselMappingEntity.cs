using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MarineVesselMapping'.<br/><br/></summary>
	[Serializable]
	public partial class MarineVesselMappingEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MarineVesselMappingEntity()
		{
			// The static tables are built once per AppDomain, before any instance exists, so the
			// static properties below are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The validation rules of this entity, keyed by field name.</summary>
		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public MarineVesselMappingEntity() : base("MarineVesselMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MarineVesselMappingEntity(IEntityFields2 fields) : base("MarineVesselMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MarineVesselMappingEntity</param>
		public MarineVesselMappingEntity(IValidator validator) : base("MarineVesselMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mfmId">PK value for MarineVesselMapping which data should be fetched into this MarineVesselMapping object</param>
		public MarineVesselMappingEntity(System.String mfmId) : base("MarineVesselMappingEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is assigned here. Nothing is fetched, so the other fields keep their
			// defaults until the entity is fetched through an adapter.
			this.MfmId = mfmId;
		}

		/// <summary> CTor</summary>
		/// <param name="mfmId">PK value for MarineVesselMapping which data should be fetched into this MarineVesselMapping object</param>
		/// <param name="validator">The custom validator object for this MarineVesselMappingEntity</param>
		public MarineVesselMappingEntity(System.String mfmId, IValidator validator) : base("MarineVesselMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.MfmId = mfmId;
		}

		/// <summary> Protected Constructor for deserialization.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Streaming context object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MarineVesselMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A deserialized instance starts with an empty rule set. Rules are not part of the
			// serialized data.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities are not written, so this branch reads
			// them back only in the non-fast mode that GetObjectData uses when writing them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried through serialization.
					_vessel.AfterSave+=OnEntityAfterSave;
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=OnEntityAfterSave;
				}

				// Fixup runs only after both related entities are restored, so it sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The FK field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes directly, the related entity it pointed to is
			// detached. The FK field is not reset, because it already holds the new value.
			switch((MarineVesselMappingFieldIndex)fieldIndex)
			{
				// VesId links to Vessel, and VlkIdSourceType links to VesselAttributeLookup. Any
				// other index is handled by the base class.
				case MarineVesselMappingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case MarineVesselMappingFieldIndex.VlkIdSourceType:
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is empty, the field related to the property is set to a default value or null.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations of this entity with others, of the type in fieldName</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>Related relations of type RelationCollection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity with others, of the type in fieldName</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>Related relations of type RelationCollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			// An unknown field name returns an empty collection, not an error.
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(MarineVesselMappingEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(MarineVesselMappingEntity.Relations.VesselAttributeLookupEntityUsingVlkIdSourceType);
					break;
				default:
					break;
			}

			return toReturn;
		}

		/// <summary>Checks if for this entity all navigators are populated which have to succeed for this entity to be valid.</summary>
		/// <param name="propertyName">Name of the property which is initiating the check.</param>
		/// <returns>True if the check succeeds, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No navigator is required here, so a null property name always defers to the base
			// check.
			var numberOfNavigatorsExpectedToBePopulated = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfNavigatorsExpectedToBePopulated > 0) || base.CheckOneWayRelations(null as string));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is empty, the field related to the property is set to a default value or null. Furthermore it will set the information retrieved from the relation with its name to the field if the relation
		/// doesn't point to the related primary key field but to another field of the entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field to set the relatedEntity to, or null if it should be set for all applicable fields.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					this.SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					this.SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. Also resets meta-data properties of the entity to the empty value. Unlike SetRelatedEntityProperty this method doesn't take the m:1 reverse related entities which point to 'entity'
		/// into account. It does check for those relations if within this set of relations an exclusive relation is present, and will remove 'entity' from those collections if present.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field to unset the relatedEntity from, or null if it should be unset for all applicable fields.</param>
		/// <param name="signalRelatedEntityManyToOne">Bool which specifies if we have to signal the entity at the m:1 side that a relation has been unset (if applicable)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// When unsetting, the FK fields are reset, but the related entity is not
					// signalled back. It is the one that started the unset.
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity as a dependent entity. (entities this entity depends on)</summary>
		/// <returns>List of entities</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			var resultToReturn = new System.Collections.Generic.List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities

			// __LLBLGENPRO_USER_CODE_REGION_END

			return resultToReturn;
		}

		/// <summary> Gets a list of all entities which reference this entity as a dependent entity. (entities depending on this entity)</summary>
		/// <returns>List of entities</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			var resultToReturn = new System.Collections.Generic.List<IEntity2>();
			// Only related entities that are actually loaded are listed. Null navigators are
			// skipped.
			if(_vessel!=null)
			{
				resultToReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				resultToReturn.Add(_vesselAttributeLookup);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return resultToReturn;
		}

		/// <summary>Gets all related entity collections of this entity</summary>
		/// <returns>A list with all related entity collections</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Override of the function used to get object data for serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataStart

			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted record does not carry its graph along.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectDataEnd

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all the relations this entity has to other entities. These relations do not include subtypes/supertypes</summary>
		/// <returns>List of all relationships of this entity, other then relationships with subtypes/supertypes</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineVesselMappingRelations().GetAllRelations();
		}

		/// <summary>Creates the PredicateExpression for the relation to the entity VesselEntity using FieldCompareValuePredicate.</summary>
		/// <returns>A valid RelationPredicateBucket for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate matches Vessel.VesId to this entity's VesId. A null VesId yields a
			// filter comparing with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates the PredicateExpression for the relation to the entity VesselAttributeLookupEntity using FieldCompareValuePredicate.</summary>
		/// <returns>A valid RelationPredicateBucket for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup is matched on its VlkId against this entity's VlkIdSourceType field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdSourceType));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating the entities this entity references to through its fields and navigator properties</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineVesselMappingEntityFactory));
		}

		/// <summary>Add the member entity collections to the collection queue passed in</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue passed in</summary>
		/// <param name="collectionsQueue">Queue to get the member entity collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member entity collections</summary>
		/// <returns>True if has, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections, if requested</summary>
		/// <param name="collectionsQueue">Queue to create the entity collections in</param>
		/// <param name="requiredQueue">Queue which tells which collections are required</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreCreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <returns>A dictionary with all related data objects, key is name of the relation, value the related data object</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, with a null value when the related entity is not
			// loaded.
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the field names
			// exactly for per-field lookups to find them.
			_fieldsCustomProperties.Add("MfmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmDestinationId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmSiteType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmSourceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdSourceType", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselMappingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MarineVesselMappings", resetFKFields, new int[] { (int)MarineVesselMappingFieldIndex.VesId } );
			// The field is cleared after the detach call, because that call still needs the old
			// reference to unhook it.
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, which avoids detaching and
			// reattaching the same entity with its handlers.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The previous vessel is detached first, with its FK reset and the old side signalled,
			// before the new one is attached.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselMappingRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		/// <summary>Handles property change notifications which origane from related entity Vessel</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The PropertyChangedEventArgs instance</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselMappingRelations.VesselAttributeLookupEntityUsingVlkIdSourceTypeStatic, true, signalRelatedEntity, "MarineVesselMappings", resetFKFields, new int[] { (int)MarineVesselMappingFieldIndex.VlkIdSourceType } );
			// The field is cleared after the detach call, because that call still needs the old
			// reference.
			_vesselAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, which avoids needless detaching and
			// reattaching.
			if(_vesselAttributeLookup==relatedEntity)
			{
				return;
			}
			// The previous lookup entity is detached first, with its FK reset, before the new one
			// is attached.
			DesetupSyncVesselAttributeLookup(true, true);
			_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineVesselMappingRelations.VesselAttributeLookupEntityUsingVlkIdSourceTypeStatic, true, new string[] {  } );
		}
		/// <summary>Handles property change notifications which origane from related entity VesselAttributeLookup</summary>
		/// <param name="sender">The sending entity</param>
		/// <param name="e">The PropertyChangedEventArgs instance</param>
		private void OnVesselAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the instance with empty values.</summary>
		/// <param name="validator">The validator object for this MarineVesselMappingEntity</param>
		/// <param name="fields">The fields object to set into this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When caller-supplied fields are passed, they are used as given, and no new set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members, including dependency injection, are initialized after Fields and Validator
			// are set, so injected code can see both.
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary> The Relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineVesselMappingRelations Relations
		{
			// A new relations object is built on every access, so callers get no shared instance
			// to mutate.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineVesselMappingRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related entities for this entity.</summary>
		/// <remarks>Preventing Microsoft.Performance: CA1822 : Microsoft.Performance : Marking this member as static
		/// is not an option as this would result in an error in the generated code.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// Indexing with [0] depends on GetRelationsForField knowing the name "Vessel".
				// With any other name the collection would be empty and this would throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which loads the related entities for this entity.</summary>
		/// <remarks>Preventing Microsoft.Performance: CA1822 : Microsoft.Performance : Marking this member as static
		/// is not an option as this would result in an error in the generated code.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				// Indexing with [0] depends on GetRelationsForField knowing
				// "VesselAttributeLookup".
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The CustomProperties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>All Field Custom Properties</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CreatedBy property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.String MfmCreatedBy
		{
			get { return (System.String)GetValue((int)MarineVesselMappingFieldIndex.MfmCreatedBy, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmCreatedBy, value); }
		}

		/// <summary>The CreatedOn property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.DateTime MfmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MarineVesselMappingFieldIndex.MfmCreatedOn, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmCreatedOn, value); }
		}

		/// <summary>The Deleted property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.Boolean MfmDeleted
		{
			get { return (System.Boolean)GetValue((int)MarineVesselMappingFieldIndex.MfmDeleted, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmDeleted, value); }
		}

		/// <summary>The DestinationId property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.String MfmDestinationId
		{
			get { return (System.String)GetValue((int)MarineVesselMappingFieldIndex.MfmDestinationId, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmDestinationId, value); }
		}

		/// <summary>The Id property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.String MfmId
		{
			get { return (System.String)GetValue((int)MarineVesselMappingFieldIndex.MfmId, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmId, value); }
		}

		/// <summary>The SiteType property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.String MfmSiteType
		{
			get { return (System.String)GetValue((int)MarineVesselMappingFieldIndex.MfmSiteType, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmSiteType, value); }
		}

		/// <summary>The SourceId property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.String MfmSourceId
		{
			get { return (System.String)GetValue((int)MarineVesselMappingFieldIndex.MfmSourceId, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmSourceId, value); }
		}

		/// <summary>The UpdatedBy property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.String MfmUpdatedBy
		{
			get { return (System.String)GetValue((int)MarineVesselMappingFieldIndex.MfmUpdatedBy, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmUpdatedBy, value); }
		}

		/// <summary>The UpdatedOn property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.DateTime MfmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MarineVesselMappingFieldIndex.MfmUpdatedOn, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.MfmUpdatedOn, value); }
		}

		/// <summary>The rowguid property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MarineVesselMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MarineVesselMappingFieldIndex.VesId, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.VesId, value); }
		}

		/// <summary>The VlkIdSourceType property of the Entity MarineVesselMapping<br/><br/></summary>
		public virtual System.String VlkIdSourceType
		{
			get { return (System.String)GetValue((int)MarineVesselMappingFieldIndex.VlkIdSourceType, true); }
			set	{ SetValue((int)MarineVesselMappingFieldIndex.VlkIdSourceType, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// While deserializing, the sync is set up directly without going through the
				// navigator, so the reverse MarineVesselMappings collection is not touched during
				// rebuild.
				if(this.IsDeserializing)
				{
					this.SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps the reverse
					// MarineVesselMappings collection and the VesId FK in step with this
					// reference.
					SetSingleRelatedEntityNavigator(value, "MarineVesselMappings", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps the reverse
					// MarineVesselMappings collection and the VlkIdSourceType FK in step.
					SetSingleRelatedEntityNavigator(value, "MarineVesselMappings", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating if this entity is a subtype in an inheritance structure. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity, expressed as a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineVesselMappingEntity; }
		}

		/// <summary>
		/// Called when the entity has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Event used when IsValidEntity changes
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event fires only when validity actually flips, so repeated validations with
				// the same outcome stay silent.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Called to perform a validation of this entity and set corresponding flags
		/// </summary>
		/// <returns>
		/// Entity is valid
		/// </returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is fine. A rule
			// can only add errors here, and nothing in this loop clears an earlier error. A field
			// stays in error until its error is removed elsewhere.
			foreach (KeyValuePair<string, Func<string>> current in _validationRules)
			{
				string type = current.Value();
				if (!string.IsNullOrEmpty(type))
				{
					this.SetEntityFieldError(current.Key, type, false);
					// Raising PropertyChanged lets bound UI pick up the new field error.
					this.OnPropertyChanged(current.Key);
				}
			}

			// Validity is taken from the whole per-field error dictionary, not only from the rules
			// above. An error set through SetRelatedEntityFieldError also makes the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set audit fields for the data used for the CRUD operation
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved from the global ServiceLocator on every save, so a locator
			// must be configured before any save, or this call fails.
			IContextUserService contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string name in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. After the first save
				// they are never overwritten here.
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field whose name ends in
					// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity
					// those are MfmCreatedBy, MfmCreatedOn, MfmUpdatedBy and MfmUpdatedOn.
					if (name.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field is left unchanged rather
						// than cleared.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							Fields[name].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}

					if (name.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so timestamps depend on the
						// server's time zone.
						Fields[name].CurrentValue = DateTime.Now;
					}
				}

				// We set the updated each time it hits this method
				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						Fields[name].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}

				if (name.EndsWith("UpdatedOn"))
				{
					Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Default is false, but circumstances might require a developer to skip the autoauditing
		/// element of the save flow
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips all stamping, so the created and updated fields
			// keep whatever the caller put in them. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder ientity = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> current in DataErrorInfoErrorsPerField)
					{
						ientity.Append(Environment.NewLine);
						ientity.Append(current.Value);
					}
				}

				// Validation runs after the audit stamping, so the created and updated fields are
				// already filled in when the rules check them. A failed check throws here, so the
				// save stops and no key is generated for an invalid new record.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + ientity.ToString(), this);
			}

			if (IsNew)
			{
				// A key is generated only for a new entity with exactly one primary key field, of
				// type string, that is still null. A key set by the caller is kept. Composite or
				// non-string keys are never generated here.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator primGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator is asked first whether this entity uses the standard
					// identifier scheme. If it says no, the key stays null and the save goes on
					// without one.
					if (primGen.IsEvraToStandardIdentifier(this))
					{
						string identified = primGen.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = identified;
					}
				}
			}
		}
		/// <summary>Sets the field error on a work entity not related to this one</summary>
		/// <param name="fieldname">The name of the field in error</param>
		/// <param name="result">The message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is added without clearing others and is counted by the next ValidateThis,
			// which will then report the entity invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Container for the names of the properties</summary>
		public static class MemberNames
		{
			/// <summary>The property name of the property Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>The property name of the property VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}
	}
}
