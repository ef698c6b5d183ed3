#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWSeafarerNotification'.<br/><br/></summary>
	[Serializable]
	public class CRWSeafarerNotificationEntity : CommonEntityBase
	{
		private EntityCollection<CRWSeafarerNotificationLogEntity> _cRWSeafarerNotificationLogs;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CRWSeafarerNotificationCategoryEntity _cRWSeafarerNotificationCategory;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CRWSeafarerNotificationEntity()
		{
			// Fills the static custom property tables once per type. Every table starts empty, so
			// lookups find keys but no values.
			SetupCustomPropertyHashtables();
		}
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationEntity"/> class.</summary>
		public CRWSeafarerNotificationEntity():base("CRWSeafarerNotificationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWSeafarerNotificationEntity(IEntityFields2 fields):base("CRWSeafarerNotificationEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CRWSeafarerNotificationEntity</param>
		public CRWSeafarerNotificationEntity(IValidator validator):base("CRWSeafarerNotificationEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationEntity"/> class.</summary>
		/// <param name="snhId">PK value for CRWSeafarerNotification which data should be fetched into this CRWSeafarerNotification object</param>
		public CRWSeafarerNotificationEntity(System.String snhId):base("CRWSeafarerNotificationEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. Nothing is fetched here, so the entity stays new until an
			// adapter fills it.
			this.SnhId = snhId;
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationEntity"/> class.</summary>
		/// <param name="snhId">PK value for CRWSeafarerNotification which data should be fetched into this CRWSeafarerNotification object</param>
		/// <param name="validator">The custom validator object for this CRWSeafarerNotificationEntity</param>
		public CRWSeafarerNotificationEntity(System.String snhId, IValidator validator):base("CRWSeafarerNotificationEntity")
		{
			InitClassEmpty(validator, null);
			this.SnhId = snhId;
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSeafarerNotificationEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Used for deserialization purposes. The object returned is not in a consistent state. Deserialize the remaining data from the serializationinfo object. </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWSeafarerNotificationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rules
			// dictionary is created here. Without it, ValidateThis would throw on a null
			// dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities and collections are not written into
			// SerializationInfo, so they must not be read back here. The two branches must stay in
			// step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._cRWSeafarerNotificationLogs = (EntityCollection<CRWSeafarerNotificationLogEntity>)info.GetValue("_cRWSeafarerNotificationLogs", typeof(EntityCollection<CRWSeafarerNotificationLogEntity>));
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(this._crewPersonalDetail!=null)
				{
					// The AfterSave handlers on the related entities are normally attached by the
					// sync setup. After deserialization they have to be attached again by hand.
					this._crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._cRWSeafarerNotificationCategory = (CRWSeafarerNotificationCategoryEntity)info.GetValue("_cRWSeafarerNotificationCategory", typeof(CRWSeafarerNotificationCategoryEntity));
				if(this._cRWSeafarerNotificationCategory!=null)
				{
					this._cRWSeafarerNotificationCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all related members are restored, because it works on the
				// entity as a whole.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		
		/// <summary>Performs the desync setup when a FK field has been set. For example, when FieldA is set and this field is a FK to EntityX, a new instance of EntityX is created, related to this instance. </summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related object that no longer matches it.
			// The FK fields themselves are not reset (false), since the new value was just set.
			switch((CRWSeafarerNotificationFieldIndex)fieldIndex)
			{
				case CRWSeafarerNotificationFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CRWSeafarerNotificationFieldIndex.SncId:
					DesetupSyncCRWSeafarerNotificationCategory(true, false);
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
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CRWSeafarerNotificationCategory":
					this.CRWSeafarerNotificationCategory = (CRWSeafarerNotificationCategoryEntity)entity;
					break;
				case "CRWSeafarerNotificationLogs":
					this.CRWSeafarerNotificationLogs.Add((CRWSeafarerNotificationLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations having more than 1 fieldname. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be returned. </param>
		/// <returns>Empty relationcollection if this entity doesn't have a relation mapped on the fieldname specified, otherwise the relation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relations having more than 1 fieldname.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection rather than throwing. Indexing it with
			// [0] would then fail.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CRWSeafarerNotificationCategory":
					toReturn.Add(Relations.CRWSeafarerNotificationCategoryEntityUsingSncId);
					break;
				case "CRWSeafarerNotificationLogs":
					toReturn.Add(Relations.CRWSeafarerNotificationLogEntityUsingSnhId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations. Some detection schemes can't detect one way relations and will detect this situation as an orpahn situation.
		/// This routine will check the orphan situation with the said reference state. This can resolve in a not-an-orphan situation.</summary>
		/// <param name="propertyName">Name of the relation property.</param>
		/// <returns></returns>
		/// <remarks>Can be overridden in inheriting classes to provide additional relations for complex types.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations, so the count stays 0 and the
					// answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>This method will sets the sync logic for related entities.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field to set the relation for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CRWSeafarerNotificationCategory":
					SetupSyncCRWSeafarerNotificationCategory(relatedEntity);
					break;
				case "CRWSeafarerNotificationLogs":
					this.CRWSeafarerNotificationLogs.Add((CRWSeafarerNotificationLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which was mapped on the foreign key field parameter passed in. Reverses the actions taken by SetRelatedEntity().</summary>
		/// <param name="relatedEntity">Related entity object to unset</param>
		/// <param name="fieldName">Field name mapped onto the foreign key field which points to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">Flag indicating if the 1:N reverse related entity has to be removed as well</param>
		/// <remarks>Will not reset the fields on THIS entity which represent the related entity's PK</remarks>
		/// <remarks>Can be overridden to implement code which unsets more complex logic set by overriden method SetRelatedEntity.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Unsetting does reset the FK field (true), which clears CrwId or SncId along
					// with the reference.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CRWSeafarerNotificationCategory":
					DesetupSyncCRWSeafarerNotificationCategory(false, true);
					break;
				case "CRWSeafarerNotificationLogs":
					base.PerformRelatedEntityRemoval(this.CRWSeafarerNotificationLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by Foreign Keys in this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This stays empty because no entity here is typed as pointing at this row's key
			// except the logs collection, which is handled as a member collection.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which reference this entity's PK as their FK.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Holds the many-to-one parents, person and category. The save logic may rely on this
			// list to persist them before this row, so that CrwId and SncId are valid.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewPersonalDetail!=null)
			{
				toReturn.Add(this._crewPersonalDetail);
			}
			if(this._cRWSeafarerNotificationCategory!=null)
			{
				toReturn.Add(this._cRWSeafarerNotificationCategory);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all related enitity collections which are based on m:n relations which this entity has. This method is for back referencing by the code generated DAO classes. Should not be used by user code</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWSeafarerNotificationLogs);
			return toReturn; 
		}

		/// <summary>This function sets up the member entity collections and CustomProperty hashtables. </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty logs collection, or any entity marked for deletion, is written as null
				// so no related data is serialized for it. The field names used here must match
				// the ones read in the deserialization constructor.
				info.AddValue("_cRWSeafarerNotificationLogs", ((_cRWSeafarerNotificationLogs!=null) && (this._cRWSeafarerNotificationLogs.Count>0) && !this.MarkedForDeletion)?this._cRWSeafarerNotificationLogs:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_cRWSeafarerNotificationCategory", (!this.MarkedForDeletion?_cRWSeafarerNotificationCategory:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this entity, including re-used relationship instances </summary>
		/// <remarks>Used for query generation.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWSeafarerNotificationRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the data to fetch the related entities of type 'CRWSeafarerNotificationLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWSeafarerNotificationLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The logs are fetched by this row's SnhId. If SnhId is still null on an unsaved
			// entity, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWSeafarerNotificationLogFields.SnhId, null, ComparisonOperator.Equal, this.SnhId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the data to fetch the related entity of type 'CrewPersonalDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the data to fetch the related entity of type 'CRWSeafarerNotificationCategory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWSeafarerNotificationCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWSeafarerNotificationCategoryFields.SncId, null, ComparisonOperator.Equal, this.SncId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWSeafarerNotificationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order must match GetFromMemberEntityCollectionsQueue: base collections first,
			// then the logs.
			collectionsQueue.Enqueue(this._cRWSeafarerNotificationLogs);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._cRWSeafarerNotificationLogs = (EntityCollection<CRWSeafarerNotificationLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._cRWSeafarerNotificationLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order the
			// collections are enqueued. Adding a collection means changing all three queue methods
			// together.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWSeafarerNotificationLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWSeafarerNotificationLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CRWSeafarerNotificationCategory", _cRWSeafarerNotificationCategory);
			toReturn.Add("CRWSeafarerNotificationLogs", _cRWSeafarerNotificationLogs);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			 _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();		
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SncId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhBody", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhDeliveryEntityId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhDeliveryEntityValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhDeliveryErrorMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhDeliverySentTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhDeliveryType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhFkmatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhMatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhReadTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhTableName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhTimeStampUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Webhook", fieldHashtable);
		}
		#endregion
		

		/// <summary>Creates the related entity properties.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}



		#region Custom Entity Desync Methods
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWSeafarerNotificationRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CRWSeafarerNotifications", resetFKFields, new int[] { (int)CRWSeafarerNotificationFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. Without this check, desync would clear
			// the FK and then sync again needlessly.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
			// The old related entity is detached, and told about it, before the new one is
			// attached, so it no longer lists this notification under CRWSeafarerNotifications.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWSeafarerNotificationRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		

		/// <summary>Handles property change notifications which may require custom logic due to the current state of other entities (they're not yet available in the constructor).</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
			}
		}

		/// <summary>Removes the sync logic for member _cRWSeafarerNotificationCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWSeafarerNotificationCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWSeafarerNotificationCategory, new PropertyChangedEventHandler( OnCRWSeafarerNotificationCategoryPropertyChanged ), "CRWSeafarerNotificationCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWSeafarerNotificationRelations.CRWSeafarerNotificationCategoryEntityUsingSncIdStatic, true, signalRelatedEntity, "CRWSeafarerNotifications", resetFKFields, new int[] { (int)CRWSeafarerNotificationFieldIndex.SncId } );		
			_cRWSeafarerNotificationCategory = null;
		}
		
		/// <summary>setups the sync logic for member _cRWSeafarerNotificationCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWSeafarerNotificationCategory(IEntityCore relatedEntity)
		{
			if(_cRWSeafarerNotificationCategory==relatedEntity)
			{
				return;
			}
			DesetupSyncCRWSeafarerNotificationCategory(true, true);
			_cRWSeafarerNotificationCategory = (CRWSeafarerNotificationCategoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _cRWSeafarerNotificationCategory, new PropertyChangedEventHandler( OnCRWSeafarerNotificationCategoryPropertyChanged ), "CRWSeafarerNotificationCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWSeafarerNotificationRelations.CRWSeafarerNotificationCategoryEntityUsingSncIdStatic, true, new string[] {  } );
		}
		

		/// <summary>Handles property change notifications which may require custom logic due to the current state of other entities (they're not yet available in the constructor).</summary>
		private void OnCRWSeafarerNotificationCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWSeafarerNotificationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Otherwise a fresh set of empty
			// fields is created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		#endregion

		/// <summary>Relations factory for the entity.</summary>
		public static CRWSeafarerNotificationRelations Relations { get { return new CRWSeafarerNotificationRelations(); } }

		/// <summary>Dictionary with custom property settings per custom property name.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Prefetch Path Element creator for the 1:n related entity CRWSeafarerNotificationLogEntity.<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWSeafarerNotificationLogs
		{
			// Index 0 is safe because GetRelationsForField always returns exactly one relation for
			// the names listed there.
			get { return new PrefetchPathElement2(new EntityCollection<CRWSeafarerNotificationLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWSeafarerNotificationLogEntityFactory))), (IEntityRelation)GetRelationsForField("CRWSeafarerNotificationLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationLogEntity, 0, null, null, null, null, "CRWSeafarerNotificationLogs", RelationType.OneToMany);}
		}

		/// <summary>Prefetch Path Element creator for the m:1 related entity CrewPersonalDetailEntity.<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", RelationType.ManyToOne);}
		}

		/// <summary>Prefetch Path Element creator for the m:1 related entity CRWSeafarerNotificationCategoryEntity.<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWSeafarerNotificationCategory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWSeafarerNotificationCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CRWSeafarerNotificationCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationCategoryEntity, 0, null, null, null, null, "CRWSeafarerNotificationCategory", RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Dictionary with custom property settings per field and custom property name.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary>The CrwId property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.CrwId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.CrwId, value); }
		}
		/// <summary>The Rowguid property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWSeafarerNotificationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.Rowguid, value); }
		}
		/// <summary>The SncId property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SncId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SncId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SncId, value); }
		}
		/// <summary>The SnhBody property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhBody
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhBody, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhBody, value); }
		}
		/// <summary>The SnhCreatedBy property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhCreatedBy
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhCreatedBy, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhCreatedBy, value); }
		}
		/// <summary>The SnhCreatedOn property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.DateTime SnhCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhCreatedOn, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhCreatedOn, value); }
		}
		/// <summary>The SnhData property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhData
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhData, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhData, value); }
		}
		/// <summary>The SnhDeliveryEntityId property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhDeliveryEntityId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliveryEntityId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliveryEntityId, value); }
		}
		/// <summary>The SnhDeliveryEntityValue property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhDeliveryEntityValue
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliveryEntityValue, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliveryEntityValue, value); }
		}
		/// <summary>The SnhDeliveryErrorMessage property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhDeliveryErrorMessage
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliveryErrorMessage, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliveryErrorMessage, value); }
		}
		/// <summary>The SnhDeliverySentTime property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SnhDeliverySentTime
		{
			// Passing false means a database null comes back as null, not as a default value.
			// Non-nullable fields such as SnhStatus return the type's default instead.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliverySentTime, false); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliverySentTime, value); }
		}
		/// <summary>The SnhDeliveryType property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.Nullable<System.Int32> SnhDeliveryType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliveryType, false); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhDeliveryType, value); }
		}
		/// <summary>The SnhFkmatchedId property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhFkmatchedId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhFkmatchedId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhFkmatchedId, value); }
		}
		/// <summary>The SnhId property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhId, value); }
		}
		/// <summary>The SnhMatchedId property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhMatchedId
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhMatchedId, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhMatchedId, value); }
		}
		/// <summary>The SnhReadTime property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SnhReadTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhReadTime, false); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhReadTime, value); }
		}
		/// <summary>The SnhStatus property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.Int32 SnhStatus
		{
			get { return (System.Int32)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhStatus, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhStatus, value); }
		}
		/// <summary>The SnhTableName property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhTableName
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhTableName, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhTableName, value); }
		}
		/// <summary>The SnhTimeStampUtc property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SnhTimeStampUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhTimeStampUtc, false); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhTimeStampUtc, value); }
		}
		/// <summary>The SnhTitle property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhTitle
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhTitle, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhTitle, value); }
		}
		/// <summary>The SnhType property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhType
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhType, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhType, value); }
		}
		/// <summary>The SnhUpdatedBy property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String SnhUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhUpdatedBy, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhUpdatedBy, value); }
		}
		/// <summary>The SnhUpdatedOn property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SnhUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWSeafarerNotificationFieldIndex.SnhUpdatedOn, false); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.SnhUpdatedOn, value); }
		}
		/// <summary>The Webhook property of the Entity CRWSeafarerNotification<br/><br/></summary>
		public virtual System.String Webhook
		{
			get { return (System.String)GetValue((int)CRWSeafarerNotificationFieldIndex.Webhook, true); }
			set	{ SetValue((int)CRWSeafarerNotificationFieldIndex.Webhook, value); }
		}

		/// <summary>Gets / sets related entity of type 'CRWSeafarerNotificationLogEntity' which has a 1:n relation with this entity (one-to-many). </summary>
		[TypeContainedAttribute(typeof(CRWSeafarerNotificationLogEntity))]
		public virtual EntityCollection<CRWSeafarerNotificationLogEntity> CRWSeafarerNotificationLogs
		{
			// Created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<CRWSeafarerNotificationLogEntity, CRWSeafarerNotificationLogEntityFactory>("CRWSeafarerNotification", true, false, ref _cRWSeafarerNotificationLogs); }
		}
		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a m:1 relation with this entity (many-to-one).</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// While deserializing, the reference is wired up directly, with no change tracking
				// or navigator side effects. Otherwise the navigator keeps both sides of the
				// relation in step.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWSeafarerNotifications", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CRWSeafarerNotificationCategoryEntity' which has a m:1 relation with this entity (many-to-one).</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWSeafarerNotificationCategoryEntity CRWSeafarerNotificationCategory
		{
			get { return _cRWSeafarerNotificationCategory; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCRWSeafarerNotificationCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWSeafarerNotifications", "CRWSeafarerNotificationCategory", _cRWSeafarerNotificationCategory, true); 
				}
			}
		}

		/// <summary>The inheritance hierarchy type of this entity; this entity is not part of a hierarchy.<br/></summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Returns false as this entity is NOT a subtype.<br/></summary>
		/// <remarks>ReadOnly property, doesn't write to any backing field.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSeafarerNotificationEntity; } }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when validation state changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid.
		/// </summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes, so calling
				// ValidateThis repeatedly with the same result raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged!=null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>true if it is a valid instance. </returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A failing rule
			// records its error on the field named by the rule key and raises PropertyChanged for
			// that field, so bound UI refreshes.
			foreach(KeyValuePair<string, Func<string>> rules in _validationRules)
			{
				string rslt = rules.Value();
				if (!string.IsNullOrEmpty(rslt))
				{
					SetEntityFieldError(rules.Key, rslt, false);
					OnPropertyChanged(rules.Key);
				}
			}
			// Validity is decided by every error recorded on the entity, not only the ones found
			// in this pass. An error set earlier, for example through SetRelatedEntityFieldError,
			// still makes the entity invalid. This dictionary starts empty and no rules are added
			// here, so an empty rule set depends only on the errors already recorded.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit columns by name suffix rather than by fixed field, so any field whose
		/// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. Here that means
		/// SnhCreatedBy, SnhCreatedOn, SnhUpdatedBy and SnhUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a locator
			// provider must be configured before any entity is saved.
			var svc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames())
			{
				// The created stamps are written only while the row is new. The updated stamps are
				// written on every save, including the first one.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// If the current user has no id, the existing CreatedBy value is kept
						// rather than being overwritten with null.
						if (svc.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = svc.GetCurrentUser().UserId;

					}
					// DateTime.Now is local server time, not UTC, so these stamps follow the
					// server's time zone. SnhTimeStampUtc is not touched here.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (svc.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = svc.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// This flag is not serialized and is not reset after a save, so it stays in effect until
		/// the caller clears it.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Called before save, and allows to do some action before saving
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in place, for
			// example when copying rows whose created and updated stamps must stay as they were.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// An invalid entity aborts the save by throwing, so nothing reaches the database. The
			// message lists one error per line, taken from DataErrorInfoErrorsPerField.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				// The error dictionary can be null even when validation fails, and then the
				// message carries only the fixed text.
				if (DataErrorInfoErrorsPerField != null)
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString() , this);
			}

			// A key is generated only for new entities that have a single string primary key. A
			// composite key, a non-string key, or a key the caller has already set is left as it
			// is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var idGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// scheme. If it says no, the key stays null and the save goes ahead
						// without one.
						if (idGen.IsEvraToStandardIdentifier(this))
						{
							string newId = idGen.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newId;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the entity error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Property Names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Property Name for CrewPersonalDetail
			/// </summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";

			/// <summary>
			/// Property Name for CRWSeafarerNotificationCategory
			/// </summary>
			public static readonly string CRWSeafarerNotificationCategory = "CRWSeafarerNotificationCategory";

			/// <summary>
			/// Property Name for CRWSeafarerNotificationLogs
			/// </summary>
			public static readonly string CRWSeafarerNotificationLogs = "CRWSeafarerNotificationLogs";
		}
	}
}
