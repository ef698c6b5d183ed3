using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMInventoryBarcode'.<br/><br/></summary>
	[Serializable]
	public class PPMInventoryBarcodeEntity : CommonEntityBase
	{
		private PPMSpareSerialNumberDetailEntity _pPMSpareSerialNumberDetail;
		private VesInventoryEntity _vesInventory;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup
        /// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        static PPMInventoryBarcodeEntity()
		{
			// The static tables are filled once per AppDomain, before any instance is created. The
			// per-field keys must match the entity's field names for lookups to succeed.
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		#region Entity Validation
        /// <summary>
        /// Rules are stored per instance and keyed by field name, so each field can have at most
        /// one rule.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
        private bool _isValid = false;

		/// <summary>Initializes a new instance of the <see cref="PPMInventoryBarcodeEntity"/> class.</summary>
		public PPMInventoryBarcodeEntity():base("PPMInventoryBarcodeEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PPMInventoryBarcodeEntity"/> class using a SelfServicingEntityFields object.</summary>
		public PPMInventoryBarcodeEntity(IEntityFields2 fields):base("PPMInventoryBarcodeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PPMInventoryBarcodeEntity"/> class using a IValidator.</summary>
		public PPMInventoryBarcodeEntity(IValidator validator):base("PPMInventoryBarcodeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PPMInventoryBarcodeEntity"/> class using a IValidator and ActiveContext.</summary>
		/// <param name="pibId">PK value for PPMInventoryBarcode which data should be fetched into this PPMInventoryBarcode object</param>
		public PPMInventoryBarcodeEntity(System.String pibId):base("PPMInventoryBarcodeEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned on a new, unsaved entity. No data is fetched here, and a
			// non-null key also stops automatic key generation when it is saved.
			PibId = pibId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="PPMInventoryBarcodeEntity"/> class using a IValidator and ActiveContext.</summary>
		/// <param name="validator">The validator object for this PPMInventoryBarcodeEntity</param>
		/// <param name="pibId">PK value for PPMInventoryBarcode which data should be fetched into this PPMInventoryBarcode object</param>
		public PPMInventoryBarcodeEntity(System.String pibId, IValidator validator):base("PPMInventoryBarcodeEntity")
		{
			InitClassEmpty(validator, null);
			PibId = pibId;
		}

		/// <summary> CTor for deserialization</summary>
		/// <param name="info"> Serialization Info</param>
		/// <param name="context"> Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMInventoryBarcodeEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast serialization optimization the related entities are not written to the
			// stream, so none are read back here. GetObjectData must stay in step with this
			// branch.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMSpareSerialNumberDetail = (PPMSpareSerialNumberDetailEntity)info.GetValue("_pPMSpareSerialNumberDetail", typeof(PPMSpareSerialNumberDetailEntity));
				if(_pPMSpareSerialNumberDetail!=null)
				{
					// The AfterSave handlers are not restored from the stream and must be hooked
					// again. Without them, a save of the related entity would not reach this
					// entity.
					_pPMSpareSerialNumberDetail.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all three related entities have been read, so the field
				// info it applies covers the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field is changed. Meant for internal use only.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PPMInventoryBarcodeFieldIndex)fieldIndex)
			{
				case PPMInventoryBarcodeFieldIndex.SsnId:
					// Changing an FK field detaches the old related object and tells it so. The FK
					// value is not reset (false), because it is the value that was just assigned.
					DesetupSyncPPMSpareSerialNumberDetail(true, false);
					break;
				case PPMInventoryBarcodeFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case PPMInventoryBarcodeFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PPMSpareSerialNumberDetail":
					this.PPMSpareSerialNumberDetail = (PPMSpareSerialNumberDetailEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field specified for all other type of relations than many-to-one. This method gets called by GetRelation as well as GetReferentialConstraints().</summary>
		/// <param name="fieldName">Name of the field to get relations for.</param>
		/// <returns>RelationCollection with the navigator relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field specified for all other type of relations than many-to-one. This method is used by GetRelation as well as GetReferentialConstraints().</summary>
		/// <param name="fieldName">Name of the field to get relations for.</param>
		/// <returns>RelationCollection with the navigator relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A name without a relation returns an empty collection, not null. The prefetch paths
			// index [0] and depend on each known name yielding exactly one relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PPMSpareSerialNumberDetail":	
					toReturn.Add(Relations.PPMSpareSerialNumberDetailEntityUsingSsnId);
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
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it&rsquo;ll
		/// check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all which are single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn&rsquo;t present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations exist on this entity, so the counter stays 0 and the
					// answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets a related entity to this entity at the specified fieldName.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the relation to set, or string.Empty to set a single sided relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PPMSpareSerialNumberDetail":
					SetupSyncPPMSpareSerialNumberDetail(relatedEntity);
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
		
		/// <summary>Unsets the related entity of this entity at the specified fieldname, if it&rsquo;s currently set</summary>
		/// <param name="relatedEntity">Entity which is to be used to unset a relationship</param>
		/// <param name="fieldName">Name of the field which is mapped onto the relation to unset, or string.Empty to unset a single sided relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PPMSpareSerialNumberDetail":
					// The unset request here comes from the related side, so it is not signalled
					// back to it (false). That keeps the two sides from calling each other in a
					// loop. The FK field is cleared (true).
					DesetupSyncPPMSpareSerialNumberDetail(false, true);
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
		
		/// <summary>Gets a list of all entities this entity has a relation to and which entity references this entity through the relation. This means this
		/// method returns all related entities to this entity where the foreign key is mapped onto a field in this entity.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity holds an FK to this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which have a relation to this entity where the foreign key field for that relation is present in this entity. This means
		/// this method will return all entities which directly depend on this entity.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// This entity holds the FKs for all three relations, so the related entities it lists
			// must be saved before it. Null navigators are skipped.
			if(_pPMSpareSerialNumberDetail!=null)
			{
				toReturn.Add(_pPMSpareSerialNumberDetail);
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
		
		/// <summary>Gets a list of all the member entity collections, which depend on this entity.
		/// This method is meant for internal use only. </summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		#region Custom Serialization logic
		/// <summary> Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so a
				// deleted record does not carry its related graph across.
				info.AddValue("_pPMSpareSerialNumberDetail", (!this.MarkedForDeletion?_pPMSpareSerialNumberDetail:null));
				info.AddValue("_vesInventory", (!this.MarkedForDeletion?_vesInventory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion
				
		/// <summary>Returns all the relations of the entity (so all *available* relations from the RelationFactory for this entity) ordered by name of the targeted entity.  Used by the Graph.</summary>
		protected override List<IEntityRelation> GetAllRelations() { return new RelationClasses.PPMInventoryBarcodeRelations().GetAllRelations(); }

		/// <summary> Gets a predicate for filtering a relation to this entity</summary>
		/// <returns>Empty predicate if this is a supertype or doesn't have a relation with filtering elements to this entity, a predicate otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SsnId. If SsnId is null, the predicate compares with
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMSpareSerialNumberDetailFields.SsnId, null, ComparisonOperator.Equal, this.SsnId));
			return bucket;
		}

		/// <summary> Gets a predicate for filtering a relation to this entity</summary>
		/// <returns>Empty predicate if this is a supertype or doesn't have a relation with filtering elements to this entity, a predicate otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}

		/// <summary> Gets a predicate for filtering a relation to this entity</summary>
		/// <returns>Empty predicate if this is a supertype or doesn't have a relation with filtering elements to this entity, a predicate otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type of entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMInventoryBarcodeEntityFactory));	
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PPMSpareSerialNumberDetail", _pPMSpareSerialNumberDetail);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		#region Class Property Declarations

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary. Entries are keyed by field name, so adding
			// a field here twice would throw.
			_fieldsCustomProperties.Add("PibBarcodeText", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PibCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PibCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PibDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PibId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PibIsSystemGenerated", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PibRemarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PibUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PibUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _pPMSpareSerialNumberDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMSpareSerialNumberDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled after the library call, because that call still needs the old
			// reference to unhook its handler.
			this.PerformDesetupSyncRelatedEntity( _pPMSpareSerialNumberDetail, new PropertyChangedEventHandler( OnPPMSpareSerialNumberDetailPropertyChanged ), "PPMSpareSerialNumberDetail", StaticPPMInventoryBarcodeRelations.PPMSpareSerialNumberDetailEntityUsingSsnIdStatic, true, signalRelatedEntity, "PPMInventoryBarcodes", resetFKFields, new int[] { (int)PPMInventoryBarcodeFieldIndex.SsnId } );
			_pPMSpareSerialNumberDetail = null;
		}

		/// <summary> setups the sync logic for member _pPMSpareSerialNumberDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMSpareSerialNumberDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. Otherwise the old entity is detached
			// first, with a signal and FK reset, before the new one is hooked in, so no stale FK
			// or handler remains.
			if(_pPMSpareSerialNumberDetail!=relatedEntity)
			{
				DesetupSyncPPMSpareSerialNumberDetail(true, true);
				_pPMSpareSerialNumberDetail = (PPMSpareSerialNumberDetailEntity)relatedEntity;
				// The empty string array means no fields of the related entity are copied into
				// this entity when it is attached.
				this.PerformSetupSyncRelatedEntity( _pPMSpareSerialNumberDetail, new PropertyChangedEventHandler( OnPPMSpareSerialNumberDetailPropertyChanged ), "PPMSpareSerialNumberDetail", StaticPPMInventoryBarcodeRelations.PPMSpareSerialNumberDetailEntityUsingSsnIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPPMSpareSerialNumberDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", StaticPPMInventoryBarcodeRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "PPMInventoryBarcodes", resetFKFields, new int[] { (int)PPMInventoryBarcodeFieldIndex.VivId } );
			_vesInventory = null;
		}

		/// <summary> setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			if(_vesInventory!=relatedEntity)
			{
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInventory, new PropertyChangedEventHandler( OnVesInventoryPropertyChanged ), "VesInventory", StaticPPMInventoryBarcodeRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesInventoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMInventoryBarcodeRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMInventoryBarcodes", resetFKFields, new int[] { (int)PPMInventoryBarcodeFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMInventoryBarcodeRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMInventoryBarcodeRelations Relations
		{
			// A new relations object is built on every call, so callers should not rely on
			// reference equality between results.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMInventoryBarcodeRelations(); }
		}

		/// <summary>A hashtable with custom properties of the Entity class, which are not specific for any field.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMSpareSerialNumberDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMSpareSerialNumberDetail
		{
			// The 0 and null arguments leave the prefetch element without an extra filter, sort or
			// limit.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("PPMSpareSerialNumberDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryBarcodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, 0, null, null, null, null, "PPMSpareSerialNumberDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInventory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEntityFactory)))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryBarcodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryBarcodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>A hashtable with custom properties for this specific entity type which apply to all objects of this type, but not
		/// to a specific field.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMInventoryBarcodeEntity.CustomProperties; }
		}

		/// <summary>A hashtable with hashtables for custom field properties for this specific entity type. The entries in the first hashtable
		/// are keyed on fieldname, and contains per field a hashtable with name-&gt;value field properties. These settings are only for
		/// this specific entity type, not for inherited types of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>A hashtable with hashtables for custom field properties for this specific entity type. The entries in the first hashtable
		/// are keyed on fieldname, and contains per field a hashtable with name-&gt;value field properties. These settings are only for
		/// this specific entity type, not for inherited types of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMInventoryBarcodeEntity.FieldsCustomProperties; }
		}

		/// <summary>The PibBarcodeText property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.String PibBarcodeText
		{
			get { return (System.String)GetValue((int)PPMInventoryBarcodeFieldIndex.PibBarcodeText, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibBarcodeText, value); }		}

		/// <summary>The PibCreatedBy property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.String PibCreatedBy
		{
			get { return (System.String)GetValue((int)PPMInventoryBarcodeFieldIndex.PibCreatedBy, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibCreatedBy, value); }		}

		/// <summary>The PibCreatedOn property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.DateTime PibCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMInventoryBarcodeFieldIndex.PibCreatedOn, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibCreatedOn, value); }		}

		/// <summary>The PibDeleted property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.Boolean PibDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMInventoryBarcodeFieldIndex.PibDeleted, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibDeleted, value); }		}

		/// <summary>The PibId property of the Entity PPMInventoryBarcode<br/><br/></summary>
		/// <remarks>PK, AllowNulls: False</remarks>
		
		public virtual System.String PibId
		{
			get { return (System.String)GetValue((int)PPMInventoryBarcodeFieldIndex.PibId, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibId, value); }		}

		/// <summary>The PibIsSystemGenerated property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.Boolean PibIsSystemGenerated
		{
			get { return (System.Boolean)GetValue((int)PPMInventoryBarcodeFieldIndex.PibIsSystemGenerated, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibIsSystemGenerated, value); }		}

		/// <summary>The PibRemarks property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.String PibRemarks
		{
			get { return (System.String)GetValue((int)PPMInventoryBarcodeFieldIndex.PibRemarks, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibRemarks, value); }		}

		/// <summary>The PibUpdatedBy property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.String PibUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMInventoryBarcodeFieldIndex.PibUpdatedBy, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibUpdatedBy, value); }		}

		/// <summary>The PibUpdatedOn property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.DateTime PibUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMInventoryBarcodeFieldIndex.PibUpdatedOn, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.PibUpdatedOn, value); }		}

		/// <summary>The Rowguid property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMInventoryBarcodeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.Rowguid, value); }		}

		/// <summary>The SsnId property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.String SsnId
		{
			get { return (System.String)GetValue((int)PPMInventoryBarcodeFieldIndex.SsnId, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.SsnId, value); }		}

		/// <summary>The VesId property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMInventoryBarcodeFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.VesId, value); }		}

		/// <summary>The VivId property of the Entity PPMInventoryBarcode<br/><br/></summary>
		
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)PPMInventoryBarcodeFieldIndex.VivId, true); }
			set	{ SetValue((int)PPMInventoryBarcodeFieldIndex.VivId, value); }		}




		/// <summary>Gets / sets related entity of type 'PPMSpareSerialNumberDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PPMSpareSerialNumberDetailEntity PPMSpareSerialNumberDetail
		{
			get { return _pPMSpareSerialNumberDetail; }
			// While deserializing, the library's navigator logic is bypassed and the sync is set
			// directly, since the rest of the graph may not be rebuilt yet.
			set { if(this.IsDeserializing) { SetupSyncPPMSpareSerialNumberDetail(value);} else {	SetSingleRelatedEntityNavigator(value, "PPMInventoryBarcodes", "PPMSpareSerialNumberDetail", _pPMSpareSerialNumberDetail, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesInventoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set { if(this.IsDeserializing) { SetupSyncVesInventory(value);} else {	SetSingleRelatedEntityNavigator(value, "PPMInventoryBarcodes", "VesInventory", _vesInventory, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {	SetSingleRelatedEntityNavigator(value, "PPMInventoryBarcodes", "Vessel", _vessel, true); }}
		}

		/// <summary>Returns which InheritanceHierarchyType value this entity represents.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity represents a subtype in an inheritance structure</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The EntityType this entity represents. The value returned by this property should match the value returned by LLBLGenProSelfServicingUtils.GetRelatedEntityTypeValue</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryBarcodeEntity; }
		}
		#endregion
		#region Included code

		#endregion

        private void InitClassMembers()
        {
            // Injection runs before OnInitClassMembersComplete, so any code hooked there can use
            // the injected members.
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        /// <summary>Method which is called from the constructor when the class is set up using initial values.</summary>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Fields must exist before the validator and dependency injection run, because both
            // can read field values. Passing null builds a fresh set.
            base.Fields = fields ?? CreateFields();
            Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        /// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #region Line Referential Integrity
        #region Custom Event

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Is the entity valid and ready to save?
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // ValidationChanged fires only when the value actually flips. Setting the same
                // value twice raises it once at most.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Merge errors and save result to Validation Summary
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns null or an empty string to pass. Any other text is recorded as the
            // error for the field named by the rule's key, and a property change is raised so
            // bound UI can refresh.
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();
                if (string.IsNullOrEmpty(result)) continue;
                SetEntityFieldError(rule.Key, result, false);
                OnPropertyChanged(rule.Key);
            }

            // An entity with no rules and no recorded errors is valid. A null error dictionary
            // counts the same as an empty one.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;

        }
        #endregion

        #region Auditing
        /// <summary>
        /// Fields are matched by name suffix, not by index. For this entity PibCreatedBy,
        /// PibCreatedOn, PibUpdatedBy and PibUpdatedOn match. Renaming a field so it no longer ends
        /// in one of these suffixes removes it from auditing without any error.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save. If no
            // IContextUserService is registered, the save fails here before validation runs.
            var currentUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>() as EvraTo.DataServices.Shared.Interfaces.IContextUserService;
            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the record is new. Updated fields are
                // stamped on every save, including the first, so a fresh record gets equal
                // CreatedOn and UpdatedOn values.
                if (IsNew)
                {
                    // When the current user has a null UserId, the By fields keep whatever value
                    // they already hold. The On fields are stamped regardless.
                    if (field.EndsWith("CreatedBy"))
                        if (currentUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    // DateTime.Now is local server time, not UTC. Values written by different
                    // machines follow their own clocks and time zones.
                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }
                if (field.EndsWith("UpdatedBy"))
                    if (currentUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When this is true, SetAuditFields is skipped, and the audit values already on the entity
        /// are saved exactly as they were set.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        protected override void OnBeforeEntitySave()
        {
            // The order of steps matters. Audit fields are stamped first, so validation rules see
            // the final CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. Validation then
            // throws before any key is generated, so an invalid record never takes a key from the
            // generator.
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
                SetAuditFields();
            // ValidateThis counts every error in DataErrorInfoErrorsPerField, including those
            // added through SetRelatedEntityFieldError. An error set from outside therefore blocks
            // the save even when every registered rule passes.
            if (!ValidateThis())
            {
                var validationMessages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
                    {
                        validationMessages.Append(Environment.NewLine);
                        validationMessages.Append(kvp.Value);
                    }
                // The message starts with a fixed sentence, then each field error on its own line.
                // With two failing fields it has the header plus two error lines.
                // ORMEntityValidationException carries this entity, so the caller can read the
                // per-field errors again.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationMessages, this);
            }
            // Generate primary keys for string PKs if not manually set
            if (IsNew)
            {
               // A composite key, or a key that is not a string, is never generated here and must
               // be set by the caller.
               if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>() as EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator;
                            // Keys are generated only for a new record whose single primary key is
                            // a string, is still null, and which the generator service accepts as
                            // a standard identifier. A key set by the caller, such as one passed
                            // to the pibId constructors, is never replaced.
                            if (primaryKeyService.IsEvraToStandardIdentifier(this))
                            {
                                var key = primaryKeyService.GeneratePrimaryKey((IEntity2)this);
                                PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }                    
                }
            }            
        }

        /// <summary>
        /// This lets code outside the entity, such as checks on related records, attach an error to
        /// a field of this entity. That error then makes ValidateThis fail on the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        #region Included Code

        #endregion


        /// <summary>Member names class specific for this entity.</summary>
        public static class MemberNames
		{
			/// <summary>Member name PPMSpareSerialNumberDetail</summary>
			public static readonly string PPMSpareSerialNumberDetail = "PPMSpareSerialNumberDetail";
			/// <summary>Member name VesInventory</summary>
			public static readonly string VesInventory = "VesInventory";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";

		}

	}
}
