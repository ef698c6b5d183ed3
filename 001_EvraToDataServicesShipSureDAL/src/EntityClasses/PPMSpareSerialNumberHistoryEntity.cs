using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Reflection;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMSpareSerialNumberHistory'.<br/><br/></summary>
	[Serializable]
	public partial class PPMSpareSerialNumberHistoryEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookupSource;
		private PPMSpareSerialNumberDetailEntity _pPMSpareSerialNumberDetail;
		private WorkOrderHistoryPartsUsedEntity _workOrderHistoryPartsUsed;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static PPMSpareSerialNumberHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PPMSpareSerialNumberHistoryEntity() : base("PPMSpareSerialNumberHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMSpareSerialNumberHistoryEntity(IEntityFields2 fields) : base("PPMSpareSerialNumberHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PPMSpareSerialNumberHistoryEntity</param>
		public PPMSpareSerialNumberHistoryEntity(IValidator validator) : base("PPMSpareSerialNumberHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="snhId">PK value for PPMSpareSerialNumberHistory which data should be fetched into this PPMSpareSerialNumberHistory object</param>
		public PPMSpareSerialNumberHistoryEntity(System.String snhId) : base("PPMSpareSerialNumberHistoryEntity")
		{
			InitClassEmpty(null, null);
			this.SnhId = snhId;
		}

		/// <summary> CTor</summary>
		/// <param name="snhId">PK value for PPMSpareSerialNumberHistory which data should be fetched into this PPMSpareSerialNumberHistory object</param>
		/// <param name="validator">The custom validator object for this PPMSpareSerialNumberHistoryEntity</param>
		public PPMSpareSerialNumberHistoryEntity(System.String snhId, IValidator validator) : base("PPMSpareSerialNumberHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.SnhId = snhId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMSpareSerialNumberHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization, the related entities are not read back here. This must
			// mirror GetObjectData, which skips writing them under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// The AfterSave handler is attached again after deserializing, because
					// GetObjectData does not serialize event handlers.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupSource = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupSource", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupSource!=null)
				{
					_ppmAttributeLookupSource.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pPMSpareSerialNumberDetail = (PPMSpareSerialNumberDetailEntity)info.GetValue("_pPMSpareSerialNumberDetail", typeof(PPMSpareSerialNumberDetailEntity));
				if(_pPMSpareSerialNumberDetail!=null)
				{
					_pPMSpareSerialNumberDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistoryPartsUsed = (WorkOrderHistoryPartsUsedEntity)info.GetValue("_workOrderHistoryPartsUsed", typeof(WorkOrderHistoryPartsUsedEntity));
				if(_workOrderHistoryPartsUsed!=null)
				{
					_workOrderHistoryPartsUsed.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// FixupDeserialization runs only after all five related entities are restored and
				// hooked.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing one of these foreign key fields drops only the matching loaded entity, so
			// the navigator cannot point at a row the key no longer names. The key fields
			// themselves are not reset.
			switch((PPMSpareSerialNumberHistoryFieldIndex)fieldIndex)
			{
				case PPMSpareSerialNumberHistoryFieldIndex.MlaIdReason:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMSpareSerialNumberHistoryFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookupSource(true, false);
					break;
				case PPMSpareSerialNumberHistoryFieldIndex.PwpId:
					DesetupSyncWorkOrderHistoryPartsUsed(true, false);
					break;
				case PPMSpareSerialNumberHistoryFieldIndex.SsnId:
					DesetupSyncPPMSpareSerialNumberDetail(true, false);
					break;
				case PPMSpareSerialNumberHistoryFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupSource":
					this.PpmAttributeLookupSource = (PpmAttributeLookupEntity)entity;
					break;
				case "PPMSpareSerialNumberDetail":
					this.PPMSpareSerialNumberDetail = (PPMSpareSerialNumberDetailEntity)entity;
					break;
				case "WorkOrderHistoryPartsUsed":
					this.WorkOrderHistoryPartsUsed = (WorkOrderHistoryPartsUsedEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown field names return an empty collection, not an error.
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdReason);
					break;
				case "PpmAttributeLookupSource":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PPMSpareSerialNumberDetail":
					toReturn.Add(Relations.PPMSpareSerialNumberDetailEntityUsingSsnId);
					break;
				case "WorkOrderHistoryPartsUsed":
					toReturn.Add(Relations.WorkOrderHistoryPartsUsedEntityUsingPwpId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the result always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookupSource":
					SetupSyncPpmAttributeLookupSource(relatedEntity);
					break;
				case "PPMSpareSerialNumberDetail":
					SetupSyncPPMSpareSerialNumberDetail(relatedEntity);
					break;
				case "WorkOrderHistoryPartsUsed":
					SetupSyncWorkOrderHistoryPartsUsed(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Here the caller has already unset the reverse side, so the other side is not
					// signalled again, but the foreign key field is reset.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookupSource":
					DesetupSyncPpmAttributeLookupSource(false, true);
					break;
				case "PPMSpareSerialNumberDetail":
					DesetupSyncPPMSpareSerialNumberDetail(false, true);
					break;
				case "WorkOrderHistoryPartsUsed":
					DesetupSyncWorkOrderHistoryPartsUsed(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity depends on this one, so nothing is saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All five related entities are on the primary key side, so a recursive save writes
			// them before this row. Their keys are then available for the foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookupSource!=null)
			{
				toReturn.Add(_ppmAttributeLookupSource);
			}
			if(_pPMSpareSerialNumberDetail!=null)
			{
				toReturn.Add(_pPMSpareSerialNumberDetail);
			}
			if(_workOrderHistoryPartsUsed!=null)
			{
				toReturn.Add(_workOrderHistoryPartsUsed);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related references as null, so they
				// are not carried along with a row that is being deleted.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookupSource", (!this.MarkedForDeletion?_ppmAttributeLookupSource:null));
				info.AddValue("_pPMSpareSerialNumberDetail", (!this.MarkedForDeletion?_pPMSpareSerialNumberDetail:null));
				info.AddValue("_workOrderHistoryPartsUsed", (!this.MarkedForDeletion?_workOrderHistoryPartsUsed:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base class serializes the fields and the remaining state in both modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMSpareSerialNumberHistoryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// MlaIdReason and MlaIdSource both filter on PpmAttributeLookup.MlaId. Only the local
			// field used tells the two lookups apart.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdReason));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PPMSpareSerialNumberDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMSpareSerialNumberDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMSpareSerialNumberDetailFields.SsnId, null, ComparisonOperator.Equal, this.SsnId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkOrderHistoryPartsUsed' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistoryPartsUsed()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryPartsUsedFields.PwpId, null, ComparisonOperator.Equal, this.PwpId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMSpareSerialNumberHistoryEntityFactory));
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
			bool toReturn = false;
			// With no member collections here, the result always comes from the base class.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookupSource", _ppmAttributeLookupSource);
			toReturn.Add("PPMSpareSerialNumberDetail", _pPMSpareSerialNumberDetail);
			toReturn.Add("WorkOrderHistoryPartsUsed", _workOrderHistoryPartsUsed);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtables Setup
		/// <summary> Fills the custom properties of this object.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once per type from the static constructor. Every field has an empty custom
			// property map, and adding a name twice would throw.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhFinalRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhInitialRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnhVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The collection name PPMSpareSerialNumberHistories must match the navigator on the
			// related entity, or the reverse side will not be updated.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMSpareSerialNumberHistoryRelations.PpmAttributeLookupEntityUsingMlaIdReasonStatic, true, signalRelatedEntity, "PPMSpareSerialNumberHistories", resetFKFields, new int[] { (int)PPMSpareSerialNumberHistoryFieldIndex.MlaIdReason } );
			_ppmAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{
				// The old entity is detached first, and it is told and its key field is reset,
				// before the new one is assigned. The identity check above stops reassigning the
				// same instance from clearing its own key.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMSpareSerialNumberHistoryRelations.PpmAttributeLookupEntityUsingMlaIdReasonStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmAttributeLookupSource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupSource(bool signalRelatedEntity, bool resetFKFields)
		{
			// The source lookup uses a separate reverse collection name from the reason lookup,
			// although both target PpmAttributeLookupEntity. This keeps the two relations apart.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupSource, new PropertyChangedEventHandler( OnPpmAttributeLookupSourcePropertyChanged ), "PpmAttributeLookupSource", StaticPPMSpareSerialNumberHistoryRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PpmspareSerialNumberHistoriesSource", resetFKFields, new int[] { (int)PPMSpareSerialNumberHistoryFieldIndex.MlaIdSource } );
			_ppmAttributeLookupSource = null;
		}

		/// <summary> setups the sync logic for member _ppmAttributeLookupSource</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupSource(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupSource!=relatedEntity)
			{
				DesetupSyncPpmAttributeLookupSource(true, true);
				_ppmAttributeLookupSource = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookupSource, new PropertyChangedEventHandler( OnPpmAttributeLookupSourcePropertyChanged ), "PpmAttributeLookupSource", StaticPPMSpareSerialNumberHistoryRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmAttributeLookupSourcePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pPMSpareSerialNumberDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPPMSpareSerialNumberDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pPMSpareSerialNumberDetail, new PropertyChangedEventHandler( OnPPMSpareSerialNumberDetailPropertyChanged ), "PPMSpareSerialNumberDetail", StaticPPMSpareSerialNumberHistoryRelations.PPMSpareSerialNumberDetailEntityUsingSsnIdStatic, true, signalRelatedEntity, "PPMSpareSerialNumberHistories", resetFKFields, new int[] { (int)PPMSpareSerialNumberHistoryFieldIndex.SsnId } );
			_pPMSpareSerialNumberDetail = null;
		}

		/// <summary> setups the sync logic for member _pPMSpareSerialNumberDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPPMSpareSerialNumberDetail(IEntityCore relatedEntity)
		{
			if(_pPMSpareSerialNumberDetail!=relatedEntity)
			{
				DesetupSyncPPMSpareSerialNumberDetail(true, true);
				_pPMSpareSerialNumberDetail = (PPMSpareSerialNumberDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pPMSpareSerialNumberDetail, new PropertyChangedEventHandler( OnPPMSpareSerialNumberDetailPropertyChanged ), "PPMSpareSerialNumberDetail", StaticPPMSpareSerialNumberHistoryRelations.PPMSpareSerialNumberDetailEntityUsingSsnIdStatic, true, new string[] {  } );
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

		/// <summary> Removes the sync logic for member _workOrderHistoryPartsUsed</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistoryPartsUsed(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workOrderHistoryPartsUsed, new PropertyChangedEventHandler( OnWorkOrderHistoryPartsUsedPropertyChanged ), "WorkOrderHistoryPartsUsed", StaticPPMSpareSerialNumberHistoryRelations.WorkOrderHistoryPartsUsedEntityUsingPwpIdStatic, true, signalRelatedEntity, "PPMSpareSerialNumberHistories", resetFKFields, new int[] { (int)PPMSpareSerialNumberHistoryFieldIndex.PwpId } );
			_workOrderHistoryPartsUsed = null;
		}

		/// <summary> setups the sync logic for member _workOrderHistoryPartsUsed</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistoryPartsUsed(IEntityCore relatedEntity)
		{
			if(_workOrderHistoryPartsUsed!=relatedEntity)
			{
				DesetupSyncWorkOrderHistoryPartsUsed(true, true);
				_workOrderHistoryPartsUsed = (WorkOrderHistoryPartsUsedEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _workOrderHistoryPartsUsed, new PropertyChangedEventHandler( OnWorkOrderHistoryPartsUsedPropertyChanged ), "WorkOrderHistoryPartsUsed", StaticPPMSpareSerialNumberHistoryRelations.WorkOrderHistoryPartsUsedEntityUsingPwpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnWorkOrderHistoryPartsUsedPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMSpareSerialNumberHistoryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMSpareSerialNumberHistories", resetFKFields, new int[] { (int)PPMSpareSerialNumberHistoryFieldIndex.VesId } );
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
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMSpareSerialNumberHistoryRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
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

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMSpareSerialNumberHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. Only when none are given are fresh empty
			// fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
				/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMSpareSerialNumberHistoryRelations Relations
		{
			// Each access creates a new relations object, so callers should not rely on getting
			// the same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMSpareSerialNumberHistoryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>The prefetch path to prefetch the related entity 'PpmAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// Index 0 is safe here because GetRelationsForField returns exactly one relation for
			// each of these five names. An unknown name would return an empty collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The prefetch path to prefetch the related entity 'PpmAttributeLookupSource' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupSource
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The prefetch path to prefetch the related entity 'PPMSpareSerialNumberDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMSpareSerialNumberDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMSpareSerialNumberDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, 0, null, null, null, null, "PPMSpareSerialNumberDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The prefetch path to prefetch the related entity 'WorkOrderHistoryPartsUsed' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistoryPartsUsed
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkOrderHistoryPartsUsedEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistoryPartsUsed")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, 0, null, null, null, null, "WorkOrderHistoryPartsUsed", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The prefetch path to prefetch the related entity 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMSpareSerialNumberHistoryEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Mainly used by the DataBinding Helper classes. HasParentDataSource(Object theControl, string dataMember) and GetPropertiesOfParentDataSource(Object theControl, string dataMember, string propertyName)</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Mainly used by the DataBinding Helper classes. HasParentDataSource(Object theControl, string dataMember) and GetPropertiesOfParentDataSource(Object theControl, string dataMember, string propertyName)</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMSpareSerialNumberHistoryEntity.FieldsCustomProperties;}
		}

		/// <summary> The MlaIdReason property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String MlaIdReason
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.MlaIdReason, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.MlaIdReason, value);}
		}

		/// <summary> The MlaIdSource property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.MlaIdSource, value);}
		}

		/// <summary> The PwpId property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String PwpId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.PwpId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.PwpId, value);}
		}

		/// <summary> The Rowguid property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// A Guid or DateTime field that has never been set returns the type default from
			// GetValue rather than null.
			get { return (System.Guid)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.Rowguid, value);}
		}

		/// <summary> The SnhCreatedBy property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String SnhCreatedBy
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhCreatedBy, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhCreatedBy, value);}
		}

		/// <summary> The SnhCreatedOn property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.DateTime SnhCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhCreatedOn, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhCreatedOn, value);}
		}

		/// <summary> The SnhFinalRob property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> SnhFinalRob
		{
			// SnhFinalRob, SnhInitialRob and SnhVolume are nullable decimals read without a type
			// default, so an unset value comes back as null rather than zero.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhFinalRob, false); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhFinalRob, value);}
		}

		/// <summary> The SnhId property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String SnhId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhId, value);}
		}

		/// <summary> The SnhInitialRob property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> SnhInitialRob
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhInitialRob, false); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhInitialRob, value);}
		}

		/// <summary> The SnhRemark property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String SnhRemark
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhRemark, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhRemark, value);}
		}

		/// <summary> The SnhSourceId property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String SnhSourceId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhSourceId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhSourceId, value);}
		}

		/// <summary> The SnhUpdatedBy property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String SnhUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhUpdatedBy, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhUpdatedBy, value);}
		}

		/// <summary> The SnhUpdatedOn property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.DateTime SnhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhUpdatedOn, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhUpdatedOn, value);}
		}

		/// <summary> The SnhVolume property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> SnhVolume
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhVolume, false); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SnhVolume, value);}
		}

		/// <summary> The SsnId property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String SsnId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SsnId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.SsnId, value);}
		}

		/// <summary> The VesId property of the Entity PPMSpareSerialNumberHistory<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMSpareSerialNumberHistoryFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMSpareSerialNumberHistoryFieldIndex.VesId, value);}
		}
		
		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get	{ return _ppmAttributeLookup; }
			set
			{
				// While deserializing, the reference is wired directly, without the navigator
				// logic, so the reverse collection is not changed a second time.
				if(this.IsDeserializing)
					SetupSyncPpmAttributeLookup(value);
				else
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberHistories", "PpmAttributeLookup", _ppmAttributeLookup, true); 
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupSource
		{
			get	{ return _ppmAttributeLookupSource; }
			set
			{
				if(this.IsDeserializing)
					SetupSyncPpmAttributeLookupSource(value);
				else
					SetSingleRelatedEntityNavigator(value, "PpmspareSerialNumberHistoriesSource", "PpmAttributeLookupSource", _ppmAttributeLookupSource, true); 
			}
		}

		/// <summary> Gets / sets related entity of type 'PPMSpareSerialNumberDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PPMSpareSerialNumberDetailEntity PPMSpareSerialNumberDetail
		{
			get	{ return _pPMSpareSerialNumberDetail; }
			set
			{
				if(this.IsDeserializing)
					SetupSyncPPMSpareSerialNumberDetail(value);
				else
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberHistories", "PPMSpareSerialNumberDetail", _pPMSpareSerialNumberDetail, true); 
			}
		}

		/// <summary> Gets / sets related entity of type 'WorkOrderHistoryPartsUsedEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryPartsUsedEntity WorkOrderHistoryPartsUsed
		{
			get	{ return _workOrderHistoryPartsUsed; }
			set
			{
				if(this.IsDeserializing)
					SetupSyncWorkOrderHistoryPartsUsed(value);
				else
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberHistories", "WorkOrderHistoryPartsUsed", _workOrderHistoryPartsUsed, true); 
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
					SetupSyncVessel(value);
				else
					SetSingleRelatedEntityNavigator(value, "PPMSpareSerialNumberHistories", "Vessel", _vessel, true); 
			}
		}

		/// <summary> Gets a value indicating if this entity instance is a subtype in an inheritance hierarchy.</summary>
		/// <value>Always returns false.</value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets a value indicating if this entity instance itself is involved in an inheritance hierarchy, either as super type or as subtype.</summary>
		/// <value>Always returns InheritanceHierarchyType.None.</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets the type of the entity, which is defined in AdapterEntityType / LlblgenProEntityTypeValue </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity; }
		}
					
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
				
		#region Custom Entity Code

		/// <summary>Occurs when IsDataValid is changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this instance is data valid.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is data valid; otherwise, <c>false</c>.
		/// </value>
		public Boolean IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// validation pass.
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
		
		/// <summary>
		/// A new entity counts as invalid until ValidateThis has run at least once.
		/// </summary>
		private Boolean _isValid = false;

        /// <summary>
        /// Each key is the field name that receives the error, and each value returns an error
        /// message or null or empty. No rules are added in the code shown, so with the dictionary
        /// empty, validity depends only on errors already recorded.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>
		/// Method used to invoke all business rules and thus validate the object
		/// </summary>
		/// <returns>True if the validation check returns without errors else false</returns>
		/// <remarks>
		/// We're iterating through the validation rule dictionary because each key contains the proper field name 
		/// in which the validation error needs to be placed which is used by the UI controls to display the error message
		/// </remarks>
		public bool ValidateThis()
		{
			// Every rule runs, even after an earlier one fails, so all failing fields get an
			// error. A rule that returns null or empty adds nothing, and it does not clear an
			// error already set on that field.
			foreach (var ruleKey in _validationRules)
			{				
				string errorMsg = ruleKey.Value();
				if (!string.IsNullOrEmpty(errorMsg))
				{
					SetEntityFieldError(ruleKey.Key, errorMsg,false);
					OnPropertyChanged(ruleKey.Key);
				}
			}

			// Validity is taken from the whole error set, not just from this pass. An error set
			// earlier by SetRelatedEntityFieldError therefore also makes the entity invalid.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		
		private void SetAuditFields()
		{           
			// In good OOA there shouldn't be a dependency on the Shared Assembly. But there is no other way to obtain the
			// current logged in user information 
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here these are SnhCreatedBy,
			// SnhCreatedOn, SnhUpdatedBy and SnhUpdatedOn.
			foreach (string f in Fields.GetFieldNames())
			{
                // Creation stamps are written only while the entity is new. After that, only the
                // Updated fields change on each save.
                if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value untouched rather than
						// clearing it.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (f.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local time, not UTC, so stored times depend on the clock
						// and zone of the machine doing the save.
						Fields[f].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, new or existing, so on insert
				// UpdatedBy matches CreatedBy.
				if (f.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[f].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				// CreatedOn and UpdatedOn each read the clock separately, so on insert they can
				// differ by the time the loop takes.
				if (f.EndsWith("UpdatedOn"))
				{
					Fields[f].CurrentValue = DateTime.Now;
				}
			}
				 
		}

	    public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// This handler is called right before the entity save　routine. Please make sure not to call 
		/// SaveEntity inside an handler of this event, this will process endless recursion.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first; the audit stamping, validation and key generation below
			// then run inside the save routine. Calling SaveEntity from here would recurse without
			// end.
			base.OnBeforeEntitySave();

		    // When ByPassAutoAuditing is set, the audit fields keep whatever values the caller
		    // gave them, including their defaults on a new entity.
		    if (!this.ByPassAutoAuditing)
		    {
		        this.SetAuditFields();
		    }
		    // Validation runs after the audit fields are stamped, so the rules see the final
		    // CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. Any field error aborts the
		    // save by throwing, and the exception message lists every error on its own line.
		    if (!ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kv in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(String.Format("{0}{1}", Environment.NewLine, kv.Value));
					}
				}

				throw new ORMEntityValidationException(
					string.Format(
						"An attempt to save invalid data was identified. Please review the following errors - {0}{1}",
						Environment.NewLine,
						validationErrors), this);
			}


			// A key is generated only for a new entity with exactly one string key field that is
			// still null, and only when the key generator accepts this entity as a standard
			// identifier. A key set by the caller, including one passed to the snhId constructor,
			// is kept as is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = keyGenerator.GeneratePrimaryKey(this);
								((IEntityFieldCore) PrimaryKeyFields[0]).CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the field error for any field on this entity
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error and raises a change notification for that field, so bound
			// controls show it. The error stays in the set that ValidateThis checks.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        

		/// <summary>
		/// Method resets the columns which cannot be mapped from serial number when it is unmapped for an event 
		/// </summary>
        public void UnmapSerialNumberFromEvent()
        {
	        // Resets the reason to the NotSpecified stock comment key. Because MlaIdReason is a
	        // foreign key field, setting it through SetValue dereferences any loaded
	        // PpmAttributeLookup.
	        MlaIdReason = EnumsHelper.GetKeyValue(StockComment.NotSpecified);
        }

		#endregion


                /// <summary> Member names class. </summary>
        public static class MemberNames
        {
		
			/// <summary>Member name PpmAttributeLookup</summary>
            public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
		
			/// <summary>Member name PpmAttributeLookupSource</summary>
            public static readonly string PpmAttributeLookupSource = "PpmAttributeLookupSource";
		
			/// <summary>Member name PPMSpareSerialNumberDetail</summary>
            public static readonly string PPMSpareSerialNumberDetail = "PPMSpareSerialNumberDetail";
		
			/// <summary>Member name WorkOrderHistoryPartsUsed</summary>
            public static readonly string WorkOrderHistoryPartsUsed = "WorkOrderHistoryPartsUsed";
		
			/// <summary>Member name Vessel</summary>
            public static readonly string Vessel = "Vessel";
        }
    }
}
