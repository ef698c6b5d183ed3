using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'VesParticularExtraInfo'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesParticularExtraInfoEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EnvironmentCategoryEntity _environmentCategory;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup_;
		private PPMLandingFormItemEntity _pPMLandingFormItem;
		private VesparticularEntity _vesparticular;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructor

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static VesParticularExtraInfoEntity()
		{
			// Each field has an empty property table, so lookups by field name succeed but return
			// no properties.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public VesParticularExtraInfoEntity():base("VesParticularExtraInfoEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The new entity will become the owner of the fields object, meaning that the fields object can't be shared with other entity objects</remarks>
		public VesParticularExtraInfoEntity(IEntityFields2 fields):base("VesParticularExtraInfoEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this VesParticularExtraInfoEntity</param>
		public VesParticularExtraInfoEntity(IValidator validator):base("VesParticularExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="ptrId">PK value for VesParticularExtraInfo which data should be fetched into this VesParticularExtraInfo object</param>
		public VesParticularExtraInfoEntity(System.String ptrId):base("VesParticularExtraInfoEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it goes through SetValue and the foreign key
			// desync for PtrId.
			this.PtrId = ptrId;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="ptrId">PK value for VesParticularExtraInfo which data should be fetched into this VesParticularExtraInfo object</param>
		/// <param name="validator">The custom validator object for this VesParticularExtraInfoEntity</param>
		public VesParticularExtraInfoEntity(System.String ptrId, IValidator validator):base("VesParticularExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.PtrId = ptrId;
		}


		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesParticularExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are restored only for non-fast serialization, and each one is
				// re-subscribed to AfterSave because event handlers are not serialized.
				_environmentCategory = (EnvironmentCategoryEntity)info.GetValue("_environmentCategory", typeof(EnvironmentCategoryEntity));
				if(_environmentCategory!=null)
				{
					_environmentCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup_ = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup_", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup_!=null)
				{
					_ppmAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMLandingFormItem = (PPMLandingFormItemEntity)info.GetValue("_pPMLandingFormItem", typeof(PPMLandingFormItemEntity));
				if(_pPMLandingFormItem!=null)
				{
					_pPMLandingFormItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs after all related entities are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFixupDeserialization
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ConditionSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EncIdRefrigerantType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LfiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MigratedDataSrcReferenceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdConditionSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdLandingStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdMeterMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiContainingOds", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiMass", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiOnRent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiRentedFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiSubstanceName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PeiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrDualMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrEquipmentUsesLubeOil", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwcIdCondition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeatecMachineryId", fieldHashtable);
		}
		#endregion

		/// <summary>
		/// Performs the desync setup of a FK field change. Is called when a fieldchange is made in which a related entity is involved. This method
		/// will make sure the referential integrity of the FK fields is kept from within the entity.
		/// </summary>
		/// <param name="fieldIndex">Index of the field which is to be processed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly detaches the matching related entity without
			// resetting the field, so the new value is kept. Landing status and meter mode map to
			// different lookup members.
			switch((VesParticularExtraInfoFieldIndex)fieldIndex)
			{
				case VesParticularExtraInfoFieldIndex.EncIdRefrigerantType:
					DesetupSyncEnvironmentCategory(true, false);
					break;
				case VesParticularExtraInfoFieldIndex.LfiId:
					DesetupSyncPPMLandingFormItem(true, false);
					break;
				case VesParticularExtraInfoFieldIndex.MlaIdLandingStatus:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case VesParticularExtraInfoFieldIndex.MlaIdMeterMode:
					DesetupSyncPpmAttributeLookup_(true, false);
					break;
				// PtrId is both the key and the foreign key to Vesparticular, so changing it
				// breaks that link.
				case VesParticularExtraInfoFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. For PK/FK maintenance, this method is used.
		/// </summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property under which the related entity is to be set.</param>
		/// <remarks>Only one-way relations can be set with this method.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvironmentCategory":
					this.EnvironmentCategory = (EnvironmentCategoryEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup_":
					this.PpmAttributeLookup_ = (PpmAttributeLookupEntity)entity;
					break;
				case "PPMLandingFormItem":
					this.PPMLandingFormItem = (PPMLandingFormItemEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>
		/// Gets the relations collection for a related entity identified by its property name
		/// </summary>
		/// <param name="fieldName">Name of the property under which the related entity is stored</param>
		/// <returns>RelationCollection with the relations to the related entity specified under propertyName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations collection for a related entity identified by its property name. Static member.
		/// </summary>
		/// <param name="fieldName">Name of the property under which the related entity is stored</param>
		/// <returns>RelationCollection with the relations to the related entity specified under propertyName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvironmentCategory":
					toReturn.Add(Relations.EnvironmentCategoryEntityUsingEncIdRefrigerantType);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdLandingStatus);
					break;
				case "PpmAttributeLookup_":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdMeterMode);
					break;
				case "PPMLandingFormItem":
					toReturn.Add(Relations.PPMLandingFormItemEntityUsingLfiId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
				
		/// <summary>
		/// Checks if the relation mapped by the propertyname fieldname is a one way / single sided relation. If the relation is one sided
		/// it will be set (if changed) after other related entities are saved, otherwise it will be set before other related entities are saved. This method does not look at
		/// the direction of the relation itself. This has to be done by the call to SetRelatedEntity of IEntityCore. Set to true for fieldname 'TargetEntity' to force
		/// the outcome of this method to true for a relation which is default handled with a set-before save.
		/// </summary>
		/// <param name="propertyName">Name of the property under which the related entity is stored</param>
		/// <returns>true if the relation is a one-way / single-sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation here is one-sided, so the result comes only from the base class.
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>
		/// Sets the internal reference to the IEntity object specified through relatedEntity, using the relation specified through fieldName.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field under which the related entity is to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvironmentCategory":
					SetupSyncEnvironmentCategory(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup_":
					SetupSyncPpmAttributeLookup_(relatedEntity);
					break;
				case "PPMLandingFormItem":
					SetupSyncPPMLandingFormItem(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
					
			}
		}

		/// <summary>
		/// Unsets / resets the internal reference to the IEntity object specified through relatedEntity, using the relation specified through fieldName.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field under which the related entity is stored</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal the unset routine if it should unset the reference to this entity from the other entity (many to one relations).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "EnvironmentCategory":
					DesetupSyncEnvironmentCategory(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup_":
					DesetupSyncPpmAttributeLookup_(false, true);
					break;
				case "PPMLandingFormItem":
					DesetupSyncPPMLandingFormItem(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities, which are related to the current entity through a relation where the relatedEntity 
		/// should be saved prior to the current entity and which entity (still) references an entity in the list.
		/// These entities have to be saved before they can save the current entity, in other words, these are depending on the current entity.
		/// The entities returned in the list are next in a call to the objects to refresh, after that related entity (which was specified as the entity to refresh from)
		/// has been refreshed.</summary>
		/// <returns>List of entities to refresh after the current entity is refreshed (ordered from low hierarchy to high hierarchy)</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities, which are related to the current entity through a relation where the relatedEntity 
		/// should be saved after the current entity and which entity (still) references the current entity.
		/// These entities have to be refreshed after the current objecthas been deleted, because they might not be deleted themselves
		/// because they are still referenced by this object.
		/// </summary>
		/// <returns>List of entities to refresh after the current object has been saved (ordered from low hierarchy to high hierarchy)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every referenced lookup and the vessel particular are returned, so they are saved
			// before this entity and their keys exist when its foreign keys are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_environmentCategory!=null)
			{
				toReturn.Add(_environmentCategory);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup_!=null)
			{
				toReturn.Add(_ppmAttributeLookup_);
			}
			if(_pPMLandingFormItem!=null)
			{
				toReturn.Add(_pPMLandingFormItem);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}
		
		/// <summary> Gets the list of all EntityCollections with are related to this entity.</summary>
		/// <returns>all IEntityCollections which are related to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>
		/// Serializes this entity using the custom serializer
		/// </summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so they are
				// not carried along with a deleted row.
				info.AddValue("_environmentCategory", (!this.MarkedForDeletion?_environmentCategory:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup_", (!this.MarkedForDeletion?_ppmAttributeLookup_:null));
				info.AddValue("_pPMLandingFormItem", (!this.MarkedForDeletion?_pPMLandingFormItem:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns a list of relations between this entity and entities this entity is related to (but not through subtyped relations).
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesParticularExtraInfoRelations().GetAllRelations();
		}
				
		/// <summary>
		/// Gets the relation object describing the relation between this entity and the entity related through 'EnvironmentCategory'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoEnvironmentCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate uses the current foreign key value. When that value is null, an
			// equality comparison with null is built, so no row is expected to match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvironmentCategoryFields.EncId, null, ComparisonOperator.Equal, this.EncIdRefrigerantType));
			
			return bucket;
		}
		
		/// <summary>
		/// Gets the relation object describing the relation between this entity and the entity related through 'PpmAttributeLookup'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdLandingStatus));
			
			return bucket;
		}
		
		/// <summary>
		/// Gets the relation object describing the relation between this entity and the entity related through 'PpmAttributeLookup_'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdMeterMode));
			
			return bucket;
		}
		
		/// <summary>
		/// Gets the relation object describing the relation between this entity and the entity related through 'PPMLandingFormItem'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.LfiId, null, ComparisonOperator.Equal, this.LfiId));
			
			return bucket;
		}
		
		/// <summary>
		/// Gets the relation object describing the relation between this entity and the entity related through 'Vesparticular'
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			
			return bucket;
		}
		

		/// <summary>
		/// Returns the IEntityFactory object for this type of entity, ready to use. Used in entity collection objects and projectors.
		/// </summary>
		/// <returns>IEntityFactory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesParticularExtraInfoEntityFactory));
		}
		
		/// <summary>
		/// Adds all member entity collections to the QueueObjects queue which have to be refreshed before this entity refreshes
		/// </summary>
		/// <param name="collectionsQueue">The current reference queue which is filled with refetch-needing reference collection objects</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsRegion

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets all the member entities to a give queue of member entities which have to be refreshed after this entity refreshes
		/// </summary>
		/// <param name="collectionsQueue">The queue to prefill with member entity collections</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines if this entity has any member entity collections containing (client-side) data.
		/// </summary>
		/// <returns>True if there are member entity collections which are not empty, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is always false, because the entity has no collections of its own; the answer
			// comes from the base class.
			if(toReturn)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates a queue of entity collections which are related to this entity with a cardinality of 1:n, along with a reqired state, so they can be emptied.
		/// </summary>
		/// <param name="collectionsQueue">The queue to fill with entity collections related to this entity</param>
		/// <param name="requiredQueue">The queue to fill with required flags for the entity collections in collectionsQueue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets a list of all its member collections filled with entities. These are all entities with a FK reference to this entity (this entity does not have any data which
		/// in itself is a reference to entities)
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvironmentCategory", _environmentCategory);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup_", _ppmAttributeLookup_);
			toReturn.Add("PPMLandingFormItem", _pPMLandingFormItem);
			toReturn.Add("Vesparticular", _vesparticular);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();			
			OnInitClassMembersComplete();
		}
				

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateClassMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Removes the sync logic for member _environmentCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines which foreign-key fields should be reset (nulled out).</param>
		private void DesetupSyncEnvironmentCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.EnvironmentCategoryEntityUsingEncIdRefrigerantTypeStatic, true, signalRelatedEntity, "VesParticularExtraInfos", resetFKFields, new int[] { (int)VesParticularExtraInfoFieldIndex.EncIdRefrigerantType } );		
			_environmentCategory = null;
		}
		
		/// <summary> setups the sync logic for member _environmentCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncEnvironmentCategory(IEntityCore relatedEntity)
		{
			// The related entity is replaced only when it is a different instance. The old link is
			// removed, and its key reset, before the new one is attached.
			if(_environmentCategory!=relatedEntity)
			{		
				DesetupSyncEnvironmentCategory(true, true);
				_environmentCategory = (EnvironmentCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_environmentCategory, new PropertyChangedEventHandler( OnEnvironmentCategoryPropertyChanged ), "EnvironmentCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.EnvironmentCategoryEntityUsingEncIdRefrigerantTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which is called when a property is changed on _environmentCategory. Executes the custom change logic.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnEnvironmentCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnEnvironmentCategoryPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines which foreign-key fields should be reset (nulled out).</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdLandingStatusStatic, true, signalRelatedEntity, "VesParticularExtraInfos", resetFKFields, new int[] { (int)VesParticularExtraInfoFieldIndex.MlaIdLandingStatus } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdLandingStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which is called when a property is changed on _ppmAttributeLookup. Executes the custom change logic.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnPpmAttributeLookupPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Removes the sync logic for member _ppmAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines which foreign-key fields should be reset (nulled out).</param>
		private void DesetupSyncPpmAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse collection name ends with an underscore. It must match the collection on
			// the lookup entity for the meter-mode relation, not the one for the landing-status
			// relation.
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup_, new PropertyChangedEventHandler( OnPpmAttributeLookup_PropertyChanged ), "PpmAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdMeterModeStatic, true, signalRelatedEntity, "VesParticularExtraInfos_", resetFKFields, new int[] { (int)VesParticularExtraInfoFieldIndex.MlaIdMeterMode } );		
			_ppmAttributeLookup_ = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup_!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup_(true, true);
				_ppmAttributeLookup_ = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookup_, new PropertyChangedEventHandler( OnPpmAttributeLookup_PropertyChanged ), "PpmAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.PpmAttributeLookupEntityUsingMlaIdMeterModeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which is called when a property is changed on _ppmAttributeLookup_. Executes the custom change logic.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnPpmAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnPpmAttributeLookup_PropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Removes the sync logic for member _pPMLandingFormItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines which foreign-key fields should be reset (nulled out).</param>
		private void DesetupSyncPPMLandingFormItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pPMLandingFormItem, new PropertyChangedEventHandler( OnPPMLandingFormItemPropertyChanged ), "PPMLandingFormItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.PPMLandingFormItemEntityUsingLfiIdStatic, true, signalRelatedEntity, "VesParticularExtraInfos", resetFKFields, new int[] { (int)VesParticularExtraInfoFieldIndex.LfiId } );		
			_pPMLandingFormItem = null;
		}
		
		/// <summary> setups the sync logic for member _pPMLandingFormItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPPMLandingFormItem(IEntityCore relatedEntity)
		{
			if(_pPMLandingFormItem!=relatedEntity)
			{		
				DesetupSyncPPMLandingFormItem(true, true);
				_pPMLandingFormItem = (PPMLandingFormItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_pPMLandingFormItem, new PropertyChangedEventHandler( OnPPMLandingFormItemPropertyChanged ), "PPMLandingFormItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.PPMLandingFormItemEntityUsingLfiIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which is called when a property is changed on _pPMLandingFormItem. Executes the custom change logic.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnPPMLandingFormItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnPPMLandingFormItemPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Determines which foreign-key fields should be reset (nulled out).</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the other relations, this passes false for resetting the foreign key, because
			// PtrId is also this entity's key and must not be nulled when the link is removed.
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesParticularExtraInfo", false, new int[] { (int)VesParticularExtraInfoFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesParticularExtraInfoRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler which is called when a property is changed on _vesparticular. Executes the custom change logic.</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event arguments</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnVesparticularPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>
		/// Initializes the class empty with the datafields related to a new, empty VesParticularExtraInfo.<br/><br/>
		/// A new, empty entity still contains all the fields which are available in its corresponding table and will in
		/// effect represent entirely new entity, save the fact that this entity isn't related to any other entity. Call Save() to
		/// save the new entity.
		/// </summary>
		/// <param name="validator">The validator object for this VesParticularExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When a fields object is supplied, this entity takes ownership of it, so it must not
			// be shared with another entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesParticularExtraInfoRelations Relations
		{
			// A new relations object is built on every access, so callers should not compare
			// instances.
			get	{ return new VesParticularExtraInfoRelations(); }
		}
		

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary> The prefetch path for the EnvironmentCategory property for the VesParticularExtraInfoEntity object</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvironmentCategory
		{
			// The relation is taken from index 0; GetRelationsForField returns an empty collection
			// for unknown names, so the name must match a case there.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvironmentCategoryEntityFactory)))), (IEntityRelation)GetRelationsForField("EnvironmentCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvironmentCategoryEntity, 0, null, null, null, null, "EnvironmentCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> The prefetch path for the PpmAttributeLookup property for the VesParticularExtraInfoEntity object</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> The prefetch path for the PpmAttributeLookup_ property for the VesParticularExtraInfoEntity object</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup_
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory)))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> The prefetch path for the PPMLandingFormItem property for the VesParticularExtraInfoEntity object</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormItem
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormItemEntityFactory)))), (IEntityRelation)GetRelationsForField("PPMLandingFormItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, 0, null, null, null, null, "PPMLandingFormItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> The prefetch path for the Vesparticular property for the VesParticularExtraInfoEntity object</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// This is the only one-to-one path; the other four paths are many-to-one.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory)))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);}
		}
		

		/// <summary> Returns the custom properties hashtable which is specific to the type of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Returns the field custom properties hashtable which is specific to the type of this entity instance</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns the field custom properties hashtable which is specific to the type of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ConditionSourceId property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String ConditionSourceId
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.ConditionSourceId, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.ConditionSourceId, value); }
		}

		/// <summary> The EncIdRefrigerantType property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String EncIdRefrigerantType
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.EncIdRefrigerantType, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.EncIdRefrigerantType, value); }
		}

		/// <summary> The LfiId property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String LfiId
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.LfiId, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.LfiId, value); }
		}

		/// <summary> The MigratedDataSrcReferenceId property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String MigratedDataSrcReferenceId
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.MigratedDataSrcReferenceId, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.MigratedDataSrcReferenceId, value); }
		}

		/// <summary> The MlaIdConditionSourceType property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String MlaIdConditionSourceType
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.MlaIdConditionSourceType, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.MlaIdConditionSourceType, value); }
		}

		/// <summary> The MlaIdLandingStatus property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String MlaIdLandingStatus
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.MlaIdLandingStatus, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.MlaIdLandingStatus, value); }
		}

		/// <summary> The MlaIdMeterMode property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String MlaIdMeterMode
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.MlaIdMeterMode, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.MlaIdMeterMode, value); }
		}

		/// <summary> The PeiContainingOds property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.Boolean PeiContainingOds
		{
			get { return (System.Boolean)GetValue((int)VesParticularExtraInfoFieldIndex.PeiContainingOds, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiContainingOds, value); }
		}

		/// <summary> The PeiCreatedBy property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String PeiCreatedBy
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.PeiCreatedBy, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiCreatedBy, value); }
		}

		/// <summary> The PeiCreatedOn property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.DateTime PeiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesParticularExtraInfoFieldIndex.PeiCreatedOn, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiCreatedOn, value); }
		}

		/// <summary> The PeiMass property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual Nullable<System.Decimal> PeiMass
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesParticularExtraInfoFieldIndex.PeiMass, false); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiMass, value); }
		}

		/// <summary> The PeiOnRent property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.Boolean PeiOnRent
		{
			get { return (System.Boolean)GetValue((int)VesParticularExtraInfoFieldIndex.PeiOnRent, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiOnRent, value); }
		}

		/// <summary> The PeiRentedFrom property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String PeiRentedFrom
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.PeiRentedFrom, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiRentedFrom, value); }
		}

		/// <summary> The PeiSubstanceName property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String PeiSubstanceName
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.PeiSubstanceName, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiSubstanceName, value); }
		}

		/// <summary> The PeiUpdatedBy property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String PeiUpdatedBy
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.PeiUpdatedBy, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiUpdatedBy, value); }
		}

		/// <summary> The PeiUpdatedOn property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.DateTime PeiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesParticularExtraInfoFieldIndex.PeiUpdatedOn, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PeiUpdatedOn, value); }
		}

		/// <summary> The PtrDualMode property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual Nullable<System.Boolean> PtrDualMode
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesParticularExtraInfoFieldIndex.PtrDualMode, false); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PtrDualMode, value); }
		}

		/// <summary> The PtrEquipmentUsesLubeOil property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual Nullable<System.Boolean> PtrEquipmentUsesLubeOil
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesParticularExtraInfoFieldIndex.PtrEquipmentUsesLubeOil, false); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PtrEquipmentUsesLubeOil, value); }
		}

		/// <summary> The PtrId property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PtrId, value); }
		}

		/// <summary> The PwcIdCondition property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.String PwcIdCondition
		{
			get { return (System.String)GetValue((int)VesParticularExtraInfoFieldIndex.PwcIdCondition, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.PwcIdCondition, value); }
		}

		/// <summary> The Rowguid property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesParticularExtraInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.Rowguid, value); }
		}

		/// <summary> The SeatecMachineryId property of the Entity VesParticularExtraInfo<br/><br/></summary>
		public virtual Nullable<System.Int32> SeatecMachineryId
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesParticularExtraInfoFieldIndex.SeatecMachineryId, false); }
			set	{ SetValue((int)VesParticularExtraInfoFieldIndex.SeatecMachineryId, value); }
		}
		

		/// <summary> Gets / sets related entity of type 'EnvironmentCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvironmentCategoryEntity EnvironmentCategory
		{
			get { return _environmentCategory; }
			set
			{
				// While deserializing, the sync is set up directly; this keeps the foreign key
				// fields as they came from the stream and avoids change events.
				if(IsDeserializing)
				{
					SetupSyncEnvironmentCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesParticularExtraInfos", "EnvironmentCategory", _environmentCategory, true); 
				}
			}
		}
	
		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesParticularExtraInfos", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}
	
		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup_
		{
			get { return _ppmAttributeLookup_; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup_(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesParticularExtraInfos_", "PpmAttributeLookup_", _ppmAttributeLookup_, true); 
				}
			}
		}
	
		/// <summary> Gets / sets related entity of type 'PPMLandingFormItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PPMLandingFormItemEntity PPMLandingFormItem
		{
			get { return _pPMLandingFormItem; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPPMLandingFormItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesParticularExtraInfos", "PPMLandingFormItem", _pPMLandingFormItem, true); 
				}
			}
		}
	
		/// <summary> Gets or sets the related 'VesparticularEntity' instance.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set 
			{ 
				if(IsDeserializing)
				{
					SetupSyncVesparticular(value);
					// During deserialization the other side is linked as well, because the
					// one-to-one relation is not kept by the navigator helper.
					CallSetRelatedEntityDuringDeserialization(value, "VesParticularExtraInfo");
				}
				else
				{
					// A null value cannot go through SetupSyncVesparticular, because its equality
					// check skips the clear when the field is already null, so the sync is removed
					// directly here.
					if(value==null)
					{
						// need to remove sync because this var is null the set of the var in sync below doesnt always occur
						bool changed = _vesparticular != null;
						DesetupSyncVesparticular(true, true);
						if(changed)
						{
							OnPropertyChanged("Vesparticular");
						}
					}
					else
					{
						if(_vesparticular!=value)
						{
							// The related side is told first, so both sides of the one-to-one link
							// point at each other before the local sync is set up.
							value.SetRelatedEntity(this, "VesParticularExtraInfo");
							SetupSyncVesparticular(value);
						}
					}
				}
			}
		}
		

		/// <summary>
		/// Determines to which IEntity type this instance maps to. LPP uses this value to determine to which entitytype projections are mapped through ObjectProjector.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. For non inheritance
		/// related entities this will be 'None'. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity; }
		}
		

			#region Custom Entity code


		/// <summary>
		/// This adds no logic, and base initialization must still run.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#endregion


		#region Validation
		public event EventHandler ValidationChanged;

		bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so setting the same value
				// again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// This dictionary starts empty and nothing in this class adds to it, so validation depends
		/// only on field errors already recorded.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		public bool ValidateThis()
		{
			// A rule only adds errors and never clears one, so an error from an earlier run stays
			// until something else removes it.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The result uses every field error on the entity, including errors set through
			// SetRelatedEntityFieldError, not only the errors from the rules above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion
		#region Auditing

		private void SetAuditFields()
		{
			// The user service comes from the global service locator, so a save fails unless the
			// locator is set up and can resolve this service.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The created stamps are written only while the entity is new, so later saves
				// never change them; the updated stamps below are written on every save.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field ending in CreatedBy,
					// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Pei audit fields.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// GetCurrentUser is called again for the assignment, so the user must not
						// change between the check and the write. When UserId is null, the field
						// keeps its previous value.
						if (currentUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
					// The time is local time from DateTime.Now, not UTC, and it is read separately
					// for each matching field, so the created and updated stamps can differ by a
					// few ticks.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// This flag is not serialized here, so it must be set again on a deserialized copy before
		/// it is saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion



		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the created and updated stamps as the caller set
			// them; validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				// set the audit fields on the entity (createdby, createdon, updatedby, updatedon)
				SetAuditFields();
			}

			// Validation runs after the audit stamps are written, so the stamps are already on the
			// entity if the save is rejected.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				// Throwing here stops the save; the message joins every field error, one per line,
				// and the exception carries this entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}


			// Check the PrimaryKey - if it's a new entity, the ID has to be a standard identifier, and it's empty, AND it's a standard EvraTo identifier, we populate it.
			if (this.IsNew)
			{
				// Key generation applies only to a single-column key; composite keys are never
				// filled here, whatever their types.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Only string keys are generated, because the null check below relies on the
					// "as string" cast.
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						var currentValue = PrimaryKeyFields[0].CurrentValue as string;
						if (currentValue == null)
						{
							// The generator is resolved only for a new entity whose single string
							// key is still null; an empty string counts as set, so no key is
							// generated and the empty value is saved as the key.
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// A key is generated only when the generator accepts this entity as a
							// standard identifier; otherwise the null key is left as it is and
							// goes to the save.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// Generate a new identifier into the PK value here
								var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// The field name must match a property name, because it is used both as the error key and
		/// as the changed property.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Included code




		/// <summary>
		/// Container for member entity names so code doesn't have to type
		/// strings, for .NET 2.0
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvironmentCategory</summary>
			public static readonly string EnvironmentCategory = "EnvironmentCategory";

			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";

			/// <summary>Member name PpmAttributeLookup_</summary>
			public static readonly string PpmAttributeLookup_ = "PpmAttributeLookup_";

			/// <summary>Member name PPMLandingFormItem</summary>
			public static readonly string PPMLandingFormItem = "PPMLandingFormItem";

			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";

		}
	
		#endregion
		
		
	}
}
