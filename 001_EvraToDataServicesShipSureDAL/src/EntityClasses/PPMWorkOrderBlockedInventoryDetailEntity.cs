using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMWorkOrderBlockedInventoryDetail'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class PPMWorkOrderBlockedInventoryDetailEntity : CommonEntityBase
	{

		

		#region Class Member Declarations
		/// <summary>
		/// The four navigator fields each pair with one FK field: MlaIdStatus, WbdId, VivId and
		/// VesId. A null field means no related instance is attached in memory, not that the FK
		/// value is empty.
		/// </summary>
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PPMWorkOrderBlockDetailEntity _pPMWorkOrderBlockDetail;
		private VesInventoryEntity _vesInventory;
		private VesselEntity _vessel;
		/// <summary>
		/// These dictionaries are static and shared by every instance. The static constructor fills
		/// them once and nothing here adds to them afterwards.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static PPMWorkOrderBlockedInventoryDetailEntity()
		{
			// This runs once per AppDomain, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// This holds field name to rule pairs that ValidateThis runs. Nothing in these files adds
		/// a rule, so an empty dictionary makes ValidateThis depend only on errors already recorded
		/// by the base class.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PPMWorkOrderBlockedInventoryDetailEntity():base("PPMWorkOrderBlockedInventoryDetailEntity")
		{
			// Fields, Validator and dependency injection are all set up here. Every constructor
			// except the deserialization one must call InitClassEmpty before touching any
			// property.
			InitClassEmpty(null, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMWorkOrderBlockedInventoryDetailEntity(IEntityFields2 fields):base("PPMWorkOrderBlockedInventoryDetailEntity")
		{
			// A null fields argument makes InitClassEmpty create a fresh field set. A non-null
			// argument is used as given.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PPMWorkOrderBlockedInventoryDetailEntity</param>
		public PPMWorkOrderBlockedInventoryDetailEntity(IValidator validator):base("PPMWorkOrderBlockedInventoryDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="widId">PK value for PPMWorkOrderBlockedInventoryDetail which data should be fetched into this PPMWorkOrderBlockedInventoryDetail object</param>
		public PPMWorkOrderBlockedInventoryDetailEntity(System.String widId):base("PPMWorkOrderBlockedInventoryDetailEntity")
		{
			// The key is assigned only after InitClassEmpty has created the field set, because
			// WidId writes into Fields.
			InitClassEmpty(null, null);
			this.WidId = widId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="widId">PK value for PPMWorkOrderBlockedInventoryDetail which data should be fetched into this PPMWorkOrderBlockedInventoryDetail object</param>
		/// <param name="validator">The custom validator object for this PPMWorkOrderBlockedInventoryDetailEntity</param>
		public PPMWorkOrderBlockedInventoryDetailEntity(System.String widId, IValidator validator):base("PPMWorkOrderBlockedInventoryDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.WidId = widId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMWorkOrderBlockedInventoryDetailEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Field initializers do not run for the serialization constructor, so the rule
			// dictionary is recreated here. Without it ValidateThis would fail on a deserialized
			// instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities were never written by GetObjectData, so reading
			// them here would fail. This check must match the one in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// Each restored related entity is re-hooked to AfterSave. Without this, a save
					// of that entity would not be reported back to this one after a round trip.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMWorkOrderBlockDetail = (PPMWorkOrderBlockDetailEntity)info.GetValue("_pPMWorkOrderBlockDetail", typeof(PPMWorkOrderBlockDetailEntity));
				if(_pPMWorkOrderBlockDetail!=null)
				{
					_pPMWorkOrderBlockDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup for all incoming relations, either per relation instance and on entity instance level
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed, so entities related using this FK field can be marked as out of sync</summary>
		/// <param name="fieldIndex">Index of the field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A write to an FK field detaches the in-memory related entity so that it can no
			// longer disagree with the new key. The detach passes resetFKFields false so the value
			// just written is kept.
			switch((PPMWorkOrderBlockedInventoryDetailFieldIndex)fieldIndex)
			{
				case PPMWorkOrderBlockedInventoryDetailFieldIndex.MlaIdStatus:
					// signalRelatedEntity is true so the lookup also drops this entity from its
					// own PPMWorkOrderBlockedInventoryDetails side.
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMWorkOrderBlockedInventoryDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case PPMWorkOrderBlockedInventoryDetailFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				case PPMWorkOrderBlockedInventoryDetailFieldIndex.WbdId:
					DesetupSyncPPMWorkOrderBlockDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names here must match the navigator names, the MemberNames constants
			// and the keys used in GetRelationsForField and GetRelatedData. A name that matches
			// none of them goes to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PPMWorkOrderBlockDetail":
					PPMWorkOrderBlockDetail = (PPMWorkOrderBlockDetailEntity)entity;
					break;
				case "VesInventory":
					VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular field. Is used to support prefetch paths. If the field isn't a FK field, an empty vector is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the fieldName field has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(String fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations this entity has for a particular field. Is used to support prefetch paths. If the field isn't a FK field, an empty vector is returned. Static method so it can be called from the FieldInfoProviders for the entity fields</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the fieldName field has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection, never null. The PrefetchPath properties
			// index [0], so they rely on their names being matched here.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdStatus);
					break;
				case "PPMWorkOrderBlockDetail":
					toReturn.Add(Relations.PPMWorkOrderBlockDetailEntityUsingWbdId);
					break;
				case "VesInventory":
					toReturn.Add(Relations.VesInventoryEntityUsingVivId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks all one way relations, if they're set, will unset them with a delete blocking exception. This is used for when a delete is going to take place on this
		/// entity, so the relations which will not be automatically deleted by the delete cascade, will block the delete action, preventing orphaned entities in the database </summary>
		/// <param name="propertyName">Will skip checking for the property supplied
		/// </param>
		/// <returns>true if a relation set is found, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// This entity has no one-way relations, so the switch adds nothing and only the base
			// class decides.
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored silently here and in UnsetRelatedEntity.
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PPMWorkOrderBlockDetail":
					SetupSyncPPMWorkOrderBlockDetail(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// This passes resetFKFields true, unlike the FK-change path, so an explicit
					// unset also clears the MlaIdStatus key.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PPMWorkOrderBlockDetail":
					DesetupSyncPPMWorkOrderBlockDetail(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a relation to. Used by delete cascade functionality.</summary>
		/// <returns>List with all entities this entity has a relation to</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty: nothing depends on this entity, so a cascade delete of it
			// removes no other rows first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities with a relation to this entity. Used by delete cascade functionality.</summary>
		/// <returns>List with all entities with a relation to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All four related entities sit on the one side of m:1 relations. They are listed here
			// as entities this row references.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_pPMWorkOrderBlockDetail!=null)
			{
				toReturn.Add(_pPMWorkOrderBlockDetail);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns> List with all entity collections stored as member variables in this entity. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of ISerializable.Constructor. Used when an entity of this type is serialized. May be used when inheriting this class.</summary>
		/// <param name="info">Serialization info object. Used to write serializable objects to.</param>
		/// <param name="context">Streaming context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// deserialized copy comes back with no attached related entities.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_pPMWorkOrderBlockDetail", (!this.MarkedForDeletion?_pPMWorkOrderBlockDetail:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			// The base class data is written after the related entities. The deserialization
			// constructor reads in the same split: it passes info to base and then reads these
			// keys.
			base.GetObjectData(info, context);
		}		

		/// <summary>
		/// Gets all relations of the PPMWorkOrderBlockedInventoryDetailEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMWorkOrderBlockedInventoryDetailRelations().GetAllRelations();
		}
		

		/// <summary>Creates the filter to fetch the related entity of type 'PpmAttributeLookupEntity'.</summary>
		/// <returns>Bucket with the filter for the related entity of type 'PpmAttributeLookupEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// A null MlaIdStatus, which the column allows, produces a comparison with null.
			// Whether that matches any row depends on how the library renders the predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdStatus));

			return bucket;
		}


		/// <summary>Creates the filter to fetch the related entity of type 'PPMWorkOrderBlockDetailEntity'.</summary>
		/// <returns>Bucket with the filter for the related entity of type 'PPMWorkOrderBlockDetailEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMWorkOrderBlockDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMWorkOrderBlockDetailFields.WbdId, null, ComparisonOperator.Equal, this.WbdId));

			return bucket;
		}


		/// <summary>Creates the filter to fetch the related entity of type 'VesInventoryEntity'.</summary>
		/// <returns>Bucket with the filter for the related entity of type 'VesInventoryEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));

			return bucket;
		}


		/// <summary>Creates the filter to fetch the related entity of type 'VesselEntity'.</summary>
		/// <returns>Bucket with the filter for the related entity of type 'VesselEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the type of this entity.</summary>
		/// <returns>A new IEntityFactory instance for the type of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// EntityFactoryCache2 returns a cached factory instance for the type, so repeated
			// calls do not allocate a new factory.
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderBlockedInventoryDetailEntityFactory));
		}
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity has no member collections, so only the base class result counts.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored in related entities which have to be saved as well</summary>
		/// <returns>Dictionary with the related entities per property name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// A null related entity is still added under its name. Callers see all four keys
			// whether or not anything is attached.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PPMWorkOrderBlockDetail", _pPMWorkOrderBlockDetail);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so partial-class hooks
			// can use injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary. The keys must match the entity's
			// field names, including Rowguid and the audit fields.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WidCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WidCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WidQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WidUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WidUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity's property-changed handler is removed before the reference is
			// cleared. Nulling the field first would leave the handler attached.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockedInventoryDetailRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, signalRelatedEntity, "PPMWorkOrderBlockedInventoryDetails", resetFKFields, new int[] { (int)PPMWorkOrderBlockedInventoryDetailFieldIndex.MlaIdStatus } );
			_ppmAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early. Without this check the Desetup call
			// that follows would clear the FK field and then reattach the same entity.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			// The previous lookup is detached with signal and FK reset before the new one is
			// stored, so no stale back-reference stays in the old entity's collection.
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			// The empty string array means no property of the lookup is copied into this entity
			// when it changes.
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockedInventoryDetailRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of related entity. In this method can properties of the related entity be synchronized with fields of the entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No related property is synced, so every change notification falls through to the
			// default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pPMWorkOrderBlockDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMWorkOrderBlockDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pPMWorkOrderBlockDetail, new PropertyChangedEventHandler( OnPPMWorkOrderBlockDetailPropertyChanged ), "PPMWorkOrderBlockDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockedInventoryDetailRelations.PPMWorkOrderBlockDetailEntityUsingWbdIdStatic, true, signalRelatedEntity, "PPMWorkOrderBlockedInventoryDetails", resetFKFields, new int[] { (int)PPMWorkOrderBlockedInventoryDetailFieldIndex.WbdId } );
			_pPMWorkOrderBlockDetail = null;
		}

		/// <summary>setups the sync logic for member _pPMWorkOrderBlockDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMWorkOrderBlockDetail(IEntityCore relatedEntity)
		{
			if(_pPMWorkOrderBlockDetail==relatedEntity)
			{
				return;
			}
			// The same detach-then-attach order applies to the block detail as to the lookup.
			DesetupSyncPPMWorkOrderBlockDetail(true, true);
			_pPMWorkOrderBlockDetail = (PPMWorkOrderBlockDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pPMWorkOrderBlockDetail, new PropertyChangedEventHandler( OnPPMWorkOrderBlockDetailPropertyChanged ), "PPMWorkOrderBlockDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockedInventoryDetailRelations.PPMWorkOrderBlockDetailEntityUsingWbdIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of related entity. In this method can properties of the related entity be synchronized with fields of the entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPPMWorkOrderBlockDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockedInventoryDetailRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "PPMWorkOrderBlockedInventoryDetails", resetFKFields, new int[] { (int)PPMWorkOrderBlockedInventoryDetailFieldIndex.VivId } );
			_vesInventory = null;
		}

		/// <summary>setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			if(_vesInventory==relatedEntity)
			{
				return;
			}
			// The same detach-then-attach order applies to the inventory item as to the lookup.
			DesetupSyncVesInventory(true, true);
			_vesInventory = (VesInventoryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockedInventoryDetailRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of related entity. In this method can properties of the related entity be synchronized with fields of the entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesInventoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockedInventoryDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMWorkOrderBlockedInventoryDetails", resetFKFields, new int[] { (int)PPMWorkOrderBlockedInventoryDetailFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The same detach-then-attach order applies to the vessel as to the lookup.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockedInventoryDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of related entity. In this method can properties of the related entity be synchronized with fields of the entity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMWorkOrderBlockedInventoryDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing must run before Fields exists, and OnInitialized after members are
			// set up, so partial-class hooks see a consistent state.
			OnInitializing();

			// A supplied field set is used as is and is not copied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}

		#region Included code

		#endregion
	}
}
