///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwOBPeriodHeader'.<br/><br/></summary>
	[Serializable]
	public class CrwOBPeriodHeaderEntity : CommonEntityBase
	{
		private EntityCollection<CRWOBAccountHeaderEntity>	_cRWOBAccountHeaders;
		private CRWOBAttributeLookupEntity _cRWOBAttributeLookup;
		private CRWOBAttributeLookupEntity _crwobattributeLookup_;
		private VesselEntity _vessel;
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CRWOBAttributeLookup</summary>
			public static readonly string CRWOBAttributeLookup = "CRWOBAttributeLookup";
			/// <summary>Member name CrwobattributeLookup_</summary>
			public static readonly string CrwobattributeLookup_ = "CrwobattributeLookup_";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CRWOBAccountHeaders</summary>
			public static readonly string CRWOBAccountHeaders = "CRWOBAccountHeaders";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrwOBPeriodHeaderEntity()
		{ 
			// This runs once per type, before any instance exists, so the static property tables
			// are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrwOBPeriodHeaderEntity():base("CrwOBPeriodHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwOBPeriodHeaderEntity(IEntityFields2 fields):base("CrwOBPeriodHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwOBPeriodHeaderEntity</param>
		public CrwOBPeriodHeaderEntity(IValidator validator):base("CrwOBPeriodHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="ophId">PK value for CrwOBPeriodHeader which data should be fetched into this CrwOBPeriodHeader object</param>
		public CrwOBPeriodHeaderEntity(System.String ophId):base("CrwOBPeriodHeaderEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. This constructor does not fetch the row; the adapter has
			// to fetch it using this key.
			this.OphId = ophId;
		}

		/// <summary> CTor</summary>
		/// <param name="ophId">PK value for CrwOBPeriodHeader which data should be fetched into this CrwOBPeriodHeader object</param>
		/// <param name="validator">The custom validator object for this CrwOBPeriodHeaderEntity</param>
		public CrwOBPeriodHeaderEntity(System.String ophId, IValidator validator):base("CrwOBPeriodHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.OphId = ophId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwOBPeriodHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not read here, which matches
			// GetObjectData writing them only when the mode is not Fast. The two must use the same
			// condition, or the stream's names will not be found.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cRWOBAccountHeaders = (EntityCollection<CRWOBAccountHeaderEntity>)info.GetValue("_cRWOBAccountHeaders", typeof(EntityCollection<CRWOBAccountHeaderEntity>));
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)info.GetValue("_cRWOBAttributeLookup", typeof(CRWOBAttributeLookupEntity));
				if(_cRWOBAttributeLookup!=null)
				{
					// The AfterSave handlers are hooked up again by hand because event
					// subscriptions are not carried through serialization.
					_cRWOBAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwobattributeLookup_ = (CRWOBAttributeLookupEntity)info.GetValue("_crwobattributeLookup_", typeof(CRWOBAttributeLookupEntity));
				if(_crwobattributeLookup_!=null)
				{
					_crwobattributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fix-up runs only after all related members are restored, so it can see the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		/// <summary>Performs the desync setup when a member of a field of a related entity have been changed, it will re-set the related entity properties for fields in this entity. </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing one of the foreign key fields directly detaches the related entity object
			// that no longer matches it. The FK value just set is kept (resetFKFields is false),
			// and the related side is told to drop this entity.
			switch((CrwOBPeriodHeaderFieldIndex)fieldIndex)
			{
				case CrwOBPeriodHeaderFieldIndex.OblIdEarningStatus:
					DesetupSyncCrwobattributeLookup_(true, false);
					break;
				case CrwOBPeriodHeaderFieldIndex.OblIdStatus:
					DesetupSyncCRWOBAttributeLookup(true, false);
					break;
				case CrwOBPeriodHeaderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary> Sets a related entity property. The property name specified will be matched with a property in this entity which points to the related entity.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWOBAttributeLookup":
					this.CRWOBAttributeLookup = (CRWOBAttributeLookupEntity)entity;
					break;
				case "CrwobattributeLookup_":
					this.CrwobattributeLookup_ = (CRWOBAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CRWOBAccountHeaders":
					// Prefetch results are added to the existing collection, one entity at a time,
					// rather than replacing it.
					this.CRWOBAccountHeaders.Add((CRWOBAccountHeaderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations which are embedded in the predicate expression specified. Used by Queryspec conversion logic to convert
		/// the predicate expression embedded in the bucket into the proper query construct.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations which are embedded in the predicate expression specified. Used by Queryspec conversion logic to convert
		/// the predicate expression embedded in the bucket into the proper query construct.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each known name gives exactly one relation, and the prefetch paths depend on that
			// when they take element [0]. An unknown name returns an empty collection, which would
			// make [0] fail.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					toReturn.Add(Relations.CRWOBAttributeLookupEntityUsingOblIdStatus);
					break;
				case "CrwobattributeLookup_":
					toReturn.Add(Relations.CRWOBAttributeLookupEntityUsingOblIdEarningStatus);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CRWOBAccountHeaders":
					toReturn.Add(Relations.CRWOBAccountHeaderEntityUsingOphId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if for the field / related entity field / relationship mapping the related fields map the properties handled by the related entity which
		/// hold the fields. This method doesn't do any recursive calls</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a one-to-one / many-to-one related entity property,
		/// the reference to the fk field of the related entity will be updated as well.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity property to set (or: name of the field in the related entity to get)</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					SetupSyncCRWOBAttributeLookup(relatedEntity);
					break;
				case "CrwobattributeLookup_":
					SetupSyncCrwobattributeLookup_(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CRWOBAccountHeaders":
					this.CRWOBAccountHeaders.Add((CRWOBAccountHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is recognized as a one-to-one / many-to-one related entity property,
		/// the reference to the fk field of the related entity will be updated as well.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity property to unset (or: name of the field in the related entity to get)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting clears the matching FK field but does not call back to the related entity.
			// The related entity is the side that started the removal.
			switch(fieldName)
			{
				case "CRWOBAttributeLookup":
					DesetupSyncCRWOBAttributeLookup(false, true);
					break;
				case "CrwobattributeLookup_":
					DesetupSyncCrwobattributeLookup_(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CRWOBAccountHeaders":
					base.PerformRelatedEntityRemoval(this.CRWOBAccountHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this entity which depend on this entity.</summary>
		/// <returns>A list with the depending related entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because no related entity depends on this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities related to this entity which this entity depends on.</summary>
		/// <returns>A list with entity instances which are related to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The lookups and the vessel are the entities this one depends on, so they are
			// persisted before it. No entity depends on this one here.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_cRWOBAttributeLookup!=null)
			{
				toReturn.Add(_cRWOBAttributeLookup);
			}
			if(_crwobattributeLookup_!=null)
			{
				toReturn.Add(_crwobattributeLookup_);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections which are directly and indirectly related to this entity.</summary>
		/// <returns>A list with entity collections which are related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWOBAccountHeaders);
			return toReturn;
		}


		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty account header collection is written as null. After deserialization it
				// is rebuilt on first access through the CRWOBAccountHeaders getter.
				info.AddValue("_cRWOBAccountHeaders", ((_cRWOBAccountHeaders!=null) && (_cRWOBAccountHeaders.Count>0) && !this.MarkedForDeletion)?_cRWOBAccountHeaders:null);
				// An entity marked for deletion is serialized without its related entities, so
				// they do not travel with it.
				info.AddValue("_cRWOBAttributeLookup", (!this.MarkedForDeletion?_cRWOBAttributeLookup:null));
				info.AddValue("_crwobattributeLookup_", (!this.MarkedForDeletion?_crwobattributeLookup_:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary>Returns the list of all (directly and indirectly) related entities of this entity including any available RelationType instances. </summary>
		/// <returns>List with available relations, which are all possible relations this type has at runtime, including instances of RelationType. Is a multi-dimensional List, each member of the first level
		/// is a possible relation for this entity (e.g. MyEntity for MyRelatedEntity). Each member contains all fields of this entity which are related to RelatedEntity with their relation type (e.g. M:1).</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwOBPeriodHeaderRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CRWOBAccountHeader' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When OphId is null, the predicate compares against null, and the bucket matches no
			// rows as an equality test.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAccountHeaderFields.OphId, null, ComparisonOperator.Equal, this.OphId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAttributeLookup' to this entity via OblIdStatus.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This bucket follows OblIdStatus. The earning-status bucket below uses the same
			// lookup key field but reads OblIdEarningStatus.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWOBAttributeLookup' to this entity via OblIdEarningStatus.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobattributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAttributeLookupFields.OblId, null, ComparisonOperator.Equal, this.OblIdEarningStatus));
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
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwOBPeriodHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The add, get and create queue methods must enqueue and dequeue the same collections
			// in the same order, base first. Otherwise a collection is restored into the wrong
			// member.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._cRWOBAccountHeaders);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._cRWOBAccountHeaders = (EntityCollection<CRWOBAccountHeaderEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated.
			toReturn |=(this._cRWOBAccountHeaders != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued for each collection. If the flag is false, null is queued and
			// the collection stays unallocated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountHeaderEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CRWOBAttributeLookup", _cRWOBAttributeLookup);
			toReturn.Add("CrwobattributeLookup_", _crwobattributeLookup_);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CRWOBAccountHeaders", _cRWOBAccountHeaders);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field is given an empty custom-property table. Lookups by these field names
			// find a table, even though it holds no entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdEarningStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OblIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OphCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OphCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OphFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OphToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OphUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OphUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion
		/// <summary>Removes the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// "CrwOBPeriodHeaders" is the name of the reverse navigator on the lookup for the
			// OblIdStatus relation. The earning-status relation uses "CrwObperiodHeaders_"
			// instead. Both point at the same entity type, so swapping these names would link the
			// entity through the wrong field.
			base.PerformDesetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", StaticCrwOBPeriodHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdStatusStatic, true, signalRelatedEntity, "CrwOBPeriodHeaders", resetFKFields, new int[] { (int)CrwOBPeriodHeaderFieldIndex.OblIdStatus } );
			_cRWOBAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _cRWOBAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, signalling it and resetting the FK, and only then attaches the new one.
			if(_cRWOBAttributeLookup!=relatedEntity)
			{		
				DesetupSyncCRWOBAttributeLookup(true, true);
				_cRWOBAttributeLookup = (CRWOBAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cRWOBAttributeLookup, new PropertyChangedEventHandler( OnCRWOBAttributeLookupPropertyChanged ), "CRWOBAttributeLookup", StaticCrwOBPeriodHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdStatusStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property changed events of related entity CRWOBAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnCRWOBAttributeLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crwobattributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwobattributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the second relation to CRWOBAttributeLookupEntity, driven by
			// OblIdEarningStatus. Its reverse navigator is "CrwObperiodHeaders_", not
			// "CrwOBPeriodHeaders".
			base.PerformDesetupSyncRelatedEntity( _crwobattributeLookup_, new PropertyChangedEventHandler( OnCrwobattributeLookup_PropertyChanged ), "CrwobattributeLookup_", StaticCrwOBPeriodHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdEarningStatusStatic, true, signalRelatedEntity, "CrwObperiodHeaders_", resetFKFields, new int[] { (int)CrwOBPeriodHeaderFieldIndex.OblIdEarningStatus } );
			_crwobattributeLookup_ = null;
		}
	
		/// <summary>setups the sync logic for member _crwobattributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwobattributeLookup_(IEntityCore relatedEntity)
		{
			if(_crwobattributeLookup_!=relatedEntity)
			{		
				DesetupSyncCrwobattributeLookup_(true, true);
				_crwobattributeLookup_ = (CRWOBAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwobattributeLookup_, new PropertyChangedEventHandler( OnCrwobattributeLookup_PropertyChanged ), "CrwobattributeLookup_", StaticCrwOBPeriodHeaderRelations.CRWOBAttributeLookupEntityUsingOblIdEarningStatusStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property changed events of related entity CrwobattributeLookup_</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnCrwobattributeLookup_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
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
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrwOBPeriodHeaderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrwOBPeriodHeaders", resetFKFields, new int[] { (int)CrwOBPeriodHeaderFieldIndex.VesId } );
			_vessel = null;
		}
	
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrwOBPeriodHeaderRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property changed events of related entity Vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnVesselPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwOBPeriodHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Otherwise a fresh set is created, which marks
			// the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrwOBPeriodHeaderRelations Relations
		{
			// A new relations object is built on every access. Cache it in a local when several
			// relations are needed.
			get	{ return new CrwOBPeriodHeaderRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAccountHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountHeaders
		{
			// Account headers are one-to-many and are filled into a typed collection. The other
			// three paths are many-to-one.
			get	{ return new PrefetchPathElement2( new EntityCollection<CRWOBAccountHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAccountHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountHeaderEntity, 0, null, null, null, null, "CRWOBAccountHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("CRWOBAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CRWOBAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAttributeLookup' for this entity via OblIdEarningStatus.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwobattributeLookup_
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("CrwobattributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAttributeLookupEntity, 0, null, null, null, null, "CrwobattributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		protected override bool LLBLGenProIsSubType {  get { return false;} }
		
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwOBPeriodHeaderEntity; } 
		}
	
		#region Custom Entity code

		/// <summary>Gets the custom properties hashtable per fieldname for the entity type with the name specified. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets all field custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields per fieldname of this entity. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Member's CoyId. </summary>
		public virtual System.String CoyId
		{
			// The true flag matters for the non-nullable getters, such as the DateTime and Guid
			// fields. Without it, casting a null field to a value type would throw.
			get { return (System.String)GetValue((int)CrwOBPeriodHeaderFieldIndex.CoyId, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.CoyId, value); }
		}
		/// <summary>Member's OblIdEarningStatus. </summary>
		public virtual System.String OblIdEarningStatus
		{
			get { return (System.String)GetValue((int)CrwOBPeriodHeaderFieldIndex.OblIdEarningStatus, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OblIdEarningStatus, value); }
		}
		/// <summary>Member's OblIdStatus. </summary>
		public virtual System.String OblIdStatus
		{
			get { return (System.String)GetValue((int)CrwOBPeriodHeaderFieldIndex.OblIdStatus, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OblIdStatus, value); }
		}
		/// <summary>Member's OphCreatedBy. </summary>
		public virtual System.String OphCreatedBy
		{
			get { return (System.String)GetValue((int)CrwOBPeriodHeaderFieldIndex.OphCreatedBy, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OphCreatedBy, value); }
		}
		/// <summary>Member's OphCreatedOn. </summary>
		public virtual System.DateTime OphCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwOBPeriodHeaderFieldIndex.OphCreatedOn, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OphCreatedOn, value); }
		}
		/// <summary>Member's OphFromDate. </summary>
		public virtual Nullable<System.DateTime> OphFromDate
		{
			// The from and to dates pass false, so an unset date reads as null rather than as a
			// default value.
			get { return (Nullable<System.DateTime>)GetValue((int)CrwOBPeriodHeaderFieldIndex.OphFromDate, false); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OphFromDate, value); }
		}
		/// <summary>Member's OphId. </summary>
		public virtual System.String OphId
		{
			get { return (System.String)GetValue((int)CrwOBPeriodHeaderFieldIndex.OphId, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OphId, value); }
		}
		/// <summary>Member's OphToDate. </summary>
		public virtual Nullable<System.DateTime> OphToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrwOBPeriodHeaderFieldIndex.OphToDate, false); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OphToDate, value); }
		}
		/// <summary>Member's OphUpdatedBy. </summary>
		public virtual System.String OphUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwOBPeriodHeaderFieldIndex.OphUpdatedBy, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OphUpdatedBy, value); }
		}
		/// <summary>Member's OphUpdatedOn. </summary>
		public virtual System.DateTime OphUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrwOBPeriodHeaderFieldIndex.OphUpdatedOn, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.OphUpdatedOn, value); }
		}
		/// <summary>Member's Rowguid. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrwOBPeriodHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.Rowguid, value); }
		}
		/// <summary>Member's VesId. </summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrwOBPeriodHeaderFieldIndex.VesId, true); }
			set	{ SetValue((int)CrwOBPeriodHeaderFieldIndex.VesId, value); }
		}
	
		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAccountHeaderEntity' which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
		[TypeContainedAttribute(typeof(CRWOBAccountHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAccountHeaderEntity> CRWOBAccountHeaders
		{
			// The collection is created on first read, so this getter never returns null. Before a
			// fetch the collection is empty.
			get { return GetOrCreateEntityCollection<CRWOBAccountHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountHeaderEntityFactory>("CrwOBPeriodHeader", true, false, ref _cRWOBAccountHeaders); }
		}
		
		/// <summary> Gets / sets the related entity of type 'CRWOBAttributeLookupEntity' referenced through OblIdStatus.</summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CRWOBAttributeLookup
		{
			get { return _cRWOBAttributeLookup; }
			set
			{
				// During deserialization the link is set directly, without the navigator logic.
				// The related entity has already been restored with its own side of the link, so
				// that logic must not run again.
				if(IsDeserializing)
				{
					SetupSyncCRWOBAttributeLookup(value);
				}
				else
				{
					// Outside deserialization, assigning through the navigator keeps the
					// OblIdStatus FK and the lookup's reverse collection in step with this
					// reference.
					SetSingleRelatedEntityNavigator(value, "CrwOBPeriodHeaders", "CRWOBAttributeLookup", _cRWOBAttributeLookup, true);
				}
			}
		}
	
		/// <summary> Gets / sets the related entity of type 'CRWOBAttributeLookupEntity' referenced through OblIdEarningStatus.</summary>
		[Browsable(false)]
		public virtual CRWOBAttributeLookupEntity CrwobattributeLookup_
		{
			get { return _crwobattributeLookup_; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrwobattributeLookup_(value);
				}
				else
				{
					// This setter keeps OblIdEarningStatus in step with the second lookup
					// reference.
					SetSingleRelatedEntityNavigator(value, "CrwObperiodHeaders_", "CrwobattributeLookup_", _crwobattributeLookup_, true);
				}
			}
		}
	
		/// <summary> Gets / sets the related entity of type 'VesselEntity' referenced through VesId.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwOBPeriodHeaders", "Vessel", _vessel, true);
				}
			}
		}
	


		#endregion

		#region Included Code
		
		#region Entity events

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Occurs when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>Gets / sets the Valid property. 
		/// When the value changes, the event ValidationChanged will be raised.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// ValidationChanged is raised only when the value actually changes. Repeated
				// validations with the same outcome raise no event.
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

		/// <summary>Validate this object by running the registered validation rules. 
		/// Each failing rule sets an error on its field and raises a property change for it.
		/// Returns true when the entity has no field errors.
		/// </summary>
		public bool ValidateThis()
		{
			// The rules dictionary starts empty and nothing in this class adds to it. With no
			// rules registered, the result depends only on errors that are already present.
			foreach ( KeyValuePair<string, Func<string>> rule in _validationRules )
			{
				// A rule reports failure by returning a non-empty string, which becomes the error
				// text. A null or empty return means the field passed.
				string result = rule.Value();

				if ( !String.IsNullOrEmpty(result) )
				{
					// -- set the error info
					SetEntityFieldError(rule.Key, result, false);

					// -- notify property is changed
					OnPropertyChanged(rule.Key);
				}
			}

			// return FALSE when there are error
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are matched by the suffix of the field name, not by field index. For this
		/// entity that means OphCreatedBy, OphCreatedOn, OphUpdatedBy and OphUpdatedOn. Any field
		/// added later whose name ends with one of these suffixes is stamped as well.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. Saving
			// therefore fails if no locator has been configured or no IContextUserService is
			// registered.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new, so later saves keep
				// the original creator and time. The Updated fields are written on every save, new
				// or not.
				if(this.IsNew){
					if(fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already holds instead of being cleared.
						if(contextUserService.GetCurrentUser().UserId != null){
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// The timestamps are local server time from DateTime.Now, not UTC.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null){
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// This flag is used by data servies to bypass the fields auto auditing (CreatedBy, UpdatedBy etc)
		/// This expectation for the LLBLGenPro temporarily when external caller needs to preset these fields which can't
		/// rely on external callers impersonation to set from user session. This could be use from various places
		/// like UI to kiosk and bulk import
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// The order here matters. Audit fields are stamped first, so any validation rule that
		/// reads them sees the final values. Validation then runs and throws before a key is
		/// generated, so an invalid new entity never takes a key from the generator.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is set, nothing here touches the CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn fields. The caller must fill them, or they are saved as they
			// are.
			if(!ByPassAutoAuditing){
				SetAuditFields();
			}

			// Do the IDataErrorInfo checking
			if (!ValidateThis())
			{
				// The message lists every field error, one per line, in whatever order the error
				// dictionary returns them. The exception also carries this entity.
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
        		
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine
					+ errors.ToString(), this);
			}

			// -- we are assume the model improved to support multi key fields other than just one
			if (IsNew)
			{								
				// The generated key is only filled in for a new entity whose key is a single
				// string field that is still null. Composite keys, non-string keys and keys the
				// caller has already set are left alone, and so is any entity the generator does
				// not report as a standard identifier.
				if (PrimaryKeyFields.Count == 1)
				{
					// is a string?
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// we need to set the Primary Key field
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string id = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}

			
		}

		
		/// <summary>
		/// An error set here stays in place, and it makes the next ValidateThis, and so the next
		/// save, fail for this entity.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// -- set the error info
			SetEntityFieldError(fieldname, result, false);

			// -- notify property is changed
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion
		
	}
}
