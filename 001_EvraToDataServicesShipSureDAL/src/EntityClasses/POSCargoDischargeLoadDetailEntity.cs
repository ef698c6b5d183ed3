using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
using EvraTo.DataServices.Shared.Interfaces;
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'POSCargoDischargeLoadDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class POSCargoDischargeLoadDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private PosAttributeLookupEntity _posAttributeLookup;  
		private VesselEntity _vessel;  
		private VesselCargoHoldEntity _vesselCargoHold;  
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;  
		/// <summary>
		/// Rules keyed by field name. Each returns an error message, or null or empty when the
		/// field passes. It starts empty, so ValidateThis passes unless rules are added or errors
		/// are set from outside.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static POSCargoDischargeLoadDetailEntity()
		{
			// Custom property tables are static and shared by all instances, so they are built
			// once here rather than per object.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public POSCargoDischargeLoadDetailEntity():base("POSCargoDischargeLoadDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSCargoDischargeLoadDetailEntity(IEntityFields2 fields):base("POSCargoDischargeLoadDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this POSCargoDischargeLoadDetailEntity</param>
		public POSCargoDischargeLoadDetailEntity(IValidator validator):base("POSCargoDischargeLoadDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="cdlId">PK value for POSCargoDischargeLoadDetail which data should be fetched into this POSCargoDischargeLoadDetail object</param>
		public POSCargoDischargeLoadDetailEntity(System.String cdlId):base("POSCargoDischargeLoadDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting CdlId only fills the key value. Loading the row is left to the adapter.
			this.CdlId = cdlId;
		}
			
		/// <summary> CTor</summary>
		/// <param name="cdlId">PK value for POSCargoDischargeLoadDetail which data should be fetched into this POSCargoDischargeLoadDetail object</param>
		/// <param name="validator">The custom validator object for this POSCargoDischargeLoadDetailEntity</param>
		public POSCargoDischargeLoadDetailEntity(System.String cdlId, IValidator validator):base("POSCargoDischargeLoadDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CdlId = cdlId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected POSCargoDischargeLoadDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run in the deserialization constructor path,
			// so the rule dictionary is created again here. Without this, ValidateThis would fail
			// with a null reference on deserialized instances.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
			}
			else
			{
				// The related entities come back from the stream, and AfterSave is hooked again on
				// each one, so saving a related entity still notifies this one after a round trip.
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselCargoHold = (VesselCargoHoldEntity)info.GetValue("_vesselCargoHold", typeof(VesselCargoHoldEntity));
				if(_vesselCargoHold!=null)
				{
					_vesselCargoHold.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup must come after the related entities are restored, because it rebuilds
				// field info that the restored graph depends on.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary> Performs the desync setup when a FK field has been changed. This function will look up which related entities have to be de-setup because of a FK field
		/// having been changed, and will desync those entities. When the entity is persisted and the transaction completes, the entities related to those entities are then
		/// sync'ed, resulting in the entity graph being in-sync with the PK/FK values.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related object without resetting
			// the field itself, so the new key value is kept and the stale object is dropped.
			switch((POSCargoDischargeLoadDetailFieldIndex)fieldIndex)
			{
				case POSCargoDischargeLoadDetailFieldIndex.PlkIdType:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSCargoDischargeLoadDetailFieldIndex.VchId:
					DesetupSyncVesselCargoHold(true, false);
					break;
				case POSCargoDischargeLoadDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Used by prefetch paths. Names must match the MemberNames values, and unknown
				// names go to the partial hook.
				case "PosAttributeLookup":
					PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "VesselCargoHold":
					VesselCargoHold = (VesselCargoHoldEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PosAttributeLookup":
					toReturn.Add(POSCargoDischargeLoadDetailEntity.Relations.PosAttributeLookupEntityUsingPlkIdType);
					break;
				case "Vessel":
					toReturn.Add(POSCargoDischargeLoadDetailEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselCargoHold":
					toReturn.Add(POSCargoDischargeLoadDetailEntity.Relations.VesselCargoHoldEntityUsingVchId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName )
		{
			var toReturn = 0;
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sync's the passed in related entity and its related entities tree with the FK/PK fields in the passed in entity. (so PK -> FK). Is called when an entity is
		/// associated with the passed in entity, e.g. this entity is the 'one' side. Is a recursive routine, meaning that not only this entity is sync'ed with
		/// the related entity, but also all entities this related entity is related to (all the way down) will get sync'ed.</summary>
		/// <remarks> Will also remove the entity from any relations it used to have</remarks>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselCargoHold":
					SetupSyncVesselCargoHold(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Desync's the passed in related entity and its related entities tree with the FK/PK fields in the passed in entity. (so PK -> FK). Is called when an entity is
		/// associated with the passed in entity, e.g. this entity is the 'one' side. Is a recursive routine, meaning that not only this entity is desync'ed with
		/// the related entity, but also all entities this related entity is related to (all the way down) will get desync'ed.</summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity, and which has to be de-setup.</param>
		/// <param name="fieldName">Name of the field which represents the relation between relatedEntity and this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal the related entity for a many-to-one, ManyToOneOnly or OneToOne. Set to false only if you're not interested in this.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					// Unlinking from the related side resets the foreign key field here, but does
					// not signal back, to avoid an endless mutual callback.
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselCargoHold":
					DesetupSyncVesselCargoHold(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Collects all related entities to save.</summary>
		/// <returns>List with entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Collects all related entities to delete</summary>
		/// <returns>List with entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselCargoHold!=null)
			{
				toReturn.Add(_vesselCargoHold);
			}
			return toReturn;
		}
		
		/// <summary> returns an array of EntityCollection references which are member fields of this entity.</summary>
		/// <returns>List with references to the EntityCollection member fields of this entity, which have to be removed in a recursive delete. Recursion isn't supported.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Performs the serialization of the object.</summary>
		/// <param name="info">Serialization info object to add serialization data to</param>
		/// <param name="context">Streaming context to use.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
			}
			else
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted row does not carry the vessel, hold and lookup graph along with it.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselCargoHold", (!this.MarkedForDeletion?_vesselCargoHold:null));
			}

			// The base data is written after the related members in both modes, matching the order
			// the deserialization constructor reads them.
			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSCargoDischargeLoadDetailRelations().GetAllRelations();
		}
		
		/// <summary> Gets all related data objects, related to this entity using a relationship with the entity name specified as the FK side (so no related entity is fetched)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Builds a filter that fetches the lookup row whose PlkId equals this row's PlkIdType.
			// A null PlkIdType gives a compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdType));

			return bucket;
		}
		
		/// <summary> Gets all related data objects, related to this entity using a relationship with the entity name specified as the FK side (so no related entity is fetched)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filter for the vessel row that matches this row's VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}
		
		/// <summary> Gets all related data objects, related to this entity using a relationship with the entity name specified as the FK side (so no related entity is fetched)</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCargoHold()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filter for the cargo hold row that matches this row's VchId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCargoHoldFields.VchId, null, ComparisonOperator.Equal, this.VchId));

			return bucket;
		}
	
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSCargoDischargeLoadDetailEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <summary>Gets all related data objects of this entity, keyed by the name of the navigator.</summary>
		/// <returns>Dictionary with the navigator names as keys and the related entity objects as values.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// All three navigators are listed even when null, so consumers see a fixed set of
			// keys.
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselCargoHold", _vesselCargoHold);
			
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Performs the custom property hashtables setup, each derived entity class has to implement this method as it stores its own custom properties metadata. Base class custom properties
		/// are then added automatically to that hashtable.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static constructor runs this once per AppDomain. Every field gets an empty
			// per-field dictionary, so a lookup by any field name finds an entry instead of
			// missing. A field name added twice would make Add throw at type load.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlArrNoOfUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlArrWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlDepNoOfUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlDepWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlDisNoOfUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlDisWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlLoadNoOfUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlLoadWeight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity"></param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Dropping the field reference after the base call keeps the navigator and the sync
			// state consistent; the base call needs the old reference to unhook its handlers.
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSCargoDischargeLoadDetailRelations.PosAttributeLookupEntityUsingPlkIdTypeStatic, true, signalRelatedEntity, "POSCargoDischargeLoadDetails", resetFKFields, new int[] { (int)POSCargoDischargeLoadDetailFieldIndex.PlkIdType } );		
			_posAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old link is removed first,
			// which also resets the foreign key field, before the new entity is attached and
			// synced.
			if(_posAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSCargoDischargeLoadDetailRelations.PosAttributeLookupEntityUsingPlkIdTypeStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event function for the event fired when a property of the related entity _posAttributeLookup has changed</summary>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity"></param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSCargoDischargeLoadDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSCargoDischargeLoadDetails", resetFKFields, new int[] { (int)POSCargoDischargeLoadDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same pattern as the lookup relation: detach the old vessel, reset VesId, then attach
			// and sync the new one.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPOSCargoDischargeLoadDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event function for the event fired when a property of the related entity _vessel has changed</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary> Removes the sync logic for member _vesselCargoHold</summary>
		/// <param name="signalRelatedEntity"></param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselCargoHold(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselCargoHold, new PropertyChangedEventHandler( OnVesselCargoHoldPropertyChanged ), "VesselCargoHold", StaticPOSCargoDischargeLoadDetailRelations.VesselCargoHoldEntityUsingVchIdStatic, true, signalRelatedEntity, "POSCargoDischargeLoadDetails", resetFKFields, new int[] { (int)POSCargoDischargeLoadDetailFieldIndex.VchId } );		
			_vesselCargoHold = null;
		}
		
		/// <summary> setups the sync logic for member _vesselCargoHold</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselCargoHold(IEntityCore relatedEntity)
		{
			// Same pattern for the cargo hold: detach the old hold and reset VchId before the new
			// one is synced.
			if(_vesselCargoHold!=relatedEntity)
			{		
				DesetupSyncVesselCargoHold(true, true);
				_vesselCargoHold = (VesselCargoHoldEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesselCargoHold, new PropertyChangedEventHandler( OnVesselCargoHoldPropertyChanged ), "VesselCargoHold", StaticPOSCargoDischargeLoadDetailRelations.VesselCargoHoldEntityUsingVchIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Event function for the event fired when a property of the related entity _vesselCargoHold has changed</summary>
		private void OnVesselCargoHoldPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the IEntity2 instance to a default state and links it to the parameters specified</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The Fields object to link to this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh set is created, so the PK
			// constructors below set CdlId on new fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static POSCargoDischargeLoadDetailRelations Relations
		{
			get { return new POSCargoDischargeLoadDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PosAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			// The relation is taken as element 0 of GetRelationsForField, so the field name passed
			// in must match a case there. An unmatched name returns an empty collection, and the
			// indexer would then throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCargoDischargeLoadDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCargoDischargeLoadDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselCargoHold' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselCargoHold
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselCargoHoldEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselCargoHold")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCargoDischargeLoadDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, 0, null, null, null, null, "VesselCargoHold", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary has field names as the key, the inner Dictionary key values represents the property name and
		/// the value the value of the custom property.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CdlArrNoOfUnit property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<int> CdlArrNoOfUnit
		{
			get { return (System.Nullable<int>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlArrNoOfUnit, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlArrNoOfUnit, value);}
		}
		/// <summary> The CdlArrWeight property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<decimal> CdlArrWeight
		{
			get { return (System.Nullable<decimal>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlArrWeight, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlArrWeight, value);}
		}
		/// <summary> The CdlCreatedBy property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.String CdlCreatedBy
		{
			get { return (System.String)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlCreatedBy, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlCreatedBy, value);}
		}
		/// <summary> The CdlCreatedOn property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.DateTime CdlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlCreatedOn, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlCreatedOn, value);}
		}
		/// <summary> The CdlDeleted property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<bool> CdlDeleted
		{
			get { return (System.Nullable<bool>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDeleted, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDeleted, value);}
		}
		/// <summary> The CdlDepNoOfUnit property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<int> CdlDepNoOfUnit
		{
			get { return (System.Nullable<int>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDepNoOfUnit, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDepNoOfUnit, value);}
		}
		/// <summary> The CdlDepWeight property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<decimal> CdlDepWeight
		{
			get { return (System.Nullable<decimal>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDepWeight, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDepWeight, value);}
		}
		/// <summary> The CdlDisNoOfUnit property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<int> CdlDisNoOfUnit
		{
			get { return (System.Nullable<int>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDisNoOfUnit, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDisNoOfUnit, value);}
		}
		/// <summary> The CdlDisWeight property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<decimal> CdlDisWeight
		{
			get { return (System.Nullable<decimal>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDisWeight, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlDisWeight, value);}
		}
		/// <summary> The CdlId property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.String CdlId
		{
			get { return (System.String)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlId, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlId, value);}
		}
		/// <summary> The CdlLoadNoOfUnit property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<int> CdlLoadNoOfUnit
		{
			get { return (System.Nullable<int>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlLoadNoOfUnit, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlLoadNoOfUnit, value);}
		}
		/// <summary> The CdlLoadWeight property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Nullable<decimal> CdlLoadWeight
		{
			get { return (System.Nullable<decimal>)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlLoadWeight, false); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlLoadWeight, value);}
		}
		/// <summary> The CdlUpdatedBy property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.String CdlUpdatedBy
		{
			get { return (System.String)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlUpdatedBy, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlUpdatedBy, value);}
		}
		/// <summary> The CdlUpdatedOn property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.DateTime CdlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlUpdatedOn, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CdlUpdatedOn, value);}
		}
		/// <summary> The CrgId property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.String CrgId
		{
			get { return (System.String)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.CrgId, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.CrgId, value);}
		}
		/// <summary> The PlkIdType property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.String PlkIdType
		{
			get { return (System.String)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.PlkIdType, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.PlkIdType, value);}
		}
		/// <summary> The PosId property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.PosId, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.PosId, value);}
		}
		/// <summary> The Rowguid property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.Rowguid, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.Rowguid, value);}
		}
		/// <summary> The VchId property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.String VchId
		{
			get { return (System.String)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.VchId, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.VchId, value);}
		}
		/// <summary> The VesId property of the Entity POSCargoDischargeLoadDetail</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSCargoDischargeLoadDetailFieldIndex.VesId, true); }
			set { SetValue((int)POSCargoDischargeLoadDetailFieldIndex.VesId, value);}
		}


		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator
				// logic that would also update the other side's collection, because that side is
				// being rebuilt by the same stream.
				if(IsDeserializing)
				{
					// deserialization pass, setup 
					SetupSyncPosAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the base navigator handles the reverse collection
					// named POSCargoDischargeLoadDetails on the related entity.
					SetSingleRelatedEntityNavigator(value, "POSCargoDischargeLoadDetails", "PosAttributeLookup", _posAttributeLookup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(IsDeserializing)
				{
					// deserialization pass, setup 
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSCargoDischargeLoadDetails", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselCargoHoldEntity'. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesselCargoHoldEntity VesselCargoHold
		{
			get { return _vesselCargoHold; }
			set
			{
				if(IsDeserializing)
				{
					// deserialization pass, setup 
					SetupSyncVesselCargoHold(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSCargoDischargeLoadDetails", "VesselCargoHold", _vesselCargoHold, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity instance is a part of, if this entity is in a hierarchy. If not, this property returns InheritanceHierarchyType.None and 
		/// the property IsInHierarchy returns false. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets if this entity is a subtype of another entity which is in a hierarchy (not the root type). If IsSubType is false, this could mean the entity is in fact a root type of a hierarchy.
		/// If that's the case, the property LLBLGenProIsInHierarchyOfType will return a value different than InheritanceHierarchyType.None.
		/// </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Returns the value of the LLBLGenProEntityName property. Used by singleton pk fetch logic in DataAccessAdapterBase. Is overridden in inherited types</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This entity type number must match the one passed as the first type value in the
			// prefetch paths above.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCargoDischargeLoadDetailEntity; }
		}

		/// <summary>A collection of the Name of all the Related Property/s or  Navigator/s.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselCargoHold</summary>
			public static readonly string VesselCargoHold = "VesselCargoHold";

		}

		/// <summary>Called when initializing has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event EventHandler ValidationChanged;	

		/// <summary>
		/// Runs each registered rule. A non-empty string result becomes that field's error, and
		/// PropertyChanged is raised so bound views refresh. Validity is then read from all field
		/// errors, including ones set elsewhere. Rules only add errors here; they never clear them.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Valid means no field errors at all. A null error dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		bool _isValid;
		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips. Setting the same
		/// value twice fires nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Every field is matched by name suffix, not by exact name, so the Cdl-prefixed audit
		/// columns are found without naming them. Any other field whose name ends in one of these
		/// suffixes would be stamped too.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user service is resolved through the service locator on every save. A
			// locator with no registration for this interface makes the save throw here.
			var _context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later updates keep
				// the original creator and time.
				if (IsNew && fieldName.EndsWith("CreatedBy")) // insert
				{
					// When the current user has no id, the existing value is kept instead of being
					// overwritten with null.
					if (_context.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = _context.GetCurrentUser().UserId;
				}
				if (IsNew && fieldName.EndsWith("CreatedOn")) // insert
				{
					// The time written is local server time from DateTime.Now, not UTC.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Updated fields are written on both insert and update, so a new row starts with
				// matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy")) // insert, update
				{
					if (_context.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = _context.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn")) // insert, update
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the save keeps whatever audit values the caller set, for example during
		/// imports that carry their own history.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Auditing runs before validation, so the audit fields are already stamped when the rules
		/// check them. Key generation runs last, so no key is assigned to an entity that failed
		/// validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Throwing here stops the save. The message lists one line per field that has an
			// error, taken from the per-field error dictionary, so callers can show it to the user
			// as is.
			if (!ValidateThis())
			{
				var result = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key is a string and is
			// still null. Composite keys, non-string keys and keys the caller already set are left
			// untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator _generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// proceeds without a generated key.
							if (_generator.IsEvraToStandardIdentifier(this))
							{
								string key = _generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related or parent code put an error on a field of this entity. The error then
		/// counts in the next ValidateThis call and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


	}
}
