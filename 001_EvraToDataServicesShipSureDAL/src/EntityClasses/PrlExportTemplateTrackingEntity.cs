using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'PrlExportTemplateTracking'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PrlExportTemplateTrackingEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>	_prlPeriodTimeSheets;
		private PRLExportTemplateEntity	_pRLExportTemplate;
		private PRLPeriodEntity	_pRLPeriod;
		private VesselEntity	_vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static PrlExportTemplateTrackingEntity()
		{
			// The custom property tables are built once per AppDomain, before any instance exists.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public PrlExportTemplateTrackingEntity() : base("PrlExportTemplateTrackingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlExportTemplateTrackingEntity(IEntityFields2 fields) : base("PrlExportTemplateTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlExportTemplateTrackingEntity</param>
		public PrlExportTemplateTrackingEntity(IValidator validator) : base("PrlExportTemplateTrackingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ptkId">PK value for PrlExportTemplateTracking which data should be fetched into this PrlExportTemplateTracking object</param>
		public PrlExportTemplateTrackingEntity(System.String ptkId) : base("PrlExportTemplateTrackingEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization so the new instance carries the PK a later
			// fetch will use.
			this.PtkId = ptkId;
		}

		/// <summary> CTor</summary>
		/// <param name="ptkId">PK value for PrlExportTemplateTracking which data should be fetched into this PrlExportTemplateTracking object</param>
		/// <param name="validator">The custom validator object for this PrlExportTemplateTrackingEntity</param>
		public PrlExportTemplateTrackingEntity(System.String ptkId, IValidator validator) : base("PrlExportTemplateTrackingEntity")
		{
			InitClassEmpty(validator, null);
			// The key is assigned after initialization so the new instance carries the PK a later
			// fetch will use.
			this.PtkId = ptkId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlExportTemplateTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// After deserialization the rule dictionary starts out empty.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related entities are not stored in the
			// SerializationInfo. They travel through the member collection queue methods below
			// instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._prlPeriodTimeSheets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>)info.GetValue("_prlPeriodTimeSheets", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>));
				this._pRLExportTemplate = (PRLExportTemplateEntity)info.GetValue("_pRLExportTemplate", typeof(PRLExportTemplateEntity));
				// AfterSave handlers are hooked up again on each deserialized related entity,
				// because event subscriptions are not carried through serialization.
				if(this._pRLExportTemplate!=null)
				{
					this._pRLExportTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLPeriod = (PRLPeriodEntity)info.GetValue("_pRLPeriod", typeof(PRLPeriodEntity));
				if(this._pRLPeriod!=null)
				{
					this._pRLPeriod.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after all related members have been restored, so the framework
				// fix-up sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field value has been changed. The sync is performed using the navigator identified with
		/// the passed fieldIndex</summary>
		/// <param name="fieldIndex">FieldIndex of the FK field which value is being changed and which related entity has to be desynced</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field value changes, the related object is detached and the other side is
			// signalled. The FK fields are not reset, because they already hold the new value.
			switch((PrlExportTemplateTrackingFieldIndex)fieldIndex)
			{
				case PrlExportTemplateTrackingFieldIndex.PayId:
					DesetupSyncPRLPeriod(true, false);
					break;
				case PrlExportTemplateTrackingFieldIndex.PdtId:
					DesetupSyncPRLExportTemplate(true, false);
					break;
				case PrlExportTemplateTrackingFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLExportTemplate":
					this.PRLExportTemplate = (PRLExportTemplateEntity)entity;
					break;
				case "PRLPeriod":
					this.PRLPeriod = (PRLPeriodEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "PrlPeriodTimeSheets":
					// Prefetch adds to the collection rather than replacing it, so each fetched
					// time sheet is appended.
					this.PrlPeriodTimeSheets.Add((PrlPeriodTimeSheetEntity)entity);
					break;
				default:
					// Custom property name!
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has. This method is internal and should not be used. See GetAllRelations for public version </summary>
		/// <param name="fieldName">Field used on this entity</param>
		/// <returns>A RelationCollection with the relations this entity has.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName); 
		}

		/// <summary>Gets the relation objects which represent the relation the field name specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapping onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection. The prefetch getters index it with
			// [0], so they depend on these exact names.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PRLExportTemplate":
					toReturn.Add(Relations.PRLExportTemplateEntityUsingPdtId);
					break;
				case "PRLPeriod":
					toReturn.Add(Relations.PRLPeriodEntityUsingPayId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "PrlPeriodTimeSheets":
					toReturn.Add(Relations.PrlPeriodTimeSheetEntityUsingPtkId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether this entity has one-way relations for the property specified.</summary>
		/// <param name="propertyName">name of the property to check. If null, the check is performed for the entity as a whole</param>
		/// <returns>true if one-way relations were found, otherwise the result of the base check</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the counter stays 0 and the result
			// always comes from the base class.
			int toReturn = 0;
			switch (propertyName)
			{
				case null:
					return (toReturn>0)||base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLExportTemplate":
					SetupSyncPRLExportTemplate(relatedEntity);
					break;
				case "PRLPeriod":
					SetupSyncPRLPeriod(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PrlPeriodTimeSheets":
					this.PrlPeriodTimeSheets.Add((PrlPeriodTimeSheetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLExportTemplate":
					// When the related side triggers the removal, it is not signalled back, which
					// avoids a loop. The FK field is reset instead.
					DesetupSyncPRLExportTemplate(false, true);
					break;
				case "PRLPeriod":
					DesetupSyncPRLPeriod(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PrlPeriodTimeSheets":
					base.PerformRelatedEntityRemoval(this.PrlPeriodTimeSheets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities this entity references. This method is internal and should not be used (it's public to be available in other complex types). <br/><br/>
		/// Is only filled when the 'follow' route has been followed (or this route is implicitly defined). <br/><br/>
		/// This method doesn't affect the fields of this Entity nor its contents. Entities returned are either of a supertype / subtype related with this
		/// entity's type or 1:1 related to this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// There are no 1:1 or supertype relations here, so nothing is returned.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entities this entity is referenced by. This method is internal and should not be used (it's public to be available in other complex types). <br/><br/>
		/// Is only filled when the 'follow' route has been followed (or this route is implicitly defined). <br/><br/>
		/// This method doesn't effect the fields of this Entity nor its contents. Entities returned are either of a supertype / subtype related with this
		/// entity's type or 1:1 related to this entity. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the m:1 targets whose keys feed this entity's FK fields. Unset navigators
			// are skipped, so the list holds between 0 and 3 items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pRLExportTemplate!=null)
			{
				toReturn.Add(_pRLExportTemplate);
			}
			if(_pRLPeriod!=null)
			{
				toReturn.Add(_pRLPeriod);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		/// <summary>Gets a collection of all entities which are Member of this entity (how ever they are related). Might return entities which have been fetched already, so after a call to fetch.
		/// This method is apihiding, and internal and shouldn't be used, but isn't made private so it will be available to complex types.</summary>
		/// <returns>collection with member entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The collection getter is used rather than the field, so the collection is created on
			// demand.
			toReturn.Add(this.PrlPeriodTimeSheets);
			return toReturn;
		}

		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null time sheet collection is written as null, and so is everything
				// when the entity is marked for deletion. That keeps related data out of the
				// stream for deleted entities.
				info.AddValue("_prlPeriodTimeSheets", ((this._prlPeriodTimeSheets!=null) && (this._prlPeriodTimeSheets.Count>0) && !this.MarkedForDeletion) ? this._prlPeriodTimeSheets : null);
				info.AddValue("_pRLExportTemplate", (!this.MarkedForDeletion?_pRLExportTemplate:null));
				info.AddValue("_pRLPeriod", (!this.MarkedForDeletion?_pRLPeriod:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is written in both modes, after the related members.
			base.GetObjectData(info, context);
		}

		/// <summary> Returns the list of all relations of this Entity. The list is priority ordered, where the last relation in the list is the first relation which has to be
		/// processed, and so on. Relation PrlExportTemplateTracking can have a dependency on relation PRLExportTemplate, the same relation can also have a dependency on PrlExportTemplateTracking.</summary>
		/// <returns>IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlExportTemplateTrackingRelations().GetAllRelations();
		}
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PrlPeriodTimeSheet' to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which contains all logic to fetch the entity related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodTimeSheets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// Time sheets are matched on this entity's PtkId. A null PtkId yields a null
			// comparison value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodTimeSheetFields.PtkId, null, ComparisonOperator.Equal, this.PtkId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PRLExportTemplate' to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which contains all logic to fetch the entity related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLExportTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// The template is matched on this entity's PdtId FK value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLExportTemplateFields.PdtId, null, ComparisonOperator.Equal, this.PdtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PRLPeriod' to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which contains all logic to fetch the entity related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// The period is matched on this entity's PayId FK value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which contains all logic to fetch the entity related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// The vessel is matched on this entity's VesId FK value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlExportTemplateTrackingEntityFactory));
		}
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of enqueue and dequeue has to mirror the base class and the other queue
			// methods exactly. Base items come first, then the time sheet collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._prlPeriodTimeSheets);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._prlPeriodTimeSheets = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>)collectionsQueue.Dequeue();
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// The collection counts as populated once it exists, even when it holds no items.
			toReturn |= this._prlPeriodTimeSheets != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection. When it is false, the slot
			// holds null rather than an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodTimeSheetEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with related data, with as key the name of the member in which the data is to be filled and as value the related entity or collection which is to be filled. </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null navigators are still added, so the dictionary always has these four keys.
			toReturn.Add("PRLExportTemplate", (object)this._pRLExportTemplate);
			toReturn.Add("PRLPeriod", (object)this._pRLPeriod);
			toReturn.Add("Vessel", (object)this._vessel);
			toReturn.Add("PrlPeriodTimeSheets", (object)this._prlPeriodTimeSheets);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which is called from the static CTor to setup the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the field names used
			// by the framework.
			_fieldsCustomProperties.Add("PalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkApprovedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkErrorMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkExportedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkExportedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkExportTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkImportedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkImportedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkIsAllowPartDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkIsExportSuccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtkVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _pRLExportTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLExportTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pRLExportTemplate, new PropertyChangedEventHandler(OnPRLExportTemplatePropertyChanged), "PRLExportTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlExportTemplateTrackingRelations.PRLExportTemplateEntityUsingPdtIdStatic, true, signalRelatedEntity, "PrlExportTemplateTrackings", resetFKFields, new int[] { (int)PrlExportTemplateTrackingFieldIndex.PdtId } );
			// The field is cleared after the framework call, because that call needs the old
			// instance to unhook its handler.
			this._pRLExportTemplate = null;
		}

		/// <summary>setups the sync logic for member _pRLExportTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLExportTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, which resets the FK, and then attaches the new one.
			if(_pRLExportTemplate!=relatedEntity)
			{
				DesetupSyncPRLExportTemplate(true, true);
				// A null relatedEntity leaves the navigator empty after the detach.
				_pRLExportTemplate = (PRLExportTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pRLExportTemplate, new PropertyChangedEventHandler(OnPRLExportTemplatePropertyChanged), "PRLExportTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlExportTemplateTrackingRelations.PRLExportTemplateEntityUsingPdtIdStatic, true, new string[] { });
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLExportTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START PRLExportTemplatePropertyChanged
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLPeriod</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pRLPeriod, new PropertyChangedEventHandler(OnPRLPeriodPropertyChanged), "PRLPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlExportTemplateTrackingRelations.PRLPeriodEntityUsingPayIdStatic, true, signalRelatedEntity, "PrlExportTemplateTrackings", resetFKFields, new int[] { (int)PrlExportTemplateTrackingFieldIndex.PayId } );
			this._pRLPeriod = null;
		}

		/// <summary>setups the sync logic for member _pRLPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriod(IEntityCore relatedEntity)
		{
			if(_pRLPeriod!=relatedEntity)
			{
				DesetupSyncPRLPeriod(true, true);
				_pRLPeriod = (PRLPeriodEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pRLPeriod, new PropertyChangedEventHandler(OnPRLPeriodPropertyChanged), "PRLPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlExportTemplateTrackingRelations.PRLPeriodEntityUsingPayIdStatic, true, new string[] { });
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPRLPeriodPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START PRLPeriodPropertyChanged
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlExportTemplateTrackingRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PrlExportTemplateTrackings", resetFKFields, new int[] { (int)PrlExportTemplateTrackingFieldIndex.VesId } );
			this._vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlExportTemplateTrackingRelations.VesselEntityUsingVesIdStatic, true, new string[] { });
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START VesselPropertyChanged
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlExportTemplateTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh field set is created from the entity's
			// definition.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Class members are initialized only after Fields and Validator are assigned, because
			// dependency injection and the completion hook may use them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END		
		
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlExportTemplateTrackingRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlExportTemplateTrackingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPeriodTimeSheet' for this entity.</summary>
		/// <returns> Prefetch path element, containing the member name of the entity to prefetch and the entity collection object to prefetch in to.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodTimeSheets
		{
			// The element expects one-to-many, and it reads the relation from
			// GetRelationsForField, so the name string must stay in step with that method.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodTimeSheetEntityFactory))),
						GetRelationsForField("PrlPeriodTimeSheets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, 0, null, null, null, null, "PrlPeriodTimeSheets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PRLExportTemplate' for this entity.</summary>
		/// <returns> Prefetch path element, containing the member name of the entity to prefetch and the entity collection object to prefetch in to.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLExportTemplate
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLExportTemplateEntityFactory))),
						GetRelationsForField("PRLExportTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLExportTemplateEntity, 0, null, null, null, null, "PRLExportTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PRLPeriod' for this entity.</summary>
		/// <returns> Prefetch path element, containing the member name of the entity to prefetch and the entity collection object to prefetch in to.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriod
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodEntityFactory))),
						GetRelationsForField("PRLPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "PRLPeriod", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel' for this entity.</summary>
		/// <returns> Prefetch path element, containing the member name of the entity to prefetch and the entity collection object to prefetch in to.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),
						GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrlExportTemplateTrackingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Name is the key.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value
		/// pairs. Name is the key.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrlExportTemplateTrackingEntity.FieldsCustomProperties;}
		}

		/// <summary> The PalIdStatus property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PalIdStatus
		{
			// Reference types pass true for the default flag. Nullable value types such as
			// PtkApprovedOn pass false, so null comes back as null.
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PalIdStatus, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PalIdStatus, value); }
		}

		/// <summary> The PayId property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PayId, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PayId, value); }
		}

		/// <summary> The PdtId property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PdtId
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PdtId, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PdtId, value); }
		}

		/// <summary> The PtkApprovedBy property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkApprovedBy
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkApprovedBy, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkApprovedBy, value); }
		}

		/// <summary> The PtkApprovedOn property of the Entity PrlExportTemplateTracking</summary>
		public virtual Nullable<System.DateTime> PtkApprovedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkApprovedOn, false); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkApprovedOn, value); }
		}

		/// <summary> The PtkCancelled property of the Entity PrlExportTemplateTracking</summary>
		public virtual Nullable<System.Boolean> PtkCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkCancelled, false); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkCancelled, value); }
		}

		/// <summary> The PtkCreatedBy property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkCreatedBy
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkCreatedBy, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkCreatedBy, value); }
		}

		/// <summary> The PtkCreatedOn property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.DateTime PtkCreatedOn
		{
			// This value type is read with the default flag set, so an unset value comes back as
			// the type's default instead of failing the cast.
			get { return (System.DateTime)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkCreatedOn, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkCreatedOn, value); }
		}

		/// <summary> The PtkErrorMessage property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkErrorMessage
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkErrorMessage, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkErrorMessage, value); }
		}

		/// <summary> The PtkExportedBy property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkExportedBy
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkExportedBy, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkExportedBy, value); }
		}

		/// <summary> The PtkExportedOn property of the Entity PrlExportTemplateTracking</summary>
		public virtual Nullable<System.DateTime> PtkExportedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkExportedOn, false); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkExportedOn, value); }
		}

		/// <summary> The PtkExportTo property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkExportTo
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkExportTo, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkExportTo, value); }
		}

		/// <summary> The PtkId property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkId
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkId, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkId, value); }
		}

		/// <summary> The PtkImportedBy property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkImportedBy
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkImportedBy, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkImportedBy, value); }
		}

		/// <summary> The PtkImportedOn property of the Entity PrlExportTemplateTracking</summary>
		public virtual Nullable<System.DateTime> PtkImportedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkImportedOn, false); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkImportedOn, value); }
		}

		/// <summary> The PtkIsAllowPartDays property of the Entity PrlExportTemplateTracking</summary>
		public virtual Nullable<System.Boolean> PtkIsAllowPartDays
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkIsAllowPartDays, false); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkIsAllowPartDays, value); }
		}

		/// <summary> The PtkIsExportSuccess property of the Entity PrlExportTemplateTracking</summary>
		public virtual Nullable<System.Boolean> PtkIsExportSuccess
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkIsExportSuccess, false); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkIsExportSuccess, value); }
		}

		/// <summary> The PtkUpdatedBy property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkUpdatedBy, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkUpdatedBy, value); }
		}

		/// <summary> The PtkUpdatedOn property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.DateTime PtkUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkUpdatedOn, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkUpdatedOn, value); }
		}

		/// <summary> The PtkVersion property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String PtkVersion
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.PtkVersion, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.PtkVersion, value); }
		}

		/// <summary> The Rowguid property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.Guid Rowguid
		{
			// Same as PtkCreatedOn: an unset Guid reads as the default value rather than failing
			// the cast.
			get { return (System.Guid)GetValue((int)PrlExportTemplateTrackingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PrlExportTemplateTracking</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PrlExportTemplateTrackingFieldIndex.VesId, true); }
			set	{ SetValue((int)PrlExportTemplateTrackingFieldIndex.VesId, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PrlExportTemplateTracking.PrlPeriodTimeSheets (1:n)'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrlPeriodTimeSheetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodTimeSheetEntity> PrlPeriodTimeSheets
		{
			// The collection is created on first access and kept in _prlPeriodTimeSheets.
			get  { return GetOrCreateEntityCollection<PrlPeriodTimeSheetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodTimeSheetEntityFactory>("PrlExportTemplateTracking", true, false, ref _prlPeriodTimeSheets); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PrlExportTemplateTracking.PRLExportTemplate (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLExportTemplateEntity PRLExportTemplate
		{
			get { return _pRLExportTemplate; }
			// During deserialization the sync is set up directly, which bypasses the navigator
			// logic that would change FK fields or notify the other side.
			set { if(this.IsDeserializing) { SetupSyncPRLExportTemplate(value);} else { SetSingleRelatedEntityNavigator(value, "PrlExportTemplateTrackings", "PRLExportTemplate", _pRLExportTemplate, true); }}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'PrlExportTemplateTracking.PRLPeriod (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodEntity PRLPeriod
		{
			get { return _pRLPeriod; }
			// Same rule as for PRLExportTemplate: direct sync while deserializing, navigator logic
			// otherwise.
			set { if(this.IsDeserializing) { SetupSyncPRLPeriod(value);} else { SetSingleRelatedEntityNavigator(value, "PrlExportTemplateTrackings", "PRLPeriod", _pRLPeriod, true); }}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'PrlExportTemplateTracking.Vessel (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// Same rule as for PRLExportTemplate: direct sync while deserializing, navigator logic
			// otherwise.
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else { SetSingleRelatedEntityNavigator(value, "PrlExportTemplateTrackings", "Vessel", _vessel, true); }}
		}

		/// <summary>Returns the InheritanceHierarchyType enum value saying what kind of hierarchy this entity is in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>The EntityType enum value for this entity instance. </summary>
		/// <remarks>Is the same value as the protected int LLBLGenProEntityTypeValue, but it returns an enum instead of an int. Is used by convenience methods.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity; }
		}


		/// <summary> Method called from the constructor to initialize the value fields.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// ValidationChanged fires only when the validity flag actually flips, not on every
				// assignment.
				if(this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				// A rule passes when it returns null or an empty string. Any other text becomes
				// that field's error message, keyed by the rule's key as the field name.
				var errorResult = rule.Value();
				if (!string.IsNullOrEmpty(errorResult))
				{
					// setting this field's error
					this.SetEntityFieldError(rule.Key, errorResult, false);
					// update the UI DataErrorIndo
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on every field error currently recorded on the entity, not only on
			// those set in this call. Any error already present keeps the entity invalid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		void SetAuditFields()
		{
			// Request the user service to get current user
			var AuditService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by field index. Any field whose name ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so PtkCreatedBy and
			// PtkUpdatedOn here both match.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity. Later saves
				// keep the original creator and time.
				if (this.IsNew)
				{
					// When the current user has a null UserId, the existing CreatedBy value is
					// kept rather than overwritten with null.
					if (fieldName.EndsWith("CreatedBy"))
						if (AuditService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = AuditService.GetCurrentUser().UserId;

					// Timestamps use DateTime.Now, which is local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first, so on a new
				// entity CreatedOn and UpdatedOn get two separate DateTime.Now reads.
				if (fieldName.EndsWith("UpdatedBy"))
					if (AuditService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = AuditService.GetCurrentUser().UserId;

				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		//auto audit option - can be toggled in the child class
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// fields keep whatever the caller set.
			if (!this.ByPassAutoAuditing)
				this.SetAuditFields();

			// Validation runs after the audit stamping, so rules that look at the created or
			// updated fields see the values that will actually be saved.
			if (!ValidateThis())
			{
				StringBuilder validationMessage = new StringBuilder();
				// The per-field error dictionary can be null when nothing has ever been recorded.
				// In that case the exception carries only the heading.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> keyValue in this.DataErrorInfoErrorsPerField)
					{
						validationMessage.Append(Environment.NewLine);
						validationMessage.Append(keyValue.Value);
					}
				}
				// The save is aborted by throwing. The message has a fixed heading followed by
				// each recorded field error on its own line, so two failing fields give two lines
				// after the heading.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
											+ Environment.NewLine + validationMessage.ToString(), this);
			}

			// New-entity keys are filled in here only when the entity has exactly one primary key
			// field, that field is a string, and it is still null. Composite, non-string or
			// already-set keys are left untouched.
			if (this.IsNew)
			{
				// Only a single PK field is handled
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator PKGenerator
								 = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
								 <EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// A key is generated only when the generator accepts this entity. If
							// it does not, the key stays null and the database or framework
							// default applies.
							if (PKGenerator.IsEvraToStandardIdentifier(this))
							{
								string newPkID = PKGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPkID;
							}
							//If there is no match to our rules, we will let the system takes its defaults
						}
					}
				}
			}
		}

		#region "For Validation"
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without appending to an existing message, and a property
			// change is raised so bound UI refreshes. The error counts toward the next
			// ValidateThis result.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>
		/// These strings must match the navigator names used in the switch statements above.
		/// </summary>
		public static class MemberNames
		{ 
			// __LLBLGENPRO_USER_CODE_REGION_START MemberNamesClassBody
			public static readonly string PRLExportTemplate = "PRLExportTemplate";
			public static readonly string PRLPeriod = "PRLPeriod";
			public static readonly string Vessel = "Vessel";
			public static readonly string PrlPeriodTimeSheets = "PrlPeriodTimeSheets";
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START Code
// __LLBLGENPRO_USER_CODE_REGION_END
