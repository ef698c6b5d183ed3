using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrlPeriodTimeSheet'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PrlPeriodTimeSheetEntity : CommonEntityBase
	{
		private EntityCollection<PRLPeriodCrewAllowanceDetailEntity> _pRLPeriodCrewAllowanceDetails;
		private EntityCollection<PrlPeriodTimeSheetPayscaleEntity> _prlPeriodTimeSheetPayscales;
		private CrewServiceDetailEntity _crewServiceDetail;
		private PrlExportTemplateTrackingEntity _prlExportTemplateTracking;
		private PRLPeriodTranHeaderEntity _pRLPeriodTranHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>
		/// The custom property tables are static and filled once per type, before any instance
		/// exists.
		/// </summary>
		static PrlPeriodTimeSheetEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PrlPeriodTimeSheetEntity():base("PrlPeriodTimeSheetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields collection.</param>
		public PrlPeriodTimeSheetEntity(IEntityFields2 fields):base("PrlPeriodTimeSheetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PrlPeriodTimeSheetEntity</param>
		public PrlPeriodTimeSheetEntity(IValidator validator):base("PrlPeriodTimeSheetEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor which will initialize the entity with the passed in primary key field value(s).</summary>
		/// <param name="ptsId">PK value for PrlPeriodTimeSheet which data should be fetched into this PrlPeriodTimeSheet object</param>
		public PrlPeriodTimeSheetEntity(string ptsId):base("PrlPeriodTimeSheetEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key does not fetch anything. The entity stays new until an adapter fills
			// it.
			PtsId = ptsId;
		}

		/// <summary> CTor which will initialize the entity with the passed in primary key field value(s).</summary>
		/// <param name="ptsId">PK value for PrlPeriodTimeSheet which data should be fetched into this PrlPeriodTimeSheet object</param>
		/// <param name="validator">The custom validator object for this PrlPeriodTimeSheetEntity</param>
		public PrlPeriodTimeSheetEntity(string ptsId, IValidator validator):base("PrlPeriodTimeSheetEntity")
		{
			InitClassEmpty(validator, null);
			PtsId = ptsId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPeriodTimeSheetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this deserialization path, so the rule
			// dictionary is created here to keep it non-null.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not read here, because the base
			// class rebuilds them. Only the other modes read the named values written by
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLPeriodCrewAllowanceDetails = (EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)info.GetValue("_pRLPeriodCrewAllowanceDetails", typeof(EntityCollection<PRLPeriodCrewAllowanceDetailEntity>));
				_prlPeriodTimeSheetPayscales = (EntityCollection<PrlPeriodTimeSheetPayscaleEntity>)info.GetValue("_prlPeriodTimeSheetPayscales", typeof(EntityCollection<PrlPeriodTimeSheetPayscaleEntity>));
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				// Deserialized related entities get the after-save handler back, because
				// GetObjectData writes no event handlers.
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prlExportTemplateTracking = (PrlExportTemplateTrackingEntity)info.GetValue("_prlExportTemplateTracking", typeof(PrlExportTemplateTrackingEntity));
				if(_prlExportTemplateTracking!=null)
				{
					_prlExportTemplateTracking.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)info.GetValue("_pRLPeriodTranHeader", typeof(PRLPeriodTranHeaderEntity));
				if(_pRLPeriodTranHeader!=null)
				{
					_pRLPeriodTranHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after all related members are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been modified which is related to a FieldIndex.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by value detaches the matching related object, so the
			// navigator does not keep pointing at the old parent. The related side is signalled,
			// and the foreign key field is not reset, since it already holds the new value.
			switch((PrlPeriodTimeSheetFieldIndex)fieldIndex)
			{
				case PrlPeriodTimeSheetFieldIndex.PpcId:
					DesetupSyncPRLPeriodTranHeader(true, false);
					break;
				case PrlPeriodTimeSheetFieldIndex.PtkId:
					DesetupSyncPrlExportTemplateTracking(true, false);
					break;
				case PrlPeriodTimeSheetFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a related entity property of this entity, using the propertyname and entity passed in.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "PrlExportTemplateTracking":
					this.PrlExportTemplateTracking = (PrlExportTemplateTrackingEntity)entity;
					break;
				case "PRLPeriodTranHeader":
					this.PRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)entity;
					// Single-valued navigators are assigned, while the two collections below have
					// the entity added. Names not listed go to OnSetRelatedEntityProperty.
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)entity);
					break;
				case "PrlPeriodTimeSheetPayscales":
					this.PrlPeriodTimeSheetPayscales.Add((PrlPeriodTimeSheetPayscaleEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field of which the relations are required.</param>
		/// <returns>Collection with PredicateExpression objects which represent the relations the field with the fieldname specified is involved with.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified. Used by new() and the datasource objects.</summary>
		/// <param name="fieldName">Name of the field of which the relations are required.</param>
		/// <returns>Collection with PredicateExpression objects which represent the relations the field with the fieldname specified is involved with.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection instead of throwing. The prefetch
			// paths index element 0, so they rely on their names matching a case here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewServiceDetail":
					toReturn.Add(PrlPeriodTimeSheetEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "PrlExportTemplateTracking":
					toReturn.Add(PrlPeriodTimeSheetEntity.Relations.PrlExportTemplateTrackingEntityUsingPtkId);
					break;
				case "PRLPeriodTranHeader":
					toReturn.Add(PrlPeriodTimeSheetEntity.Relations.PRLPeriodTranHeaderEntityUsingPpcId);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					toReturn.Add(PrlPeriodTimeSheetEntity.Relations.PRLPeriodCrewAllowanceDetailEntityUsingPtsId);
					break;
				case "PrlPeriodTimeSheetPayscales":
					toReturn.Add(PrlPeriodTimeSheetEntity.Relations.PrlPeriodTimeSheetPayscaleEntityUsingPtsId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation of type one up on this entity can be set directly on the database.</summary>
		/// <param name="propertyName">Name of the lfe sc property.</param>
		/// <returns>true if the value can be set directly on the db, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Set the related entity property to the instance specified. If the instance is null, the related entity instance is nulled.
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "PrlExportTemplateTracking":
					SetupSyncPrlExportTemplateTracking(relatedEntity);
					break;
				case "PRLPeriodTranHeader":
					SetupSyncPRLPeriodTranHeader(relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)relatedEntity);
					break;
				case "PrlPeriodTimeSheetPayscales":
					this.PrlPeriodTimeSheetPayscales.Add((PrlPeriodTimeSheetPayscaleEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property to the instance specified. If the instance is null, the related entity instance is nulled.
		/// </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewServiceDetail":
					// On unset, the foreign key field is reset. The related side is not signalled
					// again, because the call comes from that side.
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "PrlExportTemplateTracking":
					DesetupSyncPrlExportTemplateTracking(false, true);
					break;
				case "PRLPeriodTranHeader":
					DesetupSyncPRLPeriodTranHeader(false, true);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					base.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowanceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodTimeSheetPayscales":
					base.PerformRelatedEntityRemoval(this.PrlPeriodTimeSheetPayscales, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made to other entities from this entity.</summary>
		/// <returns>List with entity refences</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity is listed here, because this entity holds no references that depend on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that are depending on this entity, entities that have a reference to this entity.</summary>
		/// <returns>List with entity refences</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three parent entities are listed as dependents of this row. Their save ordering
			// is decided by the base class from this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_prlExportTemplateTracking!=null)
			{
				toReturn.Add(_prlExportTemplateTracking);
			}
			if(_pRLPeriodTranHeader!=null)
			{
				toReturn.Add(_pRLPeriodTranHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collection references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PRLPeriodCrewAllowanceDetails);
			toReturn.Add(PrlPeriodTimeSheetPayscales);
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
				// Collections are written only when they hold items and this entity is not marked
				// for deletion. Otherwise null is written, so a deleted entity does not carry its
				// graph across.
				info.AddValue("_pRLPeriodCrewAllowanceDetails", ((_pRLPeriodCrewAllowanceDetails!=null) && (_pRLPeriodCrewAllowanceDetails.Count>0) && !this.MarkedForDeletion)?_pRLPeriodCrewAllowanceDetails:null);
				info.AddValue("_prlPeriodTimeSheetPayscales", ((_prlPeriodTimeSheetPayscales!=null) && (_prlPeriodTimeSheetPayscales.Count>0) && !this.MarkedForDeletion)?_prlPeriodTimeSheetPayscales:null);
				// A deleted entity serializes no references to its parents.
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_prlExportTemplateTracking", (!this.MarkedForDeletion?_prlExportTemplateTracking:null));
				info.AddValue("_pRLPeriodTranHeader", (!this.MarkedForDeletion?_pRLPeriodTranHeader:null));

			}

			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPeriodTimeSheetRelations().GetAllRelations();
		}


		/// <summary>Gets the related entities of type 'PRLPeriodCrewAllowanceDetailEntity' using the relation the related item is related to the referenced entity</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PtsId. A new entity with a null key matches only child
			// rows whose PtsId is also null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowanceDetailFields.PtsId, null, ComparisonOperator.Equal, this.PtsId));
			return bucket;
		}


		/// <summary>Gets the related entities of type 'PrlPeriodTimeSheetPayscaleEntity' using the relation the related item is related to the referenced entity</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodTimeSheetPayscales()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodTimeSheetPayscaleFields.PtsId, null, ComparisonOperator.Equal, this.PtsId));
			return bucket;
		}


		/// <summary>Gets the related entity of type 'CrewServiceDetailEntity' using the relation the related item is related to the referenced entity</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the SetId foreign key value, not the loaded CrewServiceDetail
			// object, so it follows unsaved changes to SetId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}


		/// <summary>Gets the related entity of type 'PrlExportTemplateTrackingEntity' using the relation the related item is related to the referenced entity</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlExportTemplateTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlExportTemplateTrackingFields.PtkId, null, ComparisonOperator.Equal, this.PtkId));
			return bucket;
		}


		/// <summary>Gets the related entity of type 'PRLPeriodTranHeaderEntity' using the relation the related item is related to the referenced entity</summary>
		/// <returns>A IRelationPredicateBucket instance which is ready to use for fetching the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranHeaderFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating a new instance of this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetEntityFactory));
		}

		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order is allowaway allowance details first, then payscales.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue depend on
			// this same order.
			collectionsQueue.Enqueue(_pRLPeriodCrewAllowanceDetails);
			collectionsQueue.Enqueue(_prlPeriodTimeSheetPayscales);
		}

		/// <summary>Gets the member collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues must match the enqueue order above, or the casts fail.
			_pRLPeriodCrewAllowanceDetails = (EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)collectionsQueue.Dequeue();
			_prlPeriodTimeSheetPayscales = (EntityCollection<PrlPeriodTimeSheetPayscaleEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections. This means: at least one of the member collections holds entities.</summary>
		/// <returns>
		///   <br />
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it is empty.
			toReturn |= (_pRLPeriodCrewAllowanceDetails != null);
			toReturn |= (_prlPeriodTimeSheetPayscales != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections in the queue specified, depending on the requiredQueue queue. Is empty if no collections are required</summary>
		/// <param name="collectionsQueue">Queue to add the collections to</param>
		/// <param name="requiredQueue">Queue which determines which collection to add</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue must hold one flag per collection, in the same order as
			// AddToMemberEntityCollectionsQueue. A false flag yields null in that slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodCrewAllowanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodTimeSheetPayscaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetPayscaleEntityFactory))) : null);
		}

		/// <summary>Gets the relations of this entity with a limit on the nr of levels to walk. </summary>
		/// <returns>Dictionary with per memberVariableName (key) a IRelation (value)</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("PrlExportTemplateTracking", _prlExportTemplateTracking);
			toReturn.Add("PRLPeriodTranHeader", _pRLPeriodTranHeader);
			toReturn.Add("PRLPeriodCrewAllowanceDetails", _pRLPeriodCrewAllowanceDetails);
			toReturn.Add("PrlPeriodTimeSheetPayscales", _prlPeriodTimeSheetPayscales);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes all the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table, so a lookup by any field name below finds
			// an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsActingPeriodDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsCrewName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay10", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay11", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay12", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay13", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay14", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay15", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay16", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay17", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay18", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay19", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay20", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay21", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay22", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay23", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay24", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay25", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay26", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay27", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay28", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay29", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay30", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay31", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay7", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay8", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsDay9", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsIsLeaver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsRankDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsStationArrivedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "PrlPeriodTimeSheets", resetFKFields, new int[] { (int)PrlPeriodTimeSheetFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}

		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so the sync is not torn down and
			// rebuilt.
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}
			// The old parent is fully detached, with signal and foreign key reset, before the new
			// one is attached. Otherwise both would hold this entity.
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _prlExportTemplateTracking</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlExportTemplateTracking(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _prlExportTemplateTracking, new PropertyChangedEventHandler( OnPrlExportTemplateTrackingPropertyChanged ), "PrlExportTemplateTracking", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetRelations.PrlExportTemplateTrackingEntityUsingPtkIdStatic, true, signalRelatedEntity, "PrlPeriodTimeSheets", resetFKFields, new int[] { (int)PrlPeriodTimeSheetFieldIndex.PtkId } );		
			_prlExportTemplateTracking = null;
		}

		/// <summary>setups the sync logic for member _prlExportTemplateTracking</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlExportTemplateTracking(IEntityCore relatedEntity)
		{
			if(_prlExportTemplateTracking==relatedEntity)
			{
				return;
			}
			DesetupSyncPrlExportTemplateTracking(true, true);
			_prlExportTemplateTracking = (PrlExportTemplateTrackingEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _prlExportTemplateTracking, new PropertyChangedEventHandler( OnPrlExportTemplateTrackingPropertyChanged ), "PrlExportTemplateTracking", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetRelations.PrlExportTemplateTrackingEntityUsingPtkIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPrlExportTemplateTrackingPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _pRLPeriodTranHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodTranHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetRelations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, signalRelatedEntity, "PrlPeriodTimeSheets", resetFKFields, new int[] { (int)PrlPeriodTimeSheetFieldIndex.PpcId } );		
			_pRLPeriodTranHeader = null;
		}

		/// <summary>setups the sync logic for member _pRLPeriodTranHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodTranHeader(IEntityCore relatedEntity)
		{
			if(_pRLPeriodTranHeader==relatedEntity)
			{
				return;
			}
			DesetupSyncPRLPeriodTranHeader(true, true);
			_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodTimeSheetRelations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from Related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLPeriodTranHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity. </summary>
		/// <param name="validator">The validator object for this PrlPeriodTimeSheetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Otherwise a fresh field set is created, which
			// leaves the entity new and unsaved.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Property which provides direct access to a strongly typed IRelationFactory implementation. </summary>
		/// <value>The RelationFactory object to use.</value>
		public static PrlPeriodTimeSheetRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new PrlPeriodTimeSheetRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>static collection, is forwarded by the property CustomProperties.</remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Used to determine eager fetch prefetch path elemenst in the static factory methods</summary>
		/// <returns>Prefetchpath for eager loading.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDetails
		{
			// The relation comes from GetRelationsForField by name, so this string must match the
			// case label there exactly.
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodCrewAllowanceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowanceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary>Used to determine eager fetch prefetch path elemenst in the static factory methods</summary>
		/// <returns>Prefetchpath for eager loading.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodTimeSheetPayscales
		{
			get { return new PrefetchPathElement2(new EntityCollection<PrlPeriodTimeSheetPayscaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodTimeSheetPayscaleEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodTimeSheetPayscales")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetPayscaleEntity, 0, null, null, null, null, "PrlPeriodTimeSheetPayscales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary>Used to determine eager fetch prefetch path elemenst in the static factory methods</summary>
		/// <returns>Prefetchpath for eager loading.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary>Used to determine eager fetch prefetch path elemenst in the static factory methods</summary>
		/// <returns>Prefetchpath for eager loading.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlExportTemplateTracking
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlExportTemplateTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("PrlExportTemplateTracking")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity, 0, null, null, null, null, "PrlExportTemplateTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary>Used to determine eager fetch prefetch path elemenst in the static factory methods</summary>
		/// <returns>Prefetchpath for eager loading.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Is always empty, not in use for code and is not visible for designer usage. Use CustomProperties to get the hashtable with
		/// name-value pairs populated</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return PrlPeriodTimeSheetEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>static collection, is forwarded by the property CustomProperties. The set of properties returns always the set of properties of this actual type of this instance, not the 
		/// base type.</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity.</summary>
		/// <remarks>Is always empty, not in use for code and is not visible for designer usage. Use FieldsCustomProperties to get the hashtable 
		/// with name-value pairs populated per field</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return PrlPeriodTimeSheetEntity.FieldsCustomProperties;}
		}
		#endregion



		#region Class Property Declarations
		/// <summary> The value for the CrwId property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.CrwId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.CrwId, value); }
		}

		/// <summary> The value for the PalIdStatus property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PalIdStatus
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PalIdStatus, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PalIdStatus, value); }
		}

		/// <summary> The value for the PpcId property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PpcId
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PpcId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PpcId, value); }
		}

		/// <summary> The value for the PtkId property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PtkId
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtkId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtkId, value); }
		}

		/// <summary> The value for the PtsActingPeriodDate property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PtsActingPeriodDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsActingPeriodDate, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsActingPeriodDate, value); }
		}

		/// <summary> The value for the PtsCancelled property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PtsCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsCancelled, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsCancelled, value); }
		}

		/// <summary> The value for the PtsComments property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PtsComments
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsComments, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsComments, value); }
		}

		/// <summary> The value for the PtsCreatedBy property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PtsCreatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsCreatedBy, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsCreatedBy, value); }
		}

		/// <summary> The value for the PtsCreatedOn property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.DateTime PtsCreatedOn
		{
			// Set on the first save by SetAuditFields unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsCreatedOn, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsCreatedOn, value); }
		}

		/// <summary> The value for the PtsCrewName property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PtsCrewName
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsCrewName, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsCrewName, value); }
		}

		/// <summary> The value for the PtsDay1 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay1
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay1, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay1, value); }
		}

		/// <summary> The value for the PtsDay10 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay10
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay10, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay10, value); }
		}

		/// <summary> The value for the PtsDay11 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay11
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay11, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay11, value); }
		}

		/// <summary> The value for the PtsDay12 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay12
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay12, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay12, value); }
		}

		/// <summary> The value for the PtsDay13 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay13
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay13, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay13, value); }
		}

		/// <summary> The value for the PtsDay14 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay14
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay14, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay14, value); }
		}

		/// <summary> The value for the PtsDay15 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay15
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay15, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay15, value); }
		}

		/// <summary> The value for the PtsDay16 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay16
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay16, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay16, value); }
		}

		/// <summary> The value for the PtsDay17 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay17
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay17, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay17, value); }
		}

		/// <summary> The value for the PtsDay18 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay18
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay18, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay18, value); }
		}

		/// <summary> The value for the PtsDay19 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay19
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay19, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay19, value); }
		}

		/// <summary> The value for the PtsDay2 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay2
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay2, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay2, value); }
		}

		/// <summary> The value for the PtsDay20 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay20
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay20, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay20, value); }
		}

		/// <summary> The value for the PtsDay21 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay21
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay21, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay21, value); }
		}

		/// <summary> The value for the PtsDay22 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay22
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay22, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay22, value); }
		}

		/// <summary> The value for the PtsDay23 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay23
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay23, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay23, value); }
		}

		/// <summary> The value for the PtsDay24 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay24
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay24, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay24, value); }
		}

		/// <summary> The value for the PtsDay25 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay25
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay25, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay25, value); }
		}

		/// <summary> The value for the PtsDay26 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay26
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay26, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay26, value); }
		}

		/// <summary> The value for the PtsDay27 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay27
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay27, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay27, value); }
		}

		/// <summary> The value for the PtsDay28 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay28
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay28, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay28, value); }
		}

		/// <summary> The value for the PtsDay29 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay29
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay29, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay29, value); }
		}

		/// <summary> The value for the PtsDay3 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay3
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay3, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay3, value); }
		}

		/// <summary> The value for the PtsDay30 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay30
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay30, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay30, value); }
		}

		/// <summary> The value for the PtsDay31 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay31
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay31, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay31, value); }
		}

		/// <summary> The value for the PtsDay4 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay4
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay4, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay4, value); }
		}

		/// <summary> The value for the PtsDay5 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay5
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay5, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay5, value); }
		}

		/// <summary> The value for the PtsDay6 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay6
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay6, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay6, value); }
		}

		/// <summary> The value for the PtsDay7 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay7
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay7, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay7, value); }
		}

		/// <summary> The value for the PtsDay8 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay8
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay8, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay8, value); }
		}

		/// <summary> The value for the PtsDay9 property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PtsDay9
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay9, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsDay9, value); }
		}

		/// <summary> The value for the PtsId property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PtsId
		{
			// Null on a new entity until the caller sets it or key generation on save fills it.
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsId, value); }
		}

		/// <summary> The value for the PtsIsLeaver property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PtsIsLeaver
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsIsLeaver, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsIsLeaver, value); }
		}

		/// <summary> The value for the PtsRankDescription property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PtsRankDescription
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsRankDescription, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsRankDescription, value); }
		}

		/// <summary> The value for the PtsStationArrivedDate property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> PtsStationArrivedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsStationArrivedDate, false); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsStationArrivedDate, value); }
		}

		/// <summary> The value for the PtsUpdatedBy property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String PtsUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsUpdatedBy, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsUpdatedBy, value); }
		}

		/// <summary> The value for the PtsUpdatedOn property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.DateTime PtsUpdatedOn
		{
			// Overwritten on every save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)PrlPeriodTimeSheetFieldIndex.PtsUpdatedOn, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.PtsUpdatedOn, value); }
		}

		/// <summary> The value for the RnkId property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.RnkId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.RnkId, value); }
		}

		/// <summary> The value for the Rowguid property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPeriodTimeSheetFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.Rowguid, value); }
		}

		/// <summary> The value for the SetId property of the Entity PrlPeriodTimeSheet<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)PrlPeriodTimeSheetFieldIndex.SetId, true); }
			set	{ SetValue((int)PrlPeriodTimeSheetFieldIndex.SetId, value); }
		}


		/// <summary> Represents the navigator which is mapped onto the association 'PrlPeriodTimeSheet.PRLPeriodCrewAllowanceDetails - PRLPeriodCrewAllowanceDetail.PrlPeriodTimeSheet (1:n)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLPeriodCrewAllowanceDetailEntity))]
		public virtual EntityCollection<PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetails
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<PRLPeriodCrewAllowanceDetailEntity, PRLPeriodCrewAllowanceDetailEntityFactory>("PrlPeriodTimeSheet", true, false, ref _pRLPeriodCrewAllowanceDetails);	}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'PrlPeriodTimeSheet.PrlPeriodTimeSheetPayscales - PrlPeriodTimeSheetPayscale.PrlPeriodTimeSheet (1:n)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlPeriodTimeSheetPayscaleEntity))]
		public virtual EntityCollection<PrlPeriodTimeSheetPayscaleEntity> PrlPeriodTimeSheetPayscales
		{
			get { return GetOrCreateEntityCollection<PrlPeriodTimeSheetPayscaleEntity, PrlPeriodTimeSheetPayscaleEntityFactory>("PrlPeriodTimeSheet", true, false, ref _prlPeriodTimeSheetPayscales);	}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PrlPeriodTimeSheet.CrewServiceDetail - CrewServiceDetail.PrlPeriodTimeSheets (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				// During deserialization the sync is set up directly. The normal navigator path
				// would also signal the related entity, whose state may not be restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					// Outside deserialization the base class keeps both ends of the association
					// consistent, including the PrlPeriodTimeSheets collection on the parent.
					SetSingleRelatedEntityNavigator(value, "PrlPeriodTimeSheets", "CrewServiceDetail", _crewServiceDetail, true); 
				}
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'PrlPeriodTimeSheet.PrlExportTemplateTracking - PrlExportTemplateTracking.PrlPeriodTimeSheets (m:1)'</summary>
		[Browsable(false)]
		public virtual PrlExportTemplateTrackingEntity PrlExportTemplateTracking
		{
			get { return _prlExportTemplateTracking; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPrlExportTemplateTracking(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPeriodTimeSheets", "PrlExportTemplateTracking", _prlExportTemplateTracking, true); 
				}
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'PrlPeriodTimeSheet.PRLPeriodTranHeader - PRLPeriodTranHeader.PrlPeriodTimeSheets (m:1)'</summary>
		[Browsable(false)]
		public virtual PRLPeriodTranHeaderEntity PRLPeriodTranHeader
		{
			get { return _pRLPeriodTranHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLPeriodTranHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPeriodTimeSheets", "PRLPeriodTranHeader", _pRLPeriodTranHeader, true); 
				}
			}
		}



		/// <summary> Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity has no supertype or subtypes, so there is no inheritance mapping.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if this entity is a sub type of another entity (so the entity is in a hierarchy and has a super type).</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> The entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity; }
		}



		#endregion

#region Custom Entity code
	
		#region Constructors
	
		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		#endregion //Constructors

		#region Validation

		#region IsValid Property
		/// <summary>
		/// Event occurs when the validation state changes.
		/// </summary>
		public event EventHandler ValidationChanged;
	
		/// <summary>
		/// Sets and gets whether the entity is Valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{
				// The event fires only on a real change of state, so repeated validations with the
				// same outcome stay silent.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		#endregion IsValid Property

	
		/// <summary>
		/// Validates the entity by running its validation rules and recording an error per failing field.
		/// </summary>
		/// <returns>True if the entity is valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Rules are keyed by field name, and that key is the field the error is attached to.
			foreach(var item in _validationRules)
			{
				// An empty or null string means the rule passed. Any other text becomes that
				// field's error message.
				var result = item.Value();
				if(!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					// The property change is raised so data-bound controls pick up the new field
					// error.
					OnPropertyChanged(item.Key);
				}
			}

			// The result reflects every recorded field error, including ones set earlier through
			// SetRelatedEntityFieldError, not only the errors the rules produced in this pass.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		#endregion Validation

		#region Auditing
		/// <summary>
		/// Fields are matched by name suffix, not by index, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field to end with one of these
		/// suffixes opts it in.
		/// </summary>
		private void SetAuditFields()
			{
			// The user service is resolved from the service locator on each save. With no locator
			// configured, or no registration, the save fails here before validation runs.
			IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach(string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new, so later saves keep the
				// original creator and time. Updated fields are stamped on every save, including
				// the first.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
				{
						// A null user id leaves the existing CreatedBy value in place rather than
						// clearing it.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC, so values depend on the
						// machine's time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}

				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps the previous UpdatedBy value.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// Identifies whether auto auditing of the entity should be by passed or not. By default, this should be set to false which will
		/// force updating created by, created date, updated by and updated date automatically. Should wish to by pass this
		/// feature, it will then be set to true.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion Auditing

		#region OnSave

		/// <summary>
		/// Method that is called before the the entity is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
	{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller owns the four audit fields. Whatever they
			// hold is saved unchanged.
			if (!ByPassAutoAuditing)
			{
			SetAuditFields();
		}

			// Validation runs after the audit stamp, so rules see the final created and updated
			// values. A failure throws before any key is generated, so a rejected new row keeps a
			// null key.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				// Each field error goes on its own line under the fixed heading. The entity is
				// passed to the exception so the caller can read DataErrorInfoErrorsPerField from
				// it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                            Environment.NewLine + errors.ToString(), this);
			}
			
			// A key is generated only for a new entity with exactly one string key field that is
			// still null. Composite keys, non-string keys and keys set by the caller are left as
			// they are.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. If it does not, the key stays null and the save goes ahead
							// without a generated value.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGenerator.GeneratePrimaryKey(this);
								// The generated value is written to the key field before the
								// insert runs.
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}

						}
					}
				}
			}
		}
		#endregion OnSave

		/// <summary>
		/// Explicitly set a field error to the expandoobject errors collection "DataErrorInfoErrorsPerField"
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error on this entity's field, so it counts toward the next ValidateThis
			// and blocks a save.
			SetEntityFieldError(fieldname, result, false);

			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Names of related entities
		/// </summary>
		public static class MemberNames
		{
			///<summary>CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			///<summary>PrlExportTemplateTracking</summary>
			public static readonly string PrlExportTemplateTracking = "PrlExportTemplateTracking";
			///<summary>PRLPeriodTranHeader</summary>
			public static readonly string PRLPeriodTranHeader = "PRLPeriodTranHeader";
			///<summary>PRLPeriodCrewAllowanceDetails</summary>
			public static readonly string PRLPeriodCrewAllowanceDetails = "PRLPeriodCrewAllowanceDetails";
			///<summary>PrlPeriodTimeSheetPayscales</summary>
			public static readonly string PrlPeriodTimeSheetPayscales = "PrlPeriodTimeSheetPayscales";
		}

#endregion
}
}
