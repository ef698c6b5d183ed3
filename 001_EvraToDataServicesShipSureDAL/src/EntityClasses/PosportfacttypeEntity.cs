using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Posportfacttype'.<br/><br/></summary>
	[Serializable]
	public class PosportfacttypeEntity : CommonEntityBase
	{
		private EntityCollection<PosporteventEntity> _posportevents;
		private EntityCollection<POSSeaPassageExtraInfoEntity> _pOSSeaPassageExtraInfos;
		private ClassificationControlActivityEntity _classificationControlActivity;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Static ctor for setting up custom property hashtables. Is executed before the first instance of this entity class or a derived /// class is constructed.
		/// </summary>
		static PosportfacttypeEntity()
		{
			// This runs once per AppDomain before any instance exists, so the custom property
			// tables are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PosportfacttypeEntity():base("PosportfacttypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosportfacttypeEntity(IEntityFields2 fields):base("PosportfacttypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosportfacttypeEntity</param>
		public PosportfacttypeEntity(IValidator validator):base("PosportfacttypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="ppfId">PK value for Posportfacttype which data should be fetched into this Posportfacttype object</param>
		public PosportfacttypeEntity(System.String ppfId):base("PosportfacttypeEntity")
		{
			InitClassEmpty(null, null);
			// Assigning the key only marks which record to fetch. No data is loaded by this
			// constructor.
			this.PpfId = ppfId;
		}

		/// <summary> CTor</summary>
		/// <param name="ppfId">PK value for Posportfacttype which data should be fetched into this Posportfacttype object</param>
		/// <param name="validator">The custom validator object for this PosportfacttypeEntity</param>
		public PosportfacttypeEntity(System.String ppfId, IValidator validator):base("PosportfacttypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PpfId = ppfId;
		}

		/// <summary>Constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosportfacttypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_posportevents = (EntityCollection<PosporteventEntity>)info.GetValue("_posportevents", typeof(EntityCollection<PosporteventEntity>));
				_pOSSeaPassageExtraInfos = (EntityCollection<POSSeaPassageExtraInfoEntity>)info.GetValue("_pOSSeaPassageExtraInfos", typeof(EntityCollection<POSSeaPassageExtraInfoEntity>));
				_classificationControlActivity = (ClassificationControlActivityEntity)info.GetValue("_classificationControlActivity", typeof(ClassificationControlActivityEntity));
				// The AfterSave handler is re-attached because event subscriptions are not
				// serialized.
				if(_classificationControlActivity!=null)
				{
					_classificationControlActivity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by data binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)entity);
					break;
				case "POSSeaPassageExtraInfos":
					this.POSSeaPassageExtraInfos.Add((POSSeaPassageExtraInfoEntity)entity);
					break;
				case "ClassificationControlActivity":
					this.ClassificationControlActivity = (ClassificationControlActivityEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relations of the entity, based on the name of the field which represents the relation in this entity.</summary>
		/// <returns>Relations for the field</returns>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be returned. Can't be null.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of an entity, based on the name of the field which represents the relation (static).</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be returned. Can't be null</param>
		/// <returns>Relations for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Posportevents":
					toReturn.Add(PosportfacttypeEntity.Relations.PosporteventEntityUsingPpfId);
					break;
				case "POSSeaPassageExtraInfos":
					toReturn.Add(PosportfacttypeEntity.Relations.POSSeaPassageExtraInfoEntityUsingPpfId);
					break;
				case "ClassificationControlActivity":
					toReturn.Add(PosportfacttypeEntity.Relations.ClassificationControlActivityEntityUsingPpfId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Check for referenial constraints in 1:1 or 1:n related entity collections</summary>
		/// <param name="propertyName">Name of the property in this entity being filled via DeSerialization</param>
		/// <returns>true is 1 or more referential constraints are violated, otherwise false</returns>
		/// <remarks>Called from the deserialization constructor of the entity</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfViolations = 0;
			switch(propertyName)
			{
				// No one-way relations are checked for this entity, so the result comes only from
				// the base check.
				case "":
					break;
				default:
					break;
			}
			return (numberOfViolations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Hook in place to allow the deserialization of an entity to re-set the needed build in settings for a related entity property.</summary>
		/// <param name="relatedEntity">Entity which forms the value of the Related Entity Property which is indicated by the passed Name</param>
		/// <param name="fieldName">Name of the field for which the Related Entity has been specified</param>
		/// <remarks>Is called when during deserialization a related entity property has to be resolved</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Posportevents":
					this.Posportevents.Add((PosporteventEntity)relatedEntity);
					break;
				case "POSSeaPassageExtraInfos":
					this.POSSeaPassageExtraInfos.Add((POSSeaPassageExtraInfoEntity)relatedEntity);
					break;
				case "ClassificationControlActivity":
					this.SetupSyncClassificationControlActivity(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity for the field name specified. For example for fieldname 'Customer' it will set property 'Customer' to null.</summary>
		/// <param name="relatedEntity">Related entity to unset, when removal of the related entity is called</param>
		/// <param name="fieldName">Name of the field which connection has to be removed and of which the related entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">When the referential integrity is 1:1, should the related entity's opposite field be unset as well (if any)</param>
		/// <remarks>Used by Add and Remove Entity methods </remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Posportevents":
					base.PerformRelatedEntityRemoval(this.Posportevents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSSeaPassageExtraInfos":
					base.PerformRelatedEntityRemoval(this.POSSeaPassageExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ClassificationControlActivity":
					this.DesetupSyncClassificationControlActivity(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entities this entity references or depends on in a dependency relationship.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the 1:1 related entity is reported as one this entity depends on, so it is
			// saved before this one in a recursive save.
			if(_classificationControlActivity!=null)
			{
				toReturn.Add(_classificationControlActivity);
			}

			return toReturn;
		}
						
		/// <summary> Gets a list of all entities and entity collections this entity references or depends on in a dependency relationship.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}		


		/// <summary>Gets a list of all entity collections where the related entities are related to this entity with a relation of type 1:n.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Posportevents);
			toReturn.Add(this.POSSeaPassageExtraInfos);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null so they do not travel with the serialized entity.
				info.AddValue("_posportevents", ((_posportevents!=null) && (_posportevents.Count>0) && !this.MarkedForDeletion)?_posportevents:null);
				info.AddValue("_pOSSeaPassageExtraInfos", ((_pOSSeaPassageExtraInfos!=null) && (_pOSSeaPassageExtraInfos.Count>0) && !this.MarkedForDeletion)?_pOSSeaPassageExtraInfos:null);
				info.AddValue("_classificationControlActivity", (!this.MarkedForDeletion?_classificationControlActivity:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosportfacttypeRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object to get the related entities of this entity of type PosporteventEntity over the 1:n relation they have, using the relation between the fields: Posportfacttype.PpfId - Posportevent.PpfId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the current PpfId. On a new entity whose key is not yet
			// generated, that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PpfId, null, ComparisonOperator.Equal, this.PpfId));
	
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPosportevents
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;			
		}

		/// <summary>Gets the IRelationPredicateBucket object to get the related entities of this entity of type POSSeaPassageExtraInfoEntity over the 1:n relation they have, using the relation between the fields: Posportfacttype.PpfId - POSSeaPassageExtraInfo.PpfId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPOSSeaPassageExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(POSSeaPassageExtraInfoFields.PpfId, null, ComparisonOperator.Equal, this.PpfId));
	
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPOSSeaPassageExtraInfos
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;			
		}

		/// <summary>Gets the IRelationPredicateBucket object to get the related entity of this entity of type ClassificationControlActivityEntity over the 1:1 relation they have, using the relation between the fields: Posportfacttype.PpfId - ClassificationControlActivity.PpfId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoClassificationControlActivity()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ClassificationControlActivityFields.PpfId, null, ComparisonOperator.Equal, this.PpfId));
	
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoClassificationControlActivity
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;			
		}
		
		/// <summary>Creates and returns a new IEntityFactory2 instance which is capable of creating new entities of the same type as this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosportfacttypeEntityFactory));
		}
		
		#region Class Member Methods
		/// <summary>Adds the member collections to the collection queue (m:n support).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue:
			// Posportevents first, then POSSeaPassageExtraInfos.
			collectionsQueue.Enqueue(this._posportevents);
			collectionsQueue.Enqueue(this._pOSSeaPassageExtraInfos);
		}
		
		/// <summary>Gets the member collections from the collection queue (m:n support).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_posportevents = (EntityCollection<PosporteventEntity>)collectionsQueue.Dequeue();
			_pOSSeaPassageExtraInfos = (EntityCollection<POSSeaPassageExtraInfoEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections.</summary>
		/// <returns>true if the entity has populated member collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even if it holds no
			// entities.
			toReturn |= (_posportevents != null);
			toReturn |= (_pOSSeaPassageExtraInfos != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue together with the needed entity collections (m:n support).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag consumed from requiredQueue belongs to the collection at the same
			// position. A false flag queues null, so that collection is not created.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<POSSeaPassageExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSSeaPassageExtraInfoEntityFactory))) : null);
		}

		/// <summary>Collects all related data, which are the related entities or collections, and returns them in a dictionary</summary>
		/// <returns>Dictionary with the related entities or collections. Keys are the names of the related public members holding the data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Posportevents", _posportevents);
			toReturn.Add("POSSeaPassageExtraInfos", _pOSSeaPassageExtraInfos);
			toReturn.Add("ClassificationControlActivity", _classificationControlActivity);
            // __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty property table, so a lookup by a mapped field name
			// finds a table instead of failing. Adding a mapped field means adding its name here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfApplicableForRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfCheckForIncompleteEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfFt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfIsConsumptionEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfIsIceEntryEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfIsPortCall", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfIsRequiredForCorrection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfIsSeaPassage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfLD", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfSpecial", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		#region Custom Methods
		/// <summary>Desets the sync logic for member _classificationControlActivity</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncClassificationControlActivity(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing the PpfId field index resets that key field when the link is removed.
			base.PerformDesetupSyncRelatedEntity( _classificationControlActivity, new PropertyChangedEventHandler( OnClassificationControlActivityPropertyChanged ), "ClassificationControlActivity", StaticPosportfacttypeRelations.ClassificationControlActivityEntityUsingPpfIdStatic, false, signalRelatedEntity, "Posportfacttype", false, new int[] { (int)PosportfacttypeFieldIndex.PpfId });
			_classificationControlActivity = null;
		}
		
		/// <summary>Sets up the sync logic for member _classificationControlActivity</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncClassificationControlActivity(IEntityCore relatedEntity)
		{
			// This guard stops a recursive loop when both sides of the 1:1 link call each other to
			// set up the link.
			if(_classificationControlActivity==relatedEntity)
			{
				return;
			}
			// The old related entity is unlinked and told to drop its reference before the new one
			// is stored, so the 1:1 link is never held by two entities at once.
			DesetupSyncClassificationControlActivity(true, true);
			_classificationControlActivity = (ClassificationControlActivityEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _classificationControlActivity, new PropertyChangedEventHandler( OnClassificationControlActivityPropertyChanged ), "ClassificationControlActivity", StaticPosportfacttypeRelations.ClassificationControlActivityEntityUsingPpfIdStatic, false, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are used to synchronize references in the entity graph after a property has changed</summary>
		/// <param name="sender">the source of the event</param>
		/// <param name="e">eventparameters</param>
		private void OnClassificationControlActivityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is synchronized, so changes on it never update
			// this entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosportfacttypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary> Initializes the member datamembers of this entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END		
			OnInitClassMembersComplete();
		}
		#endregion
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosportfacttypeRelations Relations
		{
			// A new relations object is built on each access, so callers should not rely on
			// reference equality between results.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PosportfacttypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Returns prefetch path elements so developers can easily specify a related graph of entities which have to be fetched as well.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportevents
		{
			// The relation is taken from index zero of GetRelationsForField, so the field name
			// must match a case there or indexing the empty collection throws.
			get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<PosporteventEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportfacttypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevents", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)));}
		}
		
		/// <summary> Returns prefetch path elements so developers can easily specify a related graph of entities which have to be fetched as well.</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSSeaPassageExtraInfos
		{
			get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<POSSeaPassageExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(POSSeaPassageExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("POSSeaPassageExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportfacttypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaPassageExtraInfoEntity, 0, null, null, null, null, "POSSeaPassageExtraInfos", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)));}
		}
		
		/// <summary> Returns prefetch path elements so developers can easily specify a related graph of entities which have to be fetched as well.</summary>
		public static IPrefetchPathElement2 PrefetchPathClassificationControlActivity
		{
			get { return ((IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ClassificationControlActivityEntityFactory))), (IEntityRelation)GetRelationsForField("ClassificationControlActivity")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportfacttypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClassificationControlActivityEntity, 0, null, null, null, null, "ClassificationControlActivity", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne)));}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PosportfacttypeEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable with name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable with name-value pairs.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PosportfacttypeEntity.FieldsCustomProperties;}
		}

		/// <summary> The PpfApplicableForRob property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_applicable_for_rob".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual Nullable<System.Boolean> PpfApplicableForRob
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosportfacttypeFieldIndex.PpfApplicableForRob, false);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfApplicableForRob, value);}
		}

		/// <summary> The PpfCheckForIncompleteEvent property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_check_for_incomplete_event".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual Nullable<System.Boolean> PpfCheckForIncompleteEvent
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosportfacttypeFieldIndex.PpfCheckForIncompleteEvent, false);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfCheckForIncompleteEvent, value);}
		}

		/// <summary> The PpfDate property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_date".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual Nullable<System.Byte> PpfDate
		{
			get { return (Nullable<System.Byte>)GetValue((int)PosportfacttypeFieldIndex.PpfDate, false);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfDate, value);}
		}

		/// <summary> The PpfDescription property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual System.String PpfDescription
		{
			get { return (System.String)GetValue((int)PosportfacttypeFieldIndex.PpfDescription, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfDescription, value);}
		}

		/// <summary> The PpfFt property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_ft".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual System.String PpfFt
		{
			get { return (System.String)GetValue((int)PosportfacttypeFieldIndex.PpfFt, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfFt, value);}
		}

		/// <summary> The PpfId property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Not nullable, PK, not identity, not generated.<br/></remarks>
		public virtual System.String PpfId
		{
			get { return (System.String)GetValue((int)PosportfacttypeFieldIndex.PpfId, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfId, value);}
		}

		/// <summary> The PpfIsConsumptionEvent property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_is_consumption_event".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Not nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual System.Boolean PpfIsConsumptionEvent
		{
			get { return (System.Boolean)GetValue((int)PosportfacttypeFieldIndex.PpfIsConsumptionEvent, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfIsConsumptionEvent, value);}
		}

		/// <summary> The PpfIsIceEntryEvent property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_is_ice_entry_event".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual Nullable<System.Boolean> PpfIsIceEntryEvent
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosportfacttypeFieldIndex.PpfIsIceEntryEvent, false);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfIsIceEntryEvent, value);}
		}

		/// <summary> The PpfIsPortCall property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_is_port_call".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual Nullable<System.Boolean> PpfIsPortCall
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosportfacttypeFieldIndex.PpfIsPortCall, false);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfIsPortCall, value);}
		}

		/// <summary> The PpfIsRequiredForCorrection property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_is_required_for_correction".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual Nullable<System.Boolean> PpfIsRequiredForCorrection
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosportfacttypeFieldIndex.PpfIsRequiredForCorrection, false);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfIsRequiredForCorrection, value);}
		}

		/// <summary> The PpfIsSeaPassage property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_is_sea_passage".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual Nullable<System.Boolean> PpfIsSeaPassage
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PosportfacttypeFieldIndex.PpfIsSeaPassage, false);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfIsSeaPassage, value);}
		}

		/// <summary> The PpfLD property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_ld".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual System.String PpfLD
		{
			get { return (System.String)GetValue((int)PosportfacttypeFieldIndex.PpfLD, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfLD, value);}
		}

		/// <summary> The PpfName property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual System.String PpfName
		{
			get { return (System.String)GetValue((int)PosportfacttypeFieldIndex.PpfName, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfName, value);}
		}

		/// <summary> The PpfParentId property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_parent_Id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual System.String PpfParentId
		{
			get { return (System.String)GetValue((int)PosportfacttypeFieldIndex.PpfParentId, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfParentId, value);}
		}

		/// <summary> The PpfSpecial property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_special".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual System.String PpfSpecial
		{
			get { return (System.String)GetValue((int)PosportfacttypeFieldIndex.PpfSpecial, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfSpecial, value);}
		}

		/// <summary> The PpfUpdatedBy property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_updated_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual System.String PpfUpdatedBy
		{
			get { return (System.String)GetValue((int)PosportfacttypeFieldIndex.PpfUpdatedBy, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfUpdatedBy, value);}
		}

		/// <summary> The PpfUpdatedOn property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."ppf_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Nullable, not PK, not identity, not generated.<br/></remarks>
		public virtual Nullable<System.DateTime> PpfUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosportfacttypeFieldIndex.PpfUpdatedOn, false);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.PpfUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity Posportfacttype<br/><br/></summary>
		/// <remarks>Mapped on  table field: "posportfacttype"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): Generate on insert, this value is a guid, not identity, generated.<br/>Description: DEFAULT NEWID()</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosportfacttypeFieldIndex.Rowguid, true);}
			set	{ SetValue((int)PosportfacttypeFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PosporteventEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EntityCollection<PosporteventEntity> Posportevents
		{
			// The collection is created empty on first access, so this getter never returns null.
			// It is not filled until it is fetched.
			get { return GetOrCreateEntityCollection<PosporteventEntity, PosporteventEntityFactory>("Posportfacttype", true, false, ref _posportevents); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'POSSeaPassageExtraInfoEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(POSSeaPassageExtraInfoEntity))]
		public virtual EntityCollection<POSSeaPassageExtraInfoEntity> POSSeaPassageExtraInfos
		{
			get { return GetOrCreateEntityCollection<POSSeaPassageExtraInfoEntity, POSSeaPassageExtraInfoEntityFactory>("Posportfacttype", true, false, ref _pOSSeaPassageExtraInfos); }
		}

		/// <summary> Gets / sets related entity of type 'ClassificationControlActivityEntity' which has a 1:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual ClassificationControlActivityEntity ClassificationControlActivity
		{
			get
			{
				return _classificationControlActivity;
			}
			set
			{
				// During deserialization the reverse link is restored through the framework call,
				// not through SetRelatedEntity on the value, so the graph is not re-signalled
				// while it is being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncClassificationControlActivity(value);
					CallSetRelatedEntityDuringDeserialization(value, "Posportfacttype");
				}
				else
				{
					if(value==null)
					{
						// The change notification is raised only when a link actually existed, so
						// clearing an already-empty link raises no event.
						bool raisePropertyChanged = (_classificationControlActivity != null);
						DesetupSyncClassificationControlActivity(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("ClassificationControlActivity");
						}
					}
					else
					{
						// Assigning the same instance again is a no-op. A different instance first
						// points its own Posportfacttype back at this entity, then replaces the
						// old link.
						if(_classificationControlActivity != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Posportfacttype");
							SetupSyncClassificationControlActivity(value);
						}
					}
				}
			}
		}
								
		/// <summary>Gets the type of the hierarchy this entity is in. If this entity is in an inheritance hierarchy, the hierarchy is returned as well, otherwise None is returned.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Determines if this entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity, as a number. Mainly required by the designer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportfacttypeEntity; } }

		#endregion
		
		#region Custom Entity Code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		
		#region Validation
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when <see cref="IsValidEntity"/> changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// A new entity starts as invalid until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Gets a value indicating whether the entity passed validation.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// validation run.
				if (_isValid != value)
				{
					_isValid = value;

					// Raise the event
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates this entity using the registered validation rules.
		/// </summary>
		/// <returns>Returns true if the entity is correct and valid</returns>
		public bool ValidateThis()
		{
			// invoke the rules...
			foreach (var kv in _validationRules)
			{
				string r = kv.Value.Invoke();
				if (!string.IsNullOrEmpty(r))
				{
					// fail...
					this.SetEntityFieldError(kv.Key, r, false);
					OnPropertyChanged(kv.Key);
				}
			}

			// check 
			this.IsValidEntity = (base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0);

			return this.IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Sets any auditing fields if they exist
		/// </summary>
		private void SetAuditFields()
		{
			// The context service is resolved from the global service locator on every save, so a
			// service locator must be configured before any entity is saved.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix. For this entity only PpfUpdatedBy and
			// PpfUpdatedOn match. No field here ends in CreatedBy or CreatedOn, so the IsNew
			// branches change nothing for this type.
			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew && fieldname.EndsWith("CreatedBy"))
				{
					// The current user is looked up again on every matching field. A null UserId
					// leaves the existing value in place instead of clearing it.
					if (contextService.GetCurrentUser().UserId!=null)
					{ 
						this.Fields[fieldname].CurrentValue = contextService.GetCurrentUser().UserId; 
					}
				}

				if (this.IsNew && fieldname.EndsWith("CreatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
				 
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId!=null)
					{ 
						this.Fields[fieldname].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					// DateTime.Now records local server time, not UTC.
					this.Fields[fieldname].CurrentValue = DateTime.Now; 
				}
			}
		}

		/// <summary>
		/// Indicates whether the entity will perform any automatic auditing when saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region OnBeforeEntitySave
		/// <summary>
		/// Called when before the entity has been saved to the database
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{ 
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so any rule that reads
			// PpfUpdatedBy or PpfUpdatedOn sees the values about to be written, not the old ones.
			if (!this.ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in base.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kv.Value);
					}
				}

				// Save is aborted here, after audit stamping but before key generation, so a
				// rejected new entity never gets a generated primary key. The message joins every
				// per-field error, each on its own line.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity whose single primary key is a string that
			// is still null. An existing key, including an empty string, is left untouched, and a
			// composite key is never generated here.
			if(this.IsNew)
			{
				if ((this.PrimaryKeyFields.Count == 1))
				{
					var pkField = this.PrimaryKeyFields[0];
					// only for single value primary keys which aren't set and are strings...
					if (pkField.DataType== typeof(string) && pkField.CurrentValue == null)
					{
						var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides whether this entity uses the standard identifier
						// format. If it says no, a null PpfId reaches the database unchanged,
						// although the column is not nullable.
						if (pkGenerator.IsEvraToStandardIdentifier(this))
						{
							string keyValue = pkGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = keyValue;
						}
					}
				}
			}
		}
		#endregion


		#region Helper Functions
		/// <summary>
		/// Set a custom error message against a entity field.
		/// </summary>
		/// <param name="fieldname">Field name</param>
		/// <param name="result">Details about the error</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike the rule loop, this records the error directly, so it makes the next
			// ValidateThis call fail until the error is cleared.
			this.SetEntityFieldError(fieldname, result, false);

			// raise property changed event...
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>
		/// These constants must match the related-member names used in the switch statements and in
		/// GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Posportevents = "Posportevents";
			public static readonly string POSSeaPassageExtraInfos = "POSSeaPassageExtraInfos";
			public static readonly string ClassificationControlActivity = "ClassificationControlActivity";
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
