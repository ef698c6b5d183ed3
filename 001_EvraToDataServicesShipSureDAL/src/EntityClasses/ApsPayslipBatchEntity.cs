using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsPayslipBatch'.</summary>
	[Serializable()]
	public class ApsPayslipBatchEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity> _apsPayslipActivityLogs;
		private ApsVesselGroupEntity _apsVesselGroup;
		private ApsListItemEntity _apsListItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Delegate for declaring validation rule methods.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		#region Statics
		static ApsPayslipBatchEntity()
		{
			// The static dictionaries are filled once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public ApsPayslipBatchEntity():base("ApsPayslipBatchEntity")
		{
			// Fields are created empty and no validator is set, so the entity starts as new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public ApsPayslipBatchEntity(IEntityFields2 fields):base("ApsPayslipBatchEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">A validator object which is called when for a fieldvalue a new value is set, can be used for validation of the input value.</param>
		public ApsPayslipBatchEntity(IValidator validator):base("ApsPayslipBatchEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="apbId"></param>
		public ApsPayslipBatchEntity(System.String apbId):base("ApsPayslipBatchEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key after initialization marks ApbId as changed on a fresh entity; it
			// does not load an existing row.
			this.ApbId = apbId;
		}

		/// <summary> CTor</summary>
		/// <param name="validator">A validator object which is called when for a fieldvalue a new value is set, can be used for validation of the input value.</param>
		/// <param name="apbId"></param>
		public ApsPayslipBatchEntity(System.String apbId, IValidator validator):base("ApsPayslipBatchEntity")
		{
			InitClassEmpty(validator, null);
			this.ApbId = apbId;
		}
		/// <summary> Private CTor, for (de)serialization initialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsPayslipBatchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// The related members are read only when the writer stored them too; GetObjectData
			// applies the same Fast-mode check, so the two sides must always change together.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsPayslipActivityLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>)info.GetValue("_apsPayslipActivityLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>));
				_apsVesselGroup = (ApsVesselGroupEntity)info.GetValue("_apsVesselGroup", typeof(ApsVesselGroupEntity));
				if(_apsVesselGroup!=null)
				{
					// Event handlers are not serialized, so the after-save subscriptions to the
					// related entities are wired up again here.
					_apsVesselGroup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(_apsListItem!=null)
				{
					_apsListItem.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is changed directly, the matching related object is dropped so the
			// navigator and the FK value cannot disagree. AliIdBatchStatus links to ApsListItem
			// and AvgId links to ApsVesselGroup.
			switch((ApsPayslipBatchFieldIndex)fieldIndex)
			{
				case ApsPayslipBatchFieldIndex.AliIdBatchStatus:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsPayslipBatchFieldIndex.AvgId:
					DesetupSyncApsVesselGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

	
		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, the call is forwarded to the general method SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property according to which the related entity has to be set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			switch(propertyName)
			{
				case "ApsVesselGroup":
					this.ApsVesselGroup = (ApsVesselGroupEntity)relatedEntity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)relatedEntity;
					break;
				case "ApsPayslipActivityLogs":
					this.ApsPayslipActivityLogs.Add((ApsPayslipActivityLogEntity)relatedEntity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}


		/// <summary> Gets the relations a certain fieldname is mapped on. Useful for relation properties, as they're mapped on fields.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelations the passed field maps on. Unsorted.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations for field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsVesselGroup":
					toReturn.Add(ApsPayslipBatchEntity.Relations.ApsVesselGroupEntityUsingAvgId);
					break;
				case "ApsListItem":
					toReturn.Add(ApsPayslipBatchEntity.Relations.ApsListItemEntityUsingAliIdBatchStatus);
					break;
				case "ApsPayslipActivityLogs":
					toReturn.Add(ApsPayslipBatchEntity.Relations.ApsPayslipActivityLogEntityUsingApbIdBatch);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. </summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>true if the relation is a one way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int foundMatches = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			if(foundMatches > 0)
				return true;
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, the call is forwarded to the general method SetRelatedEntity.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field according to which the related entity has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsVesselGroup":
					SetupSyncApsVesselGroup(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsPayslipActivityLogs":
					this.ApsPayslipActivityLogs.Add((ApsPayslipActivityLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity which maps to the field name specified. If the property name specified is recognized, the call is forwarded to the method UnsetRelatedEntity</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Fieldname of the field which is mapped to the property name which will get its propertyvalue cleared</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the reference to the entity set will be set to null as well. Otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsVesselGroup":
					DesetupSyncApsVesselGroup(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsPayslipActivityLogs":
					this.PerformRelatedEntityRemoval(this.ApsPayslipActivityLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the dependent related entities, which are entities related using a relation which is marked as PK bound to a relation of another entity. Then they're not available yet (they're currently being saved) and have to be saved
		/// after the other entity in which they're dependent has been saved. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets the dependent related entities, which are entities which have to be saved after this entity, otherwise FK values etc. are not set in those entities. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The vessel group and list item are referenced through FKs on this row, so they are
			// returned here; their keys must exist before this batch is saved.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsVesselGroup!=null)
			{
				toReturn.Add(_apsVesselGroup);
			}
			if(_apsListItem!=null)
			{
				toReturn.Add(_apsListItem);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsPayslipActivityLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Nothing related is written for an entity marked for deletion. An empty activity
				// log collection is also written as null to keep the payload small.
				info.AddValue("_apsPayslipActivityLogs", ((_apsPayslipActivityLogs!=null) && (_apsPayslipActivityLogs.Count>0) && !this.MarkedForDeletion)?_apsPayslipActivityLogs:null);
				info.AddValue("_apsVesselGroup", (!this.MarkedForDeletion?_apsVesselGroup:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsPayslipBatchRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ApsPayslipActivityLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsPayslipActivityLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects activity logs whose ApbIdBatch equals this ApbId. For a new batch whose key
			// has not been generated yet, this compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsPayslipActivityLogFields.ApbIdBatch, null, ComparisonOperator.Equal, this.ApbId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApsVesselGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsVesselGroupFields.AvgId, null, ComparisonOperator.Equal, this.AvgId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApsListItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The batch status is looked up as a list item whose AliId equals AliIdBatchStatus.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdBatchStatus));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipBatchEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// collections first, then activity logs.
			collectionsQueue.Enqueue(this._apsPayslipActivityLogs);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._apsPayslipActivityLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated, because only null
			// is checked.
			toReturn |=(this._apsPayslipActivityLogs != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one flag from requiredQueue. The collection is created only when the flag
			// is true, otherwise the slot is filled with null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsVesselGroup", _apsVesselGroup);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsPayslipActivityLogs", _apsPayslipActivityLogs);
			return toReturn;
		}

		/// <summary>
		/// Removes the sync logic for member '_apsVesselGroup'
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsVesselGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsVesselGroup, new PropertyChangedEventHandler( OnApsVesselGroupPropertyChanged ), "ApsVesselGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipBatchRelations.ApsVesselGroupEntityUsingAvgIdStatic, true, signalRelatedEntity, "ApsPayslipBatches", resetFKFields, new int[] { (int)ApsPayslipBatchFieldIndex.AvgId } );		
			_apsVesselGroup = null;
		}
		
		/// <summary> setups the sync logic for member _apsVesselGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselGroup(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already related does nothing, which avoids tearing down
			// and rebuilding the sync and resetting the FK fields.
			if(_apsVesselGroup==relatedEntity)
			{
				return;
			}
			// The old related entity is detached first and its FK field reset. After that, the
			// sync setup copies the new entity's key into AvgId.
			DesetupSyncApsVesselGroup(true, true);
			_apsVesselGroup = (ApsVesselGroupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _apsVesselGroup, new PropertyChangedEventHandler( OnApsVesselGroupPropertyChanged ), "ApsVesselGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipBatchRelations.ApsVesselGroupEntityUsingAvgIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity ApsVesselGroup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnApsVesselGroupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>
		/// Removes the sync logic for member '_apsListItem'
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipBatchRelations.ApsListItemEntityUsingAliIdBatchStatusStatic, true, signalRelatedEntity, "ApsPayslipBatches", resetFKFields, new int[] { (int)ApsPayslipBatchFieldIndex.AliIdBatchStatus } );		
			_apsListItem = null;
		}
		
		/// <summary> setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(_apsListItem==relatedEntity)
			{
				return;
			}
			// Same order as the vessel group: detach the old list item and reset AliIdBatchStatus,
			// then sync from the new item.
			DesetupSyncApsListItem(true, true);
			_apsListItem = (ApsListItemEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _apsListItem, new PropertyChangedEventHandler( OnApsListItemPropertyChanged ), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsPayslipBatchRelations.ApsListItemEntityUsingAliIdBatchStatusStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity ApsListItem</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnApsListItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            // Dependencies are injected before the init-complete hook so that the hook can already
            // use them.
            PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsPayslipBatchEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Fields passed in by the framework are used as they are; otherwise a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets an empty per-field dictionary, so lookups by field name
			// succeed even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdBatchStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApbAllotmentMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApbCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApbPayslipFolderPath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApbUploadToCloud", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiIdSiteSetting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
		}
		#endregion
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsPayslipBatchRelations Relations { get { return new ApsPayslipBatchRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Returns a prefetch path element which can be used by a QueryExpression object to prefetch a relation for this entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathApsPayslipActivityLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))), (IEntityRelation)GetRelationsForField("ApsPayslipActivityLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipBatchEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, 0, null, null, null, null, "ApsPayslipActivityLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Returns a prefetch path element which can be used by a QueryExpression object to prefetch a relation for this entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselGroup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselGroupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipBatchEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselGroupEntity, 0, null, null, null, null, "ApsVesselGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Returns a prefetch path element which can be used by a QueryExpression object to prefetch a relation for this entity type</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipBatchEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>
		/// Gets The CustomProperties of this entity type at runtime. A 1:1 mapping with the real fields in the database.
		/// (but the propertyname in the HasTypesHashtable is equal to the one used in code, not the one used in the database)
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType {get { return ApsPayslipBatchEntity.CustomProperties;}}

		/// <summary> Gets the Field Custom Properties of this entity type at runtime. A 1:1 mapping with the real fields in the database.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>
		/// Gets The Field Custom Properties defined for the fields of this entity type at runtime. A 1:1 mapping with the real fields in the database.
		/// (but the propertyname in the HasTypesHashtable is equal to the one used in code, not the one used in the database)
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType {get { return ApsPayslipBatchEntity.FieldsCustomProperties;}}

		/// <summary>The AliIdBatchStatus property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."ALI_ID_BATCH_STATUS"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.String AliIdBatchStatus
		{
			get { return (System.String)GetValue((int)ApsPayslipBatchFieldIndex.AliIdBatchStatus, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.AliIdBatchStatus, value); }
		}

		/// <summary>The ApbAllotmentMonth property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."APB_ALLOTMENT_MONTH"<br/>
		/// Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.DateTime ApbAllotmentMonth
		{
			// Non-nullable date column: a batch must have an allotment month before it is saved.
			get { return (System.DateTime)GetValue((int)ApsPayslipBatchFieldIndex.ApbAllotmentMonth, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.ApbAllotmentMonth, value); }
		}

		/// <summary>The ApbCreatedOn property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."APB_CREATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.DateTime ApbCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsPayslipBatchFieldIndex.ApbCreatedOn, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.ApbCreatedOn, value); }
		}

		/// <summary>The ApbId property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."APB_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.String ApbId
		{
			get { return (System.String)GetValue((int)ApsPayslipBatchFieldIndex.ApbId, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.ApbId, value); }
		}

		/// <summary>The ApbPayslipFolderPath property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."APB_PAYSLIP_FOLDER_PATH"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.String ApbPayslipFolderPath
		{
			get { return (System.String)GetValue((int)ApsPayslipBatchFieldIndex.ApbPayslipFolderPath, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.ApbPayslipFolderPath, value); }
		}

		/// <summary>The ApbUpdatedBy property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."APB_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.String ApbUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsPayslipBatchFieldIndex.ApbUpdatedBy, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.ApbUpdatedBy, value); }
		}

		/// <summary>The ApbUpdatedOn property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."APB_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.DateTime ApbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsPayslipBatchFieldIndex.ApbUpdatedOn, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.ApbUpdatedOn, value); }
		}

		/// <summary>The ApbUploadToCloud property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."APB_UPLOAD_TO_CLOUD"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.Nullable<System.Boolean> ApbUploadToCloud
		{
			// The nullable value is read without falling back to a default, so a database null
			// stays null instead of becoming false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)ApsPayslipBatchFieldIndex.ApbUploadToCloud, false); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.ApbUploadToCloud, value); }
		}

		/// <summary>The AsiIdSiteSetting property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."ASI_ID_SITE_SETTING"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.String AsiIdSiteSetting
		{
			get { return (System.String)GetValue((int)ApsPayslipBatchFieldIndex.AsiIdSiteSetting, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.AsiIdSiteSetting, value); }
		}

		/// <summary>The AvgId property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."AVG_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.String AvgId
		{
			get { return (System.String)GetValue((int)ApsPayslipBatchFieldIndex.AvgId, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.AvgId, value); }
		}

		/// <summary>The Rowguid property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.Guid Rowguid
		{
			// The column is nullable, but the property type is a non-nullable Guid, so reading the
			// property relies on the framework default when the value is null.
			get { return (System.Guid)GetValue((int)ApsPayslipBatchFieldIndex.Rowguid, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.Rowguid, value); }
		}

		/// <summary>The UsrId property of the Entity ApsPayslipBatch<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_PAYSLIP_BATCH"."USR_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		[System.Diagnostics.DebuggerNonUserCodeAttribute]
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)ApsPayslipBatchFieldIndex.UsrId, true); }
			set { SetValue((int)ApsPayslipBatchFieldIndex.UsrId, value); }
		}

		/// <summary>Gets and sets the collection of related ApsPayslipActivityLogEntity objects. If they are not available, an empty (non-null) list object is returned.</summary>
		[TypeContainedAttribute(typeof(ApsPayslipActivityLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsPayslipActivityLogEntity> ApsPayslipActivityLogs
		{
			get
			{
				// The collection is created on first access, so this getter never returns null.
				// Reading it can allocate a collection that GetObjectData will then drop when it
				// is empty.
				return GetOrCreateEntityCollection<ApsPayslipActivityLogEntity, ApsPayslipActivityLogEntityFactory>("ApsPayslipBatch", true, false, ref _apsPayslipActivityLogs);
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsVesselGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual ApsVesselGroupEntity ApsVesselGroup
		{
			get
			{
				return _apsVesselGroup;
			}
			set
			{
				// While deserializing, sync is set up directly without touching the other side's
				// collection, since that collection is being rebuilt from the stream as well.
				if(base.IsDeserializing)
				{
					SetupSyncApsVesselGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "ApsPayslipBatches", "ApsVesselGroup", _apsVesselGroup, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get
			{
				return _apsListItem;
			}
			set
			{
				// Same deserialization shortcut as ApsVesselGroup.
				if(base.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator( value, "ApsPayslipBatches", "ApsListItem", _apsListItem, true);
				}
			}
		}

		/// <summary>Return the IInheritanceInfoProvider instance for this entity instance, which provides inheritance information about the types in the inheritance hierarchy of this instance.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		/// <summary>Return a boolean indicating if this entity is a subtype, or part of a subtype hierarchy.</summary>
		protected override bool LLBLGenProIsSubType {get {return false;}}
		/// <summary>Returns the value of the object using its LLBLGenPro entity type code. </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipBatchEntity; } }

		/// <inheritdocs/>	
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <inheritdocs/>
		public event System.EventHandler ValidationChanged;
		
		private bool _isValid;
		public bool IsValidEntity 
		{
			get
			{
				return _isValid;
			}
			// ValidationChanged is raised only when the value actually flips, so setting the same
			// value again raises no event.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records each non-empty message against the field named by
		/// the rule key. A rule that returns null or an empty string counts as a pass.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// The result depends on every error stored on the entity, not only on the rules run
			// just now. Because errors are never cleared here, an error from an earlier run or set
			// from outside keeps the entity invalid until it is removed elsewhere.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit fields by name suffix rather than by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. This entity has ApbCreatedOn,
		/// ApbUpdatedBy and ApbUpdatedOn. No field here ends in CreatedBy, so that branch does
		/// nothing for this type. Created fields are only written while the entity is new; updated
		/// fields are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator, so a locator must be
			// configured before any save. Without one, this call throws before the entity is
			// written.
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if(IsNew)
					if (fieldName.EndsWith("CreatedBy") && contextUser.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
				if (IsNew)
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				// When the current user has no UserId, UpdatedBy keeps its old value. ApbUpdatedBy
				// maps to a non-nullable column, so a new batch saved without a user id can be
				// rejected by the database.
				if (fieldName.EndsWith("UpdatedBy") && contextUser.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
				if(fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs before auditing and validation, so anything it changes is still
			// audited and validated.
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps values the caller has put in the audit fields, for
			// example when copying or importing rows. Validation and key generation still run.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// Validation runs after the audit fields are set, so rules see the final audit values.
			// Any field error left on the entity, including one recorded earlier through
			// SetRelatedEntityFieldError, blocks the save. The exception lists every message on
			// its own line.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Throwing here stops the save, and with it any related entities saved in the same
				// unit of work.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// Only a new entity gets a generated key, and only when it has exactly one key field,
			// that field is a string, and it is still null. Composite keys, non-string keys and
			// keys already set by the caller are left unchanged. The generator is asked first
			// whether this entity follows its identifier scheme; if it says no, the key stays null
			// and the insert goes ahead without one.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error on a field from outside the rules, for example one found while checking
		/// a related entity. The next ValidateThis, including the one run during save, treats this
		/// error as a failure.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Member names for using in PropertyChanges and Databinding
		/// </summary>
		public static class MemberNames
		{
			/// <summary>ApsVesselGroup member</summary>
			public static readonly string ApsVesselGroup = "ApsVesselGroup";
			/// <summary>ApsListItem member</summary>
			public static readonly string ApsListItem = "ApsListItem";
			/// <summary>ApsPayslipActivityLogs member</summary>
			public static readonly string ApsPayslipActivityLogs = "ApsPayslipActivityLogs";
		}
	}
}
