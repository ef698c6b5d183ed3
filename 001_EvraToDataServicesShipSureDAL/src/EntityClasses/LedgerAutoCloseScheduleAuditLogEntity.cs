using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'LedgerAutoCloseScheduleAuditLog'.<br/><br/></summary>
	[Serializable]
	public class LedgerAutoCloseScheduleAuditLogEntity : CommonEntityBase
	{
		private LedgerAutoCloseScheduleEntity _ledgerAutoCloseSchedule;
		private LedgerAutoCloseScheduleAuditEventTypeEntity _ledgerAutoCloseScheduleAuditEventType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Validation
        private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name LedgerAutoCloseSchedule</summary>
			public static readonly string LedgerAutoCloseSchedule = "LedgerAutoCloseSchedule";
			/// <summary>Member name LedgerAutoCloseScheduleAuditEventType</summary>
			public static readonly string LedgerAutoCloseScheduleAuditEventType = "LedgerAutoCloseScheduleAuditEventType";
		}
		
		#region Class Constructors

		static LedgerAutoCloseScheduleAuditLogEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by every
			// instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleAuditLogEntity"/> class.</summary>
		public LedgerAutoCloseScheduleAuditLogEntity():base("LedgerAutoCloseScheduleAuditLogEntity")
		{
			// Passing null fields makes InitClassEmpty create a fresh field set.
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleAuditLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public LedgerAutoCloseScheduleAuditLogEntity(IEntityFields2 fields):base("LedgerAutoCloseScheduleAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleAuditLogEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this LedgerAutoCloseScheduleAuditLogEntity</param>
		public LedgerAutoCloseScheduleAuditLogEntity(IValidator validator):base("LedgerAutoCloseScheduleAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleAuditLogEntity"/> class.</summary>
		/// <param name="lcaId">PK value for LedgerAutoCloseScheduleAuditLog which data should be fetched into this LedgerAutoCloseScheduleAuditLog object</param>
		public LedgerAutoCloseScheduleAuditLogEntity(System.String lcaId):base("LedgerAutoCloseScheduleAuditLogEntity")
		{
			// The key is set after initialization, because InitClassEmpty replaces the fields and
			// would discard an earlier value. The entity still counts as new, so saving it inserts
			// rather than fetches.
			InitClassEmpty(null, null);
			this.LcaId = lcaId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleAuditLogEntity"/> class.</summary>
		/// <param name="lcaId">PK value for LedgerAutoCloseScheduleAuditLog which data should be fetched into this LedgerAutoCloseScheduleAuditLog object</param>
		/// <param name="validator">The custom validator object for this LedgerAutoCloseScheduleAuditLogEntity</param>
		public LedgerAutoCloseScheduleAuditLogEntity(System.String lcaId, IValidator validator):base("LedgerAutoCloseScheduleAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.LcaId = lcaId;
		}
		#endregion

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LedgerAutoCloseScheduleAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this constructor path, so the rules dictionary
			// is recreated here to avoid a null dictionary after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written and read only outside Fast optimization. Both sides
			// must use the same setting, or the names read here will not match what GetObjectData
			// wrote.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				_ledgerAutoCloseSchedule = (LedgerAutoCloseScheduleEntity)info.GetValue("_ledgerAutoCloseSchedule", typeof(LedgerAutoCloseScheduleEntity));
				if((_ledgerAutoCloseSchedule!=null))
				{
					// Re-attaches the after-save handler, since event subscriptions are not
					// serialized.
					_ledgerAutoCloseSchedule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ledgerAutoCloseScheduleAuditEventType = (LedgerAutoCloseScheduleAuditEventTypeEntity)info.GetValue("_ledgerAutoCloseScheduleAuditEventType", typeof(LedgerAutoCloseScheduleAuditEventTypeEntity));
				if((_ledgerAutoCloseScheduleAuditEventType!=null))
				{
					_ledgerAutoCloseScheduleAuditEventType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must come after the related entities are restored, so the fixup works on
				// the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This function should be called by a derived class when the derived class knows which exact FK field has been changed. This method will sync the two references which are connected through this FK field</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing an FK value directly breaks the link to any loaded related entity, which
			// would otherwise point to a different row. The FK value itself is kept (resetFKFields
			// false).
			switch((LedgerAutoCloseScheduleAuditLogFieldIndex)fieldIndex)
			{
				case LedgerAutoCloseScheduleAuditLogFieldIndex.LceId:
					DesetupSyncLedgerAutoCloseScheduleAuditEventType(true, false);
					break;
				case LedgerAutoCloseScheduleAuditLogFieldIndex.LcsId:
					DesetupSyncLedgerAutoCloseSchedule(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "LedgerAutoCloseSchedule":
					this.LedgerAutoCloseSchedule = (LedgerAutoCloseScheduleEntity)entity;
					break;
				case "LedgerAutoCloseScheduleAuditEventType":
					this.LedgerAutoCloseScheduleAuditEventType = (LedgerAutoCloseScheduleAuditEventTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for field, so for all FK fields.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the RelationCollection object with the relations for the field specified, if there are any.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the Relations collection for field, so for all FK fields.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the RelationCollection object with the relations for the field specified, if there are any.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "LedgerAutoCloseSchedule":
					// Both navigators are many-to-one, one relation each. The prefetch properties
					// take element [0], so each case must add exactly this one relation first.
					relations.Add(LedgerAutoCloseScheduleAuditLogEntity.Relations.LedgerAutoCloseScheduleEntityUsingLcsId);
					break;
				case "LedgerAutoCloseScheduleAuditEventType":
					relations.Add(LedgerAutoCloseScheduleAuditLogEntity.Relations.LedgerAutoCloseScheduleAuditEventTypeEntityUsingLceId);
					break;

				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationPerfetchPathElement
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relations;
		}
		
		/// <summary>Determines whether the related entity or entity field is of the entity type of this instance. If so, the relation is equal to 1:1 (or m:1).</summary>
		/// <returns>true if properties with types are equal, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturnFlags = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so the flag stays 0 and the base
					// class decides.
					return toReturnFlags > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. This method doesn't know in which property in this instance the related entity
		/// has to be set, and should therefor only be called by a method of a derived class which has this knowledge.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field which identifies the related entity object to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "LedgerAutoCloseSchedule":
					SetupSyncLedgerAutoCloseSchedule(relatedEntity);
					break;
				case "LedgerAutoCloseScheduleAuditEventType":
					SetupSyncLedgerAutoCloseScheduleAuditEventType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. This method doesn't know in which property in this instance the related entity
		/// has to be unset, and should therefor only be called by a method of a derived class which has this knowledge.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the field which identifies the related entity object to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will maintain the count on entities for the optional many-to-one relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "LedgerAutoCloseSchedule":
					DesetupSyncLedgerAutoCloseSchedule(false, true);
					break;
				case "LedgerAutoCloseScheduleAuditEventType":
					DesetupSyncLedgerAutoCloseScheduleAuditEventType(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities where this entity has a relation to. These entities called the depending object because their validity is depending on the 
		/// presence of this entity.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Gets a list of all entities where this entity has a relation to. These entities called the depending object because their validity is depending on the 
		/// presence of this entity.</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The schedule and the event type are returned as dependent entities only when they
			// are loaded. Unloaded ones are skipped.
			if(_ledgerAutoCloseSchedule!=null)
			{
				toReturn.Add(_ledgerAutoCloseSchedule);
			}
			if(_ledgerAutoCloseScheduleAuditEventType!=null)
			{
				toReturn.Add(_ledgerAutoCloseScheduleAuditEventType);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this instance. </summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes private data members only. Must be implemented in derived classes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This mirrors the deserialization constructor. The same names and the same
			// optimization check must be kept on both sides.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// An entity marked for deletion serializes without its related entities, so they
				// are not carried along with a row that is going away.
				info.AddValue("_ledgerAutoCloseSchedule", (!this.MarkedForDeletion?_ledgerAutoCloseSchedule:null));
				info.AddValue("_ledgerAutoCloseScheduleAuditEventType", (!this.MarkedForDeletion?_ledgerAutoCloseScheduleAuditEventType:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns a list of all relations of this entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new LedgerAutoCloseScheduleAuditLogRelations().GetAllRelations();
		}

		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the relation with the name specified.</summary>
		/// <returns></returns>
		/// <remarks>Obsolete version.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoLedgerAutoCloseSchedule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches the schedule by this row's LcsId. A null LcsId gives a predicate that
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LedgerAutoCloseScheduleFields.LcsId, null, ComparisonOperator.Equal, this.LcsId));
			return bucket;
		}
	
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the relation with the name specified.</summary>
		/// <returns></returns>
		/// <remarks>Obsolete version.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoLedgerAutoCloseScheduleAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches the event type by this row's LceId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LedgerAutoCloseScheduleAuditEventTypeFields.LceId, null, ComparisonOperator.Equal, this.LceId));
			return bucket;
		}
	
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <remarks>Is in base so derived classes can return custom factories</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleAuditLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by (is called by) FetchPrefetchedData, to add the collections which will get a prefetch path element. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue. Used by (is called by) FetchPrefetchedData, to get from the collections queue the filled collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Fills the queue with member entity collections which have to be set in this type in correct order</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data. An array of 2-tuples, containing EntityName-PropertyValue pairs.</summary>
		/// <returns>Array of KeyValuePairs with 'keys' (entityname and propertyvalue) pairs which represent related entities / properties set to this instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("LedgerAutoCloseSchedule", _ledgerAutoCloseSchedule);
			toReturn.Add("LedgerAutoCloseScheduleAuditEventType", _ledgerAutoCloseScheduleAuditEventType);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field has an entry, even though each dictionary is empty. Lookups by field
			// name therefore find a dictionary rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcaEventDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcaPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcaUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ledgerAutoCloseSchedule</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLedgerAutoCloseSchedule(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unhooks the property-changed handler and, when requested, clears LcsId before
			// the reference is dropped.
			base.PerformDesetupSyncRelatedEntity( _ledgerAutoCloseSchedule, new PropertyChangedEventHandler( OnLedgerAutoCloseSchedulePropertyChanged ), "LedgerAutoCloseSchedule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticLedgerAutoCloseScheduleAuditLogRelations.LedgerAutoCloseScheduleEntityUsingLcsIdStatic, true, signalRelatedEntity, "LedgerAutoCloseScheduleAuditLogs", resetFKFields, new int[] { (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcsId } );		
			_ledgerAutoCloseSchedule = null;
		}
		
		/// <summary>setups the sync logic for member _ledgerAutoCloseSchedule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLedgerAutoCloseSchedule(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. This avoids tearing down and rebuilding
			// the sync, which would reset LcsId.
			if(_ledgerAutoCloseSchedule!=relatedEntity)
			{		
				// The old link is removed first, with the related side signalled and the FK reset.
				// Only then is the new entity stored and synced.
				DesetupSyncLedgerAutoCloseSchedule(true, true);
				_ledgerAutoCloseSchedule = (LedgerAutoCloseScheduleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ledgerAutoCloseSchedule, new PropertyChangedEventHandler( OnLedgerAutoCloseSchedulePropertyChanged ), "LedgerAutoCloseSchedule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticLedgerAutoCloseScheduleAuditLogRelations.LedgerAutoCloseScheduleEntityUsingLcsIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a LeafProperty on the object _ledgerAutoCloseSchedule has been set.</summary>
		private void OnLedgerAutoCloseSchedulePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ledgerAutoCloseScheduleAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLedgerAutoCloseScheduleAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// This clears LceId only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _ledgerAutoCloseScheduleAuditEventType, new PropertyChangedEventHandler( OnLedgerAutoCloseScheduleAuditEventTypePropertyChanged ), "LedgerAutoCloseScheduleAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticLedgerAutoCloseScheduleAuditLogRelations.LedgerAutoCloseScheduleAuditEventTypeEntityUsingLceIdStatic, true, signalRelatedEntity, "LedgerAutoCloseScheduleAuditLogs", resetFKFields, new int[] { (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LceId } );		
			_ledgerAutoCloseScheduleAuditEventType = null;
		}
		
		/// <summary>setups the sync logic for member _ledgerAutoCloseScheduleAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLedgerAutoCloseScheduleAuditEventType(IEntityCore relatedEntity)
		{
			// Same rule as for the schedule: reassigning the same instance changes nothing.
			if(_ledgerAutoCloseScheduleAuditEventType!=relatedEntity)
			{		
				// The old event type is unlinked, and LceId reset, before the new one is attached.
				DesetupSyncLedgerAutoCloseScheduleAuditEventType(true, true);
				_ledgerAutoCloseScheduleAuditEventType = (LedgerAutoCloseScheduleAuditEventTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ledgerAutoCloseScheduleAuditEventType, new PropertyChangedEventHandler( OnLedgerAutoCloseScheduleAuditEventTypePropertyChanged ), "LedgerAutoCloseScheduleAuditEventType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticLedgerAutoCloseScheduleAuditLogRelations.LedgerAutoCloseScheduleAuditEventTypeEntityUsingLceIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a LeafProperty on the object _ledgerAutoCloseScheduleAuditEventType has been set.</summary>
		private void OnLedgerAutoCloseScheduleAuditEventTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity. To be used for inheritance hierarchies. Only usable in the constructor of the most derived class.</summary>
		/// <param name="validator">The validator object for this LedgerAutoCloseScheduleAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a new field set is built for this type.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.LedgerAutoCloseScheduleAuditLogRelations Relations
		{
			// A new relations object is built on every access. Cache it in hot loops if needed.
			get	{ return new LedgerAutoCloseScheduleAuditLogRelations(); }
		}
		
		/// <summary>Gets a collection of custom properties defined for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> Prefetch path element creator for the LedgerAutoCloseSchedule entity type.</summary>
		public static IPrefetchPathElement2 PrefetchPathLedgerAutoCloseSchedule { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleEntityFactory))), (IEntityRelation)GetRelationsForField("LedgerAutoCloseSchedule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleEntity, 0, null, null, null, null, "LedgerAutoCloseSchedule", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne == SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne ? SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne : SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary> Prefetch path element creator for the LedgerAutoCloseScheduleAuditEventType entity type.</summary>
		public static IPrefetchPathElement2 PrefetchPathLedgerAutoCloseScheduleAuditEventType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleAuditEventTypeEntityFactory))), (IEntityRelation)GetRelationsForField("LedgerAutoCloseScheduleAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleAuditEventTypeEntity, 0, null, null, null, null, "LedgerAutoCloseScheduleAuditEventType", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne == SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne ? SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne : SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets a collection of custom properties defined for entity type's fields</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the CoyId field.</summary>
		public virtual System.String CoyId
		{
			// String fields are read with default substitution enabled, unlike the nullable date
			// and guid fields.
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.CoyId, true); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.CoyId, value); }		}

		/// <summary>Gets / sets the value of the LcaEventDesc field.</summary>
		public virtual System.String LcaEventDesc
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaEventDesc, true); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaEventDesc, value); }		}

		/// <summary>Gets / sets the value of the LcaId field.</summary>
		public virtual System.String LcaId
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaId, true); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaId, value); }		}

		/// <summary>Gets / sets the value of the LcaPeriod field.</summary>
		public virtual Nullable<System.DateTime> LcaPeriod
		{
			// Nullable date fields are read without the default-value substitution that the string
			// fields use.
			get { return (Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaPeriod, false); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaPeriod, value); }		}

		/// <summary>Gets / sets the value of the LcaUpdatedBy field.</summary>
		public virtual System.String LcaUpdatedBy
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedBy, true); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedBy, value); }		}

		/// <summary>Gets / sets the value of the LcaUpdatedOn field.</summary>
		public virtual Nullable<System.DateTime> LcaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedOn, false); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedOn, value); }		}

		/// <summary>Gets / sets the value of the LcaUpdatedUtc field.</summary>
		public virtual Nullable<System.DateTime> LcaUpdatedUtc
		{
			get { return (Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedUtc, false); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedUtc, value); }		}

		/// <summary>Gets / sets the value of the LceId field.</summary>
		public virtual System.String LceId
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LceId, true); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LceId, value); }		}

		/// <summary>Gets / sets the value of the LcsId field.</summary>
		public virtual System.String LcsId
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcsId, true); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcsId, value); }		}

		/// <summary>Gets / sets the value of the RoleIdentifier field.</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.RoleIdentifier, true); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.RoleIdentifier, value); }		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.Rowguid, false); }			
			set	{ SetValue((int)LedgerAutoCloseScheduleAuditLogFieldIndex.Rowguid, value); }		}

		/// <summary>Gets / sets related entity of type 'LedgerAutoCloseScheduleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]		public virtual LedgerAutoCloseScheduleEntity LedgerAutoCloseSchedule
		{
			get { return _ledgerAutoCloseSchedule; }
			// During deserialization the link is set up directly. Otherwise the navigator also
			// updates the inverse "LedgerAutoCloseScheduleAuditLogs" collection on the schedule.
			set { if(this.IsDeserializing) { SetupSyncLedgerAutoCloseSchedule(value);} else {				SetSingleRelatedEntityNavigator(value, "LedgerAutoCloseScheduleAuditLogs", "LedgerAutoCloseSchedule", _ledgerAutoCloseSchedule, true);
				}}
		}

		/// <summary>Gets / sets related entity of type 'LedgerAutoCloseScheduleAuditEventTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[System.ComponentModel.Browsable(false)]		public virtual LedgerAutoCloseScheduleAuditEventTypeEntity LedgerAutoCloseScheduleAuditEventType
		{
			get { return _ledgerAutoCloseScheduleAuditEventType; }
			// The same two paths apply here. The inverse collection name on the event type is also
			// "LedgerAutoCloseScheduleAuditLogs".
			set { if(this.IsDeserializing) { SetupSyncLedgerAutoCloseScheduleAuditEventType(value);} else {				SetSingleRelatedEntityNavigator(value, "LedgerAutoCloseScheduleAuditLogs", "LedgerAutoCloseScheduleAuditEventType", _ledgerAutoCloseScheduleAuditEventType, true);
				}}
		}

		/// <summary> Indicates whether the concrete entity type is part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get  { return InheritanceHierarchyType.None;}
		}

		/// <summary> Indicates whether the concrete entity type is a subtype of another type.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get  { return false;}
		}

		/// <summary> Gets the type of the concrete entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleAuditLogEntity; }

		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Validation
        /// <summary>
        /// Entity validation changed event
        /// </summary>
        public event EventHandler ValidationChanged;
        /// <summary>
        /// Gets or sets the if the entity is valid.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually flips, so repeated validations with
                // the same outcome stay silent.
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
        /// Gets the validation rules for this entity.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty if the field is valid. A non-empty
            // text is recorded against the rule's key as the field name.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    // This raises change notification so bound UI re-reads the error for that
                    // field.
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // Validity is decided by all recorded field errors, not only the ones found in this
            // pass. An error set earlier through SetRelatedEntityFieldError also makes the entity
            // invalid until it is cleared.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Fills audit columns by matching name suffixes, not by field index. For this entity
        /// "LcaUpdatedBy" matches "UpdatedBy" and "LcaUpdatedOn" matches "UpdatedOn".
        /// "LcaUpdatedUtc" matches neither, so it is never stamped here. No field ends in
        /// "CreatedBy" or "CreatedOn", so the IsNew branch changes nothing for this type.
        /// </summary>
        private void SetAuditFields()
        {
            // check audit fields
            IContextUserService ctxService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // This scans every field on every save. Renaming a field so it gains or loses one of
            // these suffixes changes what gets overwritten.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing CreatedBy value unchanged rather than
                        // clearing it.
                        if (ctxService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = ctxService.GetCurrentUser().UserId;
                    }
                    // This uses local server time, not UTC.
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null current user id keeps whatever LcaUpdatedBy
                    // already holds.
                    if (ctxService.GetCurrentUser().UserId != null)
                    Fields[fieldName].CurrentValue = ctxService.GetCurrentUser().UserId;
                }

                // This is local time. For example, a save at 14:05 on a UTC+2 server writes 14:05,
                // not 12:05.
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Bypasses the automatic audit process when saving the entity.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the ORM writes this entity, in a fixed order: stamp the audit fields,
        /// then validate, then assign a key. Validation therefore sees the stamped values but not a
        /// generated key. Any exception thrown here stops the save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Leaving ByPassAutoAuditing at false means LcaUpdatedBy and LcaUpdatedOn are
            // overwritten on every save. Set it to true to keep values that were assigned by hand,
            // for example when copying rows.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // If validation fails, the save is aborted with an exception. No key is assigned
            // first, so a failed new entity keeps a null LcaId.
            if (!ValidateThis())
            {
                // build error message
                var sb = new StringBuilder();
                // The message lists one line per field error. If there are no per-field errors,
                // the message ends after the fixed text.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }

                // The entity is passed to the exception so callers can read the field errors from
                // it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // Ids are assigned only for new entities with a single-column key. Existing rows and
            // composite keys are never touched.
            if (IsNew && PrimaryKeyFields.Count == 1)
            {
                // new entity, assign an id if:
                // 1. The id is a string
                // 2. No value has been assigned
                if (PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // Only a null key is replaced. An empty string, or an id set by the caller or
                    // by the lcaId constructors, is kept as it is.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        // This is resolved through the service locator at save time, so a
                        // container registration for IPrimaryKeyGenerator must exist before the
                        // first insert.
                        var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // If the generator does not treat this entity as using a standard
                        // identifier, the key stays null and the insert proceeds without one.
                        if (generator.IsEvraToStandardIdentifier(this))
                        {
                            var newId = generator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = newId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An extension to the validation framework to allow for you to easily add or overwrite entity field errors that will be associated with
        /// the entity
        /// </summary>
        /// <param name="fieldname">the fieldname</param>
        /// <param name="result">the error on the field</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This goes through the same path as rule failures, so the error counts toward
            // ValidateThis and blocks the next save.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion region
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
