using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

// ReSharper disable once CheckNamespace

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'VesselTankBall'.<br/><br/></summary>
	[Serializable]
	public partial class VesselTankBallEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private VesselEntity _vessel;
		private VesselTankCargoTypeEntity _vesselTankCargoType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary> Initializes a new instance of the <see cref="VesselTankBallEntity"/> class.</summary>
		public VesselTankBallEntity() : base("VesselTankBallEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesselTankBallEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselTankBallEntity(IEntityFields2 fields) : base("VesselTankBallEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesselTankBallEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesselTankBallEntity</param>
		public VesselTankBallEntity(IValidator validator) : base("VesselTankBallEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesselTankBallEntity"/> class.</summary>
		/// <param name="vesId">PK value for VesselTankBall which data should be fetched into this VesselTankBall object</param>
		/// <param name="vtbId">PK value for VesselTankBall which data should be fetched into this VesselTankBall object</param>
		public VesselTankBallEntity(System.String vesId, System.String vtbId) : base("VesselTankBallEntity")
		{
			InitClassEmpty(null, null);
			VesId = vesId;
			VtbId = vtbId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesselTankBallEntity"/> class.</summary>
		/// <param name="vesId">PK value for VesselTankBall which data should be fetched into this VesselTankBall object</param>
		/// <param name="vtbId">PK value for VesselTankBall which data should be fetched into this VesselTankBall object</param>
		/// <param name="validator">The custom validator object for this VesselTankBallEntity</param>
		public VesselTankBallEntity(System.String vesId, System.String vtbId, IValidator validator) : base("VesselTankBallEntity")
		{
			InitClassEmpty(validator, null);
			VesId = vesId;
			VtbId = vtbId;
		}
		
		/// <summary> Private constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselTankBallEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();

			// __LLBLGENPRO_USER_CODE_REGION_END			
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					// Subscribes to the deserialized related entity's AfterSave so that this
					// entity is told when the related one has been saved.
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselTankCargoType = (VesselTankCargoTypeEntity)info.GetValue("_vesselTankCargoType", typeof(VesselTankCargoTypeEntity));
				if(this._vesselTankCargoType!=null)
				{
					this._vesselTankCargoType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after both related references have been restored, so the fixup sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorSuccess
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will sync the related entity as well as re-applies EntityReference filters back into à related entityheld in a property.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the related object it no longer matches.
			// Signalling is on but the FK fields are not reset, because the caller has just set
			// the new value.
			switch((VesselTankBallFieldIndex)fieldIndex)
			{
				case VesselTankBallFieldIndex.VctId:
					DesetupSyncVesselTankCargoType(true, false);
					break;
				case VesselTankBallFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity, specified by its name. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
 		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselTankCargoType":
					this.VesselTankCargoType = (VesselTankCargoTypeEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START additional_relation_setter
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relations of this entity using a field of type 'Entity' which fieldname matches the specified fieldName.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The instance version defers to the static one, so both return the same relations for
			// a given name.
			return VesselTankBallEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity using a field of type 'Entity' which fieldname matches the specified fieldName. Static version.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name yields an empty collection, not null. The prefetch path getters
			// index [0] and so depend on "Vessel" and "VesselTankCargoType" each adding exactly
			// one relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselTankCargoType":
					toReturn.Add(Relations.VesselTankCargoTypeEntityUsingVctId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the passed property name is a one way / single sided relation. If the passed
		/// property name isn't recognized, false is returned.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No property of this entity is a one-way relation, so every name falls through to the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
				return base.CheckOneWayRelations(propertyName);
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a collection, it will perform an add to that collection. (if not in a Linq Fetch)</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselTankCargoType":
					SetupSyncVesselTankCargoType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is recognized as a collection, it will perform a remove from that collection. In scenario's where the entity and the relatedEntity specified are the same type we will remove relations in both directions.
		/// 
		/// Ex. RelatedEntity is Order, Property is Customer and the current Entity is Customer then we will unset relations on both sides of the link.
		/// 
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity. </param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unsetting clears the FK field, which is the opposite choice to the FK-change
					// path, and does not signal the related side back.
					DesetupSyncVessel(false, true);
					break;
				case "VesselTankCargoType":
					DesetupSyncVesselTankCargoType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether the entity has any depending related entities. A depending entity B is an entity where entity A has a relation to,
		/// where A is mapped onto B's PK, so the relation is defined at B, e.g. in a SQL sense: entity B has a foreign key to entity A. This method is used
		/// to prevent orphans in the database. Implemented by the base class.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Determines whether the entity has any dependent related entities. A dependent entity B is an entity where entity B has a relation to,
		/// where B is mapped onto A's PK, so the relation is defined at A, e.g. in a SQL sense: entity A has a foreign key to entity B. 
		/// This method is used to save entities to the persistent storage in the correct order, if there are relations in structured type fields.
		/// Implemented by the base class.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The vessel and the cargo type are referenced by this entity's foreign keys. Listing
			// them here lets them be saved before this record, so their keys exist when it is
			// inserted.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselTankCargoType!=null)
			{
				toReturn.Add(_vesselTankCargoType);
			}

			return toReturn;
		}

		/// <summary>Determines whether the instance has any member entity collections populated with related Entities</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselTankCargoType", (!this.MarkedForDeletion?_vesselTankCargoType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the fake relations of type prefetchpath element. These are relations with types other than 
		/// relationEntityType.ManyToOne and type RelationType.OneToOne</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new VesselTankBallRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which holds the predicate needed to fetch the related entity of type 'Vessel'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current VesId value. If VesId is still null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket instance which holds the predicate needed to fetch the related entity of type 'VesselTankCargoType'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current VctId value, with the same null behaviour as the vessel
			// predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankCargoTypeFields.VctId, null, ComparisonOperator.Equal, this.VctId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselTankBallEntityFactory));
		}
		/// <summary>Adds the member entity collections with their member entities to the queue specified to be used with fetches.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated any of its member collections with entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates a Queue and adds the member entity collections which have not been set as readonly yet.
		/// </summary>
		/// <param name="collectionsQueue">The queue that will take the entity collections.</param>
		/// <param name="requiredQueue">The queue that will take the required states for the entity collections.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, even when the reference is null.
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselTankCargoType", _vesselTankCargoType);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs before OnInitClassMembersComplete, so injected members are available to that
			// hook.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The names must match the field names
			// exactly, because lookups are made by name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbCompart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbSg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtbWeight", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Disencapsulate this entity. This is a multi-direction cleanup method that ensures that the entity is not referenced anymore in the object tree it currently is in. 
		/// It syncs one-to-relationships with.</summary>
		/// <param name="signalRelatedEntity">if set to <b>true</b> the related entity will receive synchronization to notify that they're no longer related to this entity. if set to <b>false</b> this entity 
		/// is simply removed without notifications.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity, which are directly mapped onto fields of this entity. This is necessary when unrelated this entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names VesId as the FK field to reset when resetFKFields is
			// true.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankBallRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselTankBalls", resetFKFields, new int[] { (int)VesselTankBallFieldIndex.VesId } );		
			// Cleared after the framework call, which still needs the old reference to unsubscribe
			// and signal.
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType.VesselEntity</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reassigning the same instance returns early. Without this, the entity would detach
			// and reattach itself and fire redundant notifications.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// Sync the content of the related entity in the field of this entity
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			// Subscribes to the new vessel's property changes. The empty array means no related
			// field is copied into this entity.
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankBallRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}
		
		/// <summary> Handles property change notifications which are sent by directly related entities of this entity</summary>
		/// <param name="sender">the related entity which sent the notification</param>
		/// <param name="e">The PropertyChange event object coming along with the event</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No vessel property currently triggers any action here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Disencapsulate this entity. This is a multi-direction cleanup method that ensures that the entity is not referenced anymore in the object tree it currently is in. 
		/// It syncs one-to-relationships with.</summary>
		/// <param name="signalRelatedEntity">if set to <b>true</b> the related entity will receive synchronization to notify that they're no longer related to this entity. if set to <b>false</b> this entity 
		/// is simply removed without notifications.</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity, which are directly mapped onto fields of this entity. This is necessary when unrelated this entity.</param>
		private void DesetupSyncVesselTankCargoType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as the vessel version, but resets VctId.
			this.PerformDesetupSyncRelatedEntity( _vesselTankCargoType, new PropertyChangedEventHandler( OnVesselTankCargoTypePropertyChanged ), "VesselTankCargoType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankBallRelations.VesselTankCargoTypeEntityUsingVctIdStatic, true, signalRelatedEntity, "VesselTankBalls", resetFKFields, new int[] { (int)VesselTankBallFieldIndex.VctId } );		
			_vesselTankCargoType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTankCargoType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType.VesselTankCargoTypeEntity</param>
		private void SetupSyncVesselTankCargoType(IEntityCore relatedEntity)
		{
			// Same-instance guard, as for the vessel.
			if(_vesselTankCargoType==relatedEntity)
			{
				return;
			}
			// Sync the content of the related entity in the field of this entity
			DesetupSyncVesselTankCargoType(true, true);
			_vesselTankCargoType = (VesselTankCargoTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesselTankCargoType, new PropertyChangedEventHandler( OnVesselTankCargoTypePropertyChanged ), "VesselTankCargoType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankBallRelations.VesselTankCargoTypeEntityUsingVctIdStatic, true, new string[] { } );
		}
		
		/// <summary> Handles property change notifications which are sent by directly related entities of this entity</summary>
		/// <param name="sender">the related entity which sent the notification</param>
		/// <param name="e">The PropertyChange event object coming along with the event</param>
		private void OnVesselTankCargoTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No cargo type property currently triggers any action here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTankBallEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object replaces the default one. It is set before the
			// members are initialized and before OnInitialized, which builds the validation rules.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// OnInitialized is overridden below to create the validation rules, so every
			// constructor that calls InitClassEmpty ends with the rules in place.
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselTankBallRelations Relations
		{
			// Each read builds a new relations object. Cache the result in a local when it is used
			// repeatedly.
			get	{ return new VesselTankBallRelations(); }
		}

		/// <summary>Static ctor, the static field which holds the custom properties for this entity type</summary>
		static VesselTankBallEntity()
		{
			// Runs once per type, before any static access, so CustomProperties and
			// FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is always empty for elements other than the hierarchy type entity</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Retrieves a prefetch path element which contains the property info to eager fetch the 'Vessel' entity which has to be returned
		/// from the Meta-data representation of the associated field. It will also specify additional relations to walk 
		/// (hierarchy) to reach the entity to eager fetch.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Builds a fresh element on every read. Zero and the nulls leave the fetch unlimited,
			// unfiltered and unsorted.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankBallEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Retrieves a prefetch path element which contains the property info to eager fetch the 'VesselTankCargoType' entity which has to be returned
		/// from the Meta-data representation of the associated field. It will also specify additional relations to walk 
		/// (hierarchy) to reach the entity to eager fetch.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargoType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTankCargoTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTankCargoType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankBallEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity, 0, null, null, null, null, "VesselTankCargoType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>This property is always empty for elements other than the hierarchy type entity</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The set of properties returned is equal to the set of custom properties of the actual type,
		/// e.g. the CLR type of this entity instance. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselTankBallEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. </summary>
		/// <remarks>The set of properties returned per field is equal to the set of custom properties of the actual type,
		/// e.g. the CLR type of this entity instance. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselTankBallEntity.FieldsCustomProperties;}
		}

		/// <summary>Rowguid property. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTankBallFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTankBallFieldIndex.Rowguid, value); }
		}

		/// <summary>VctId property. </summary>
		public virtual System.String VctId
		{
			get { return (System.String)GetValue((int)VesselTankBallFieldIndex.VctId, true); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VctId, value); }
		}

		/// <summary>VesId property. </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselTankBallFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VesId, value); }
		}

		/// <summary>VtbCompart property. </summary>
		public virtual System.String VtbCompart
		{
			get { return (System.String)GetValue((int)VesselTankBallFieldIndex.VtbCompart, true); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbCompart, value); }
		}

		/// <summary>VtbDeleted property. </summary>
		public virtual System.Nullable<System.Boolean> VtbDeleted
		{
			// False is passed here, unlike the string fields, so a missing value comes back as
			// null.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesselTankBallFieldIndex.VtbDeleted, false); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbDeleted, value); }
		}

		/// <summary>VtbId property. </summary>
		public virtual System.String VtbId
		{
			get { return (System.String)GetValue((int)VesselTankBallFieldIndex.VtbId, true); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbId, value); }
		}

		/// <summary>VtbRemarks property. </summary>
		public virtual System.String VtbRemarks
		{
			get { return (System.String)GetValue((int)VesselTankBallFieldIndex.VtbRemarks, true); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbRemarks, value); }
		}

		/// <summary>VtbSg property. </summary>
		public virtual System.Nullable<System.Single> VtbSg
		{
			// Density. A null value here is what the density rule reports as blank.
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankBallFieldIndex.VtbSg, false); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbSg, value); }
		}

		/// <summary>VtbUpdatedBy property. </summary>
		public virtual System.String VtbUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTankBallFieldIndex.VtbUpdatedBy, true); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbUpdatedBy, value); }
		}

		/// <summary>VtbUpdatedOn property. </summary>
		public virtual System.Nullable<System.DateTime> VtbUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselTankBallFieldIndex.VtbUpdatedOn, false); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbUpdatedOn, value); }
		}

		/// <summary>VtbVolume property. </summary>
		public virtual System.Nullable<System.Single> VtbVolume
		{
			// Volume. A null value here is what the volume rule reports as blank.
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankBallFieldIndex.VtbVolume, false); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbVolume, value); }
		}

		/// <summary>VtbWeight property. </summary>
		public virtual System.Nullable<System.Single> VtbWeight
		{
			get { return (System.Nullable<System.Single>)GetValue((int)VesselTankBallFieldIndex.VtbWeight, false); }
			set	{ SetValue((int)VesselTankBallFieldIndex.VtbWeight, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity was set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// While deserializing, the setter wires the reference directly, skipping the
				// navigator logic that would touch the related side's collection.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization, the navigator also updates the vessel's
					// "VesselTankBalls" side.
					SetSingleRelatedEntityNavigator(value, "VesselTankBalls", "Vessel", _vessel, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselTankCargoTypeEntity' which has to be set using a fetch action earlier. If no related entity was set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselTankCargoTypeEntity VesselTankCargoType
		{
			get { return _vesselTankCargoType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselTankCargoType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselTankBalls", "VesselTankCargoType", _vesselTankCargoType, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>If the current actual entity represents a subtype it returns true, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankBallEntity; }
		}

		#region Custom Property Hashtable Setup

		#endregion

		#region Included Code

		#endregion

	    #region Validation Rules

	    /// <summary>
	    /// The key is a field index name and the value is a rule that returns an error message, or
	    /// an empty string when the value is valid.
	    /// </summary>
	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Validation Rules are used to validate class properties and retain Error Information.
        /// </summary>
	    private void CreateValidationRules()
	    {
            _validationRules[VesselTankBallFieldIndex.VtbCompart.ToString()] = () =>
            {
                var error = string.Empty;
                // Records flagged as deleted skip every check. A null flag counts as not deleted.
                if (VtbDeleted == false || VtbDeleted == null)
                {
                    // The checks run in order and report only the first failure. For example, a
                    // 25-character name reports the length error even if it is also a duplicate.
                    // Exactly 20 characters passes.
                    if (string.IsNullOrWhiteSpace(VtbCompart))
                        error = "Compartment name cannot be blank.";
                    else if (VtbCompart.Length > 20)
                        error = "Compartment name cannot not be more than 20 characters.";
                    else if(IsDuplicate)
                        error = "Compartment name already exists!";
                }

                return error;
            };

            _validationRules[VesselTankBallFieldIndex.VtbVolume.ToString()] = () =>
            {
                var error = string.Empty;
                if (VtbDeleted == false || VtbDeleted == null)
                {
                    // A null nullable float renders as an empty string, so only null fails. A
                    // value of 0 renders as "0" and passes.
                    if (string.IsNullOrWhiteSpace(VtbVolume.ToString()))
                        error = "Volume cannot be blank.";
                }
                return error;
            };

            _validationRules[VesselTankBallFieldIndex.VtbSg.ToString()] = () =>
            {
                var error = string.Empty;
                if (VtbDeleted == false || VtbDeleted == null)
                {
                    // Density works the same way: only null fails. Zero and negative values pass.
                    if (string.IsNullOrWhiteSpace(VtbSg.ToString()))
                        error = "Density cannot be blank.";
                }
                return error;
            };
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The rules are created after the base class has finished initializing, so the fields
            // they read already exist.
            CreateValidationRules();
        }

	    /// <summary>Raised when the entity is valid or is no longer valid.</summary>
	    public event EventHandler ValidationChanged;

	    private bool _isValid;

	    public bool IsValidEntity
	    {
	        get
	        {
	            return _isValid;
	        }
	        set
	        {
	            // The event fires only when the flag actually changes. Setting the same value
	            // again raises nothing.
	            if (_isValid != value)
	            {
	                _isValid = value;
	                if (ValidationChanged != null)
	                   ValidationChanged(this, EventArgs.Empty);
	            }
            }
	    }

        /// <summary>
        /// Validates entity using set CRUD validation rules.
        /// </summary>
        /// <returns>True if entity is valid.</returns>
        public bool ValidateThis()
        {
            // Failing rules are written. A rule that passes removes an error left from an
            // earlier run.
            foreach (var rule in _validationRules)
            {
                var error = rule.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    SetEntityFieldError(rule.Key, error, false);
                    OnPropertyChanged(rule.Key);
                }
                else
                {
                    SetEntityFieldError(rule.Key, string.Empty, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from the whole error dictionary, so errors added through
            // SetRelatedEntityFieldError also make the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

	    /// <summary>
	    /// Set Audit fields for CRUD persistence
	    /// </summary>
	    private void SetAuditFields()
	    {
	        // Resolved from the service locator on every save, so a registration must exist before
	        // any save.
	        var context = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix. This entity has only VtbUpdatedBy and
            // VtbUpdatedOn, so only the update branch writes anything.
            foreach (var fieldName in Fields.GetFieldNames())
	        {
	            if (IsNew)
	            {
	                if (fieldName.EndsWith("CreatedBy"))
	                {
	                    // If the user has no id, the existing value is left unchanged rather than
	                    // cleared.
	                    if (context.GetCurrentUser().UserId != null)
	                        Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
	                }
	                if (fieldName.EndsWith("CreatedOn"))
	                    Fields[fieldName].CurrentValue = DateTime.Now;
	            }

	            if (fieldName.EndsWith("UpdatedBy"))
	            {
	                if (context.GetCurrentUser().UserId != null)
	                    Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
	            }
	            if (fieldName.EndsWith("UpdatedOn"))
	                Fields[fieldName].CurrentValue = DateTime.Now;
	        }
	    }

        /// <summary>
        /// If true a user attached to this entity will not be referenced for auditing purposes.
        /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

		
        protected override void OnBeforeEntitySave()
	    {
            base.OnBeforeEntitySave();

            // Auditing runs before validation, so audit values are already set when the rules run.
            if (!ByPassAutoAuditing)
            {
                // Audit the record
                SetAuditFields();
            }

            // Validate the record - check for CRUD validation errors
	        if (!ValidateThis())
	        {
	            var errors = new StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	                foreach (var error in DataErrorInfoErrorsPerField)
	                {
	                    // Each field error goes on its own line under the header text.
	                    errors.Append(Environment.NewLine);
	                    errors.Append(error.Value);
	                }

	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
	                                                   "Please review the following errors - " + Environment.NewLine + errors,
	                    this);
            }

	        if (IsNew)
	        {
	            // VtbId is always taken from the generator for a new record, overwriting any value
	            // already set.
	            GenerateCustomPrimaryKey();
	            // The constructors treat VesId and VtbId together as the key. With two key fields,
	            // Count is 2 and this block does nothing.
	            if (PrimaryKeyFields.Count == 1)
	            {
	                if (PrimaryKeyFields[0].DataType == typeof(string))
	                {
	                    if (PrimaryKeyFields[0].CurrentValue == null)
	                    {
	                        var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

	                        if (generator.IsEvraToStandardIdentifier(this))
	                        {
	                            var result = generator.GeneratePrimaryKey(this);
	                            PrimaryKeyFields[0].CurrentValue = result;
	                        }
	                    }
	                }
	            }
            }

	    }

        private void GenerateCustomPrimaryKey()
        {
            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
            // Overwrites VtbId on every call. It is called only for new records.
            VtbId = generator.GeneratePrimaryKey(this);
        }

		/// <summary>
		/// Set a field error - validation errors for display to UI
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // Raises a change for the field so bound views pick up the new error immediately.
	        SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
	    }

	    #endregion
		
        #region Class Member Declarations
        /// <summary>
        /// Used by external processes to verify field names associated with this entity  
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// These strings must match the names handled by SetRelatedEntityProperty and
            /// GetRelationsForField.
            /// </summary>
            public static readonly string Vessel = "Vessel";
            public static readonly string VesselTankCargoType = "VesselTankCargoType";
        }
        #endregion

        #region Custom Methods

        // __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
        // __LLBLGENPRO_USER_CODE_REGION_END

        // __LLBLGENPRO_USER_CODE_REGION_START AdditionalMetadata
        // __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
