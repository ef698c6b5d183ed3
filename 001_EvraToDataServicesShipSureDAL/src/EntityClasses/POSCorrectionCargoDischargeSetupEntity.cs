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
	/// <summary>Entity class which represents the entity 'POSCorrectionCargoDischargeSetup'.<br/><br/></summary>
	[Serializable]
	public class POSCorrectionCargoDischargeSetupEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity> _pOSCorrectionCargoDischargeSetupAttributes;
		private PosAttributeLookupEntity _posAttributeLookupCategory;
		private PosAttributeLookupEntity _posAttributeLookupType;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// The custom property tables are static and built once per type; every field has an empty
		/// table of its own.
		/// </summary>
		static POSCorrectionCargoDischargeSetupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Filled with field name to rule pairs; nothing in this class adds entries, so an empty
		/// dictionary means ValidateThis finds no new errors.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public POSCorrectionCargoDischargeSetupEntity():base("POSCorrectionCargoDischargeSetupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSCorrectionCargoDischargeSetupEntity(IEntityFields2 fields):base("POSCorrectionCargoDischargeSetupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this POSCorrectionCargoDischargeSetupEntity</param>
		public POSCorrectionCargoDischargeSetupEntity(IValidator validator):base("POSCorrectionCargoDischargeSetupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="cdsId"></param>
		public POSCorrectionCargoDischargeSetupEntity(System.String cdsId):base("POSCorrectionCargoDischargeSetupEntity")
		{
			InitClassEmpty(null, null);
			// The key assigned here is not null, so OnBeforeEntitySave will not replace it with a
			// generated one.
			this.CdsId = cdsId;
		}

		/// <summary>CTor</summary>
		/// <param name="cdsId"></param>
		/// <param name="validator">The custom validator object for this POSCorrectionCargoDischargeSetupEntity</param>
		public POSCorrectionCargoDischargeSetupEntity(System.String cdsId, IValidator validator):base("POSCorrectionCargoDischargeSetupEntity")
		{
			InitClassEmpty(validator, null);
			this.CdsId = cdsId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSCorrectionCargoDischargeSetupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses field initializers, so the rule dictionary is created here
			// explicitly; leaving it null would make ValidateThis throw.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization optimization the related entities were never written by
			// GetObjectData, so they must not be read back here. The two branches have to stay in
			// step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				_pOSCorrectionCargoDischargeSetupAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>)info.GetValue("_pOSCorrectionCargoDischargeSetupAttributes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>));
				_posAttributeLookupCategory = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupCategory", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupCategory!=null)
				{
					// Re-attaches the AfterSave handlers, which are not serialized, so that saving
					// a related entity still notifies this entity after a round trip.
					_posAttributeLookupCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookupType = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookupType", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookupType!=null)
				{
					_posAttributeLookupType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run after all members are restored so that the framework can rebuild field
				// info and relation sync on the complete object.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup required for the passed in fieldIndex which is a FK field in this entity.</summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes directly, the matching related entity is detached
			// without resetting the field again, which would undo the new value, so the object
			// reference and the key cannot disagree.
			switch((POSCorrectionCargoDischargeSetupFieldIndex)fieldIndex)
			{
				case POSCorrectionCargoDischargeSetupFieldIndex.PlkIdCategory:
					DesetupSyncPosAttributeLookupCategory(true, false);
					break;
				case POSCorrectionCargoDischargeSetupFieldIndex.PlkIdType:
					DesetupSyncPosAttributeLookupType(true, false);
					break;
				case POSCorrectionCargoDischargeSetupFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the passed through entity, using the passed through propertyName</summary>
		/// <param name="propertyName">Name of the property to set the reference of relatedEntity to</param>
		/// <param name="entity">Entity to set as relatedEntity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosAttributeLookupCategory":
					this.PosAttributeLookupCategory = (PosAttributeLookupEntity)entity;
					break;
				case "PosAttributeLookupType":
					this.PosAttributeLookupType = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					this.POSCorrectionCargoDischargeSetupAttributes.Add((POSCorrectionCargoDischargeSetupAttributeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}

		}

		/// <summary>Gets the relations which target on the passed in field (which is a field of type entity).</summary>
		/// <param name="fieldName">Name of the field based of which to return the relations from the entity.</param>
		/// <returns>the relations from the entity with the specified name to related entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations a field has.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>the relations for a field with a specific name.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookupCategory":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdCategory);
					break;
				case "PosAttributeLookupType":
					toReturn.Add(Relations.PosAttributeLookupEntityUsingPlkIdType);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					toReturn.Add(Relations.POSCorrectionCargoDischargeSetupAttributeEntityUsingCdsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks whether the passed in property is part of a one-way relation. This entity has no one-way relations of its own.
		/// </summary>
		/// <param name="propertyName"/>
		/// <returns/>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays zero and
					// the answer comes from the base class.
					return ((numberOfOneWayRelations > 0) ||  base.CheckOneWayRelations(null))  ;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. For one-on-one relations and m:1 relations this can be a new related entity or a new related entity. For 1:n relations the entity is added to the collection targeted by this property.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which points to this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "PosAttributeLookupCategory":
					SetupSyncPosAttributeLookupCategory(relatedEntity);
					break;
				case "PosAttributeLookupType":
					SetupSyncPosAttributeLookupType(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					this.POSCorrectionCargoDischargeSetupAttributes.Add((POSCorrectionCargoDischargeSetupAttributeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname passed in. Reverses the actions taken by SetRelatedEntity() with the same fieldname.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which points to this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity that the relation to this entity is to be removed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "PosAttributeLookupCategory":
					DesetupSyncPosAttributeLookupCategory(false, true);
					break;
				case "PosAttributeLookupType":
					DesetupSyncPosAttributeLookupType(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "POSCorrectionCargoDischargeSetupAttributes":
					base.PerformRelatedEntityRemoval(this.POSCorrectionCargoDischargeSetupAttributes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references from other entityes to this entity. Includes related entities of related entities.</summary>
		/// <returns>List with entity references to instances of this object</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity except through its attribute collection, which is
			// handled separately, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entity references from this entity to other entities. Includes related entities of related entities.</summary>
		/// <returns>List with entity references to instances this object depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Many-to-one targets must be saved before this row so that their keys exist; a null
			// navigator is skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_posAttributeLookupCategory!=null)
			{
				toReturn.Add(_posAttributeLookupCategory);
			}
			if(_posAttributeLookupType!=null)
			{
				toReturn.Add(_posAttributeLookupType);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as a member variable in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.POSCorrectionCargoDischargeSetupAttributes);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// An empty attribute collection, or any related data on an entity marked for
				// deletion, is written as null to keep the payload small. The deserializing
				// constructor therefore sees null for empty collections.
				info.AddValue("_pOSCorrectionCargoDischargeSetupAttributes", ((_pOSCorrectionCargoDischargeSetupAttributes!=null) && (_pOSCorrectionCargoDischargeSetupAttributes.Count>0) && !this.MarkedForDeletion)?_pOSCorrectionCargoDischargeSetupAttributes:null);
				info.AddValue("_posAttributeLookupCategory", (!this.MarkedForDeletion?_posAttributeLookupCategory:null));
				info.AddValue("_posAttributeLookupType", (!this.MarkedForDeletion?_posAttributeLookupType:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			// Base serialization runs last, after this class's members have been added under their
			// own names.
			base.GetObjectData(info, context);
		}

		/// <summary>Creates the array of all possible entity relations this entity has.</summary>
		/// <returns>Collection with 0 or more IEntityRelation objects, referenced by this entity</returns>
		/// <remarks>Required for correct serialization</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSCorrectionCargoDischargeSetupRelations().GetAllRelations();
		}

		/// <summary>Creates new bucket with a filter on the relatedentitytype so that relating entityes only have to be filtered on their foreignkeyfields</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCorrectionCargoDischargeSetupAttributes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter uses the current CdsId, so for a new entity whose key is not yet
			// generated it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSCorrectionCargoDischargeSetupAttributeFields.CdsId, null, ComparisonOperator.Equal, this.CdsId));
			return bucket;
		}

		/// <summary>Creates new bucket with a filter on the relatedentitytype so that relating entityes only have to be filtered on their foreignkeyfields</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdCategory));
			return bucket;
		}

		/// <summary>Creates new bucket with a filter on the relatedentitytype so that relating entityes only have to be filtered on their foreignkeyfields</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookupType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdType));
			return bucket;
		}

		/// <summary>Creates new bucket with a filter on the relatedentitytype so that relating entityes only have to be filtered on their foreignkeyfields</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		/// <returns>a new IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSCorrectionCargoDischargeSetupEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue, used for recursive saving of entity graphs.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._pOSCorrectionCargoDischargeSetupAttributes);
		}

		/// <summary>Gets the member entity collections from queue, used for recursive saving of entity graphs.</summary>
		/// <param name="collectionsQueue">The queue to read from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast follows the same queue order as the enqueue step, so it has to stay in step
			// with it.
			_pOSCorrectionCargoDischargeSetupAttributes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity (or any of its sub-entities) has any entitycollections with items in it.</summary>
		/// <returns>true if there are any other (related) entities filled, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasAny = false;
			// This checks only that the collection object exists, not that it holds items; an
			// empty but created collection still counts as populated.
			hasAny |= (this._pOSCorrectionCargoDischargeSetupAttributes != null);
			return hasAny || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, for recursive saving of entity graphs.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">A bool queue signaling whether the sub entity collection has to be created or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The dequeue order of requiredQueue must match the enqueue order used by
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, with the
			// base class first and then this collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupAttributeEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary of related data, with the related entity as value, and a key to identify the relation to the related entity.</summary>
		/// <returns>Dictionary with fieldname - related entity mappings for those members that are populated at the time of producing the dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PosAttributeLookupCategory", _posAttributeLookupCategory);
			toReturn.Add("PosAttributeLookupType", _posAttributeLookupType);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("POSCorrectionCargoDischargeSetupAttributes", _pOSCorrectionCargoDischargeSetupAttributes);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes all hashtables for the protected CustomPropertyHashtable fields</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsEquipmentCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _posAttributeLookupCategory</summary>
		private void DesetupSyncPosAttributeLookupCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name string must match the navigator on PosAttributeLookupEntity that points
			// back here; the Category relation and the Type relation use different back-reference
			// names even though both target the same entity type.
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookupCategory, new PropertyChangedEventHandler( OnPosAttributeLookupCategoryPropertyChanged ), "PosAttributeLookupCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupRelations.PosAttributeLookupEntityUsingPlkIdCategoryStatic, true, signalRelatedEntity, "PoscorrectionCargoDischargeSetupCategory", resetFKFields, new int[] { (int)POSCorrectionCargoDischargeSetupFieldIndex.PlkIdCategory } );
			_posAttributeLookupCategory = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookupCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupCategory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so no spurious desync, FK reset or
			// event happens.
			if(_posAttributeLookupCategory==relatedEntity)
			{
				return;
			}		
			// The old related entity is detached, with its FK field reset and its side told,
			// before the new one is stored. Skipping this step would leave this entity in the old
			// entity's reverse collection.
			DesetupSyncPosAttributeLookupCategory(true, true);
			_posAttributeLookupCategory = (PosAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _posAttributeLookupCategory, new PropertyChangedEventHandler( OnPosAttributeLookupCategoryPropertyChanged ), "PosAttributeLookupCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupRelations.PosAttributeLookupEntityUsingPlkIdCategoryStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are used for synchronization logic with member _posAttributeLookupCategory</summary>
		private void OnPosAttributeLookupCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _posAttributeLookupType</summary>
		private void DesetupSyncPosAttributeLookupType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the back-reference name PoscorrectionCargoDischargeSetupType, which keeps this
			// relation apart from the Category relation to the same lookup entity.
			base.PerformDesetupSyncRelatedEntity( _posAttributeLookupType, new PropertyChangedEventHandler( OnPosAttributeLookupTypePropertyChanged ), "PosAttributeLookupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupRelations.PosAttributeLookupEntityUsingPlkIdTypeStatic, true, signalRelatedEntity, "PoscorrectionCargoDischargeSetupType", resetFKFields, new int[] { (int)POSCorrectionCargoDischargeSetupFieldIndex.PlkIdType } );
			_posAttributeLookupType = null;
		}
		
		/// <summary>setups the sync logic for member _posAttributeLookupType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookupType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so no spurious desync, FK reset or
			// event happens.
			if(_posAttributeLookupType==relatedEntity)
			{
				return;
			}		
			DesetupSyncPosAttributeLookupType(true, true);
			_posAttributeLookupType = (PosAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _posAttributeLookupType, new PropertyChangedEventHandler( OnPosAttributeLookupTypePropertyChanged ), "PosAttributeLookupType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupRelations.PosAttributeLookupEntityUsingPlkIdTypeStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are used for synchronization logic with member _posAttributeLookupType</summary>
		private void OnPosAttributeLookupTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The string must match the collection navigator on VesselEntity that holds these
			// setups.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSCorrectionCargoDischargeSetups", resetFKFields, new int[] { (int)POSCorrectionCargoDischargeSetupFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so no spurious desync, FK reset or
			// event happens.
			if(_vessel==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSCorrectionCargoDischargeSetupRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are used for synchronization logic with member _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in are used as they are; otherwise a fresh set is created, so the
			// entity starts new and empty.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();



			OnInitialized();
		}


		#region Included Code
	
		/// <summary>Returns a new functional unit instance which is initialized with a new RelationCollection instance</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSCorrectionCargoDischargeSetupRelations Relations
		{
			// A new instance is returned on every access, so callers may modify the relations it
			// returns without affecting others.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSCorrectionCargoDischargeSetupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a RelatedEntityType query which uses this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSCorrectionCargoDischargeSetupAttributes
		{
			// Index 0 is safe because GetRelationsForField adds exactly one relation for each
			// named navigator.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupAttributeEntityFactory))), (IEntityRelation)GetRelationsForField("POSCorrectionCargoDischargeSetupAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, 0, null, null, null, null, "POSCorrectionCargoDischargeSetupAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element which can be used by a RelatedEntityType query which uses this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupCategory
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookupCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element which can be used by a RelatedEntityType query which uses this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookupType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookupType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookupType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element which can be used by a RelatedEntityType query which uses this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CdsCreatedBy property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.String CdsCreatedBy
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsCreatedBy, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsCreatedBy, value); }
		}

		/// <summary>The CdsCreatedOn property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.DateTime CdsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsCreatedOn, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsCreatedOn, value); }
		}

		/// <summary>The CdsEquipmentCount property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual Nullable<System.Int32> CdsEquipmentCount
		{
			get { return (Nullable<System.Int32>)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsEquipmentCount, false); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsEquipmentCount, value); }
		}

		/// <summary>The CdsId property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.String CdsId
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsId, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsId, value); }
		}

		/// <summary>The CdsIsDeleted property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual Nullable<System.Boolean> CdsIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsIsDeleted, false); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsIsDeleted, value); }
		}

		/// <summary>The CdsUpdatedBy property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.String CdsUpdatedBy
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsUpdatedBy, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsUpdatedBy, value); }
		}

		/// <summary>The CdsUpdatedOn property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.DateTime CdsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsUpdatedOn, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.CdsUpdatedOn, value); }
		}

		/// <summary>The PlkIdCategory property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.String PlkIdCategory
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.PlkIdCategory, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.PlkIdCategory, value); }
		}

		/// <summary>The PlkIdType property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.String PlkIdType
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.PlkIdType, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.PlkIdType, value); }
		}

		/// <summary>The Rowguid property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity POSCorrectionCargoDischargeSetup<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.VesId, true); }
			set	{ SetValue((int)POSCorrectionCargoDischargeSetupFieldIndex.VesId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PosCorrectionCargoDischargeSetupAttributes'.<br/><br/> 1:n relation.</summary>
		[TypeContainedAttribute(typeof(POSCorrectionCargoDischargeSetupAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity> POSCorrectionCargoDischargeSetupAttributes
		{
			// Created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true even when the collection stays
			// empty.
			get	{ return GetOrCreateEntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupAttributeEntityFactory>("POSCorrectionCargoDischargeSetup", true, false, ref _pOSCorrectionCargoDischargeSetupAttributes); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PosAttributeLookupCategory'.<br/><br/> m:1 relation.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupCategory
		{
			get { return _posAttributeLookupCategory; }
			// During deserialization the sync is wired up directly so no change events or
			// back-reference updates fire on a half-built graph; at other times the framework
			// navigator logic also updates the related entity's side.
			set	{ if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookupCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PoscorrectionCargoDischargeSetupCategory", "PosAttributeLookupCategory", _posAttributeLookupCategory, true);
				}
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'PosAttributeLookupType'.<br/><br/> m:1 relation.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookupType
		{
			get { return _posAttributeLookupType; }
			// During deserialization the sync is wired up directly so no change events or
			// back-reference updates fire on a half-built graph; at other times the framework
			// navigator logic also updates the related entity's side.
			set	{ if(this.IsDeserializing)
				{
					SetupSyncPosAttributeLookupType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PoscorrectionCargoDischargeSetupType", "PosAttributeLookupType", _posAttributeLookupType, true);
				}
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'Vessel'.<br/><br/> m:1 relation.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// During deserialization the sync is wired up directly so no change events or
			// back-reference updates fire on a half-built graph; at other times the framework
			// navigator logic also updates the related entity's side.
			set	{ if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSCorrectionCargoDischargeSetups", "Vessel", _vessel, true);
				}
			}
		}
		
		#endregion
		
		#region Custom Entity code

		/// <summary>Gets a value indicating whether the entity inherits from another entity, prefetch path aware.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether the entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCorrectionCargoDischargeSetupEntity; }
		}


		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// The setter is public, so callers can force this flag; ValidateThis overwrites it on each
		/// run.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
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

		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>
		/// Runs every registered rule. A rule that returns a non-empty string sets that message as
		/// the error for the field named by its key and raises PropertyChanged for that field. With
		/// no rules registered, the result depends only on errors already recorded.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Setting IsValidEntity raises ValidationChanged only when the value actually flips,
			// so repeated calls with the same outcome raise no event.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix rather than by index, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Created values are written only
		/// while the entity is new; Updated values are written on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// overwriting it with null. The current user is fetched twice, once for
						// the check and once for the value.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is used, not UTC, so stored
						// timestamps follow the clock and time zone of the machine doing the save.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}

		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping entirely, so the caller must set the
		/// Created and Updated fields itself; validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
	
		/// <summary>
		/// Order matters here: audit fields are stamped before validation so that rules see the
		/// final CreatedBy/UpdatedBy/On values, and the key is generated only after validation
		/// passes, so a rejected save never consumes a generated identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Any field error left over from an earlier call still counts, because ValidateThis
			// only adds errors and never clears them; a failed save therefore throws an
			// ORMEntityValidationException listing every field error, each on its own line.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// The exception carries this entity so callers can inspect its per-field errors.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose current value is still null. A key set by the caller, including an
			// empty string, is kept as is, and composite or non-string keys are left untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows its standard
							// identifier scheme; when it says no, the key stays null and the save
							// goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var idValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = idValue;
							}
						}
					}
				}
			}
		}


		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers record an error against a field, for example one from a related entity,
			// and update bindings at once; ValidateThis counts it on its next run.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		

		#region Nested Types

		/// <summary>Helper class for better 'code completion' with database objects.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosAttributeLookupCategory</summary>
			public static readonly string PosAttributeLookupCategory = "PosAttributeLookupCategory";
			/// <summary>Member name PosAttributeLookupType</summary>
			public static readonly string PosAttributeLookupType = "PosAttributeLookupType";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name POSCorrectionCargoDischargeSetupAttributes</summary>
			public static readonly string POSCorrectionCargoDischargeSetupAttributes = "POSCorrectionCargoDischargeSetupAttributes";
		}

        #endregion

        #endregion


    }
}
