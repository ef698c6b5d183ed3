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
	/// <summary>Entity class which represents the entity 'LedgerAutoCloseSchedule'.<br/><br/></summary>
	[Serializable]
	public class LedgerAutoCloseScheduleEntity : CommonEntityBase
	{
		private EntityCollection<LedgerAutoCloseScheduleAuditLogEntity> _ledgerAutoCloseScheduleAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary>
		/// The static constructor fills the custom-property tables once per type, before any
		/// instance or static accessor can reach them.
		/// </summary>
		static LedgerAutoCloseScheduleEntity() { SetupCustomPropertyHashtables(); }
		/// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleEntity"/> class.</summary>
		public LedgerAutoCloseScheduleEntity() : base("LedgerAutoCloseScheduleEntity"){ InitClassEmpty(null, null);}
        /// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleEntity"/> class.</summary>
		public LedgerAutoCloseScheduleEntity(IEntityFields2 fields):base("LedgerAutoCloseScheduleEntity"){ InitClassEmpty(null, fields);}
		/// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this LedgerAutoCloseScheduleEntity</param>
		public LedgerAutoCloseScheduleEntity(IValidator validator):base("LedgerAutoCloseScheduleEntity"){ InitClassEmpty(validator, null);}
		/// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleEntity"/> class</summary>
		/// <param name="lcsId">PK value for LedgerAutoCloseSchedule which data should be fetched into this LedgerAutoCloseSchedule object</param>
		public LedgerAutoCloseScheduleEntity(System.String lcsId):base("LedgerAutoCloseScheduleEntity") { InitClassEmpty(null, null); this.LcsId = lcsId;}
        /// <summary>Initializes a new instance of the <see cref="LedgerAutoCloseScheduleEntity"/> class</summary>
		/// <param name="lcsId">PK value for LedgerAutoCloseSchedule which data should be fetched into this LedgerAutoCloseSchedule object</param>
		/// <param name="validator">The custom validator object for this LedgerAutoCloseScheduleEntity</param>
		public LedgerAutoCloseScheduleEntity(System.String lcsId, IValidator validator):base("LedgerAutoCloseScheduleEntity") { InitClassEmpty(validator, null); this.LcsId = lcsId;}
		/// <summary>Required for Xml serialization support</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LedgerAutoCloseScheduleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			// With Fast serialization optimization the audit-log collection is neither written nor
			// read here; the framework's own fast path handles it. The condition must match the
			// one in GetObjectData, or reading and writing would disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Reads the value GetObjectData stored, which is null when the collection was
				// empty or the record was marked for deletion.
				_ledgerAutoCloseScheduleAuditLogs = (EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>)info.GetValue("_ledgerAutoCloseScheduleAuditLogs", typeof(EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>));
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch results are added to the audit-log collection. Any other name goes to
			// OnSetRelatedEntityProperty so partial-class code can handle it.
			switch(propertyName)
			{
				case "LedgerAutoCloseScheduleAuditLogs":
					this.LedgerAutoCloseScheduleAuditLogs.Add((LedgerAutoCloseScheduleAuditLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular entityType. Used internally by the entity fetch and query routines.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection containing the relations the fieldname has with the entitytype of this entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name returns an empty collection, not an error. Callers that index
			// the result must pass a known name.
			switch(fieldName)
			{
				case "LedgerAutoCloseScheduleAuditLogs":
					relations.Add(Relations.LedgerAutoCloseScheduleAuditLogEntityUsingLcsId);
					break;

				default:
					break;
			}
			return relations;
		}
				/// <summary>
		/// Checks whether the relation mapped by the property with the name specified is a one-way relation.
		/// </summary>
		/// <param name="propertyName">Name of the property to check, or null to check whether this entity has any one-way relations</param>
		/// <returns>true if the relation is a one-way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own. The answer comes entirely from
			// the base except when propertyName is null.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection </summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "LedgerAutoCloseScheduleAuditLogs":
					this.LedgerAutoCloseScheduleAuditLogs.Add((LedgerAutoCloseScheduleAuditLogEntity)relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property by its name, if applicable. For m:1 relations this will set the referenced entity property to null (Nothing in VB), for 1:1 relations this will set the single referenced entity property to null (Nothing in VB) and for 1:n/m:n it will remove the passed entity from the collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Name of the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">In the case of an m:1 or 1:1 relation, the related entity property on the entity specified is not set to null. To preserve data consistency, set this parameter to true, to let this entity signal the related entity to unset the complementary property.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "LedgerAutoCloseScheduleAuditLogs":
					// Removal goes through the base helper so the flag for signalling the other
					// side is applied consistently.
					base.PerformRelatedEntityRemoval(LedgerAutoCloseScheduleAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the depending related entities stored in members of this entity. This entity has none.</summary>
		/// <returns>A List with Entity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this record has no many-to-one or one-to-one references. The audit
			// logs hang off it as a one-to-many collection.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities stored in members of this entity. This entity has none.</summary>
		/// <returns>A List with Entity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only custom entity collections are added (or OneToOne related entity collections), no EntityCollections which are populated using FK fields.</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the audit-log collection is reported. Code that walks member collections, such
			// as graph saves, sees just this one.
			toReturn.Add(LedgerAutoCloseScheduleAuditLogs);
			return toReturn;
		}

		/// <summary>Required for Xml serialization support</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on a record marked for deletion, is
				// written as null. Only a non-empty audit-log list survives the round trip.
				info.AddValue("_ledgerAutoCloseScheduleAuditLogs", ((_ledgerAutoCloseScheduleAuditLogs!=null) && (_ledgerAutoCloseScheduleAuditLogs.Count>0) && !base.MarkedForDeletion) ? _ledgerAutoCloseScheduleAuditLogs : null);
			}
			
			// The base call comes after this class's own value. Base data is still always written,
			// whatever the optimization setting.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new LedgerAutoCloseScheduleRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'LedgerAutoCloseScheduleAuditLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoLedgerAutoCloseScheduleAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches audit-log rows on LcsId equal to this record's current LcsId. On a new
			// record whose key is still null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LedgerAutoCloseScheduleAuditLogFields.LcsId, null, ComparisonOperator.Equal, this.LcsId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first, then this one.
			// AddToMemberEntityCollectionsQueue, GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must keep the same order, or collections are
			// handed to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_ledgerAutoCloseScheduleAuditLogs);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same base-first order used when enqueuing. The cast fails if the
			// order ever drifts.
			_ledgerAutoCloseScheduleAuditLogs = (EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that was created but is still empty counts as populated. Only a null
			// member counts as absent.
			toReturn |= (_ledgerAutoCloseScheduleAuditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for this collection. A false flag queues null,
			// so no audit-log collection is allocated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects and their subtypes, stored in class members, for the specified relationkind or for all relationkinds. Helper method for Refetch logic</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Refetch logic uses this key to find the member. It must stay equal to the property
			// name used in the switch cases above and in MemberNames.
			toReturn.Add("LedgerAutoCloseScheduleAuditLogs", _ledgerAutoCloseScheduleAuditLogs);
			return toReturn;
		}

		/// <summary> Performs the initialization of the class </summary>
		private void InitClassMembers()
		{
			// Dependency injection runs once the fields and validator are in place.
			// OnInitClassMembersComplete is the hook that follows it.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables are shared by all instances and returned directly by the static
			// properties. A change made through CustomProperties or FieldsCustomProperties affects
			// every record.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets its own empty table. A lookup by field name therefore finds
			// an entry even when no custom properties are defined. A field name missing here would
			// not.
			_fieldsCustomProperties.Add("LcsApr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsAprSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsAug", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsAugSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsDec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsDecSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsFeb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsFebSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsJan", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsJanSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsJournalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsJul", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsJulSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsJun", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsJunSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsMar", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsMarSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsMay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsMaySecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsNov", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsNovSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsOct", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsOctSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsSep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsSepSecond", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LcsYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LedgerAutoCloseScheduleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before Validator is assigned and before dependency injection runs
			// in InitClassMembers, since later steps may read them.
			OnInitializing();
			// Passing fields reuses the supplied set. Otherwise a fresh, empty field set is built
			// for a new record.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

            OnInitialized();
		}

		#region Class Property Declarations
        /// <summary>Gets the custom properties hashtable per field of this entity type.</summary>
        [System.ComponentModel.Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

	    /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static LedgerAutoCloseScheduleRelations Relations
		{
			// A new relations object is returned on every access. Cache it when it is used in a
			// loop.
			get	{ return new LedgerAutoCloseScheduleRelations(); }
		}

		/// <summary>Gets the custom properties hashtable of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'LedgerAutoCloseScheduleAuditLog' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 ready to use in a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathLedgerAutoCloseScheduleAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<LedgerAutoCloseScheduleAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LedgerAutoCloseScheduleAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("LedgerAutoCloseScheduleAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleAuditLogEntity, 0, null, null, null, null, "LedgerAutoCloseScheduleAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Returns true if the entity is in a type hierarchy lhs of another one, false otherwise</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

        /// <summary>Returns true if this entity is subType of another entity</summary>
        protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the hierarchy type value or the value representing 'no hierarchy' of the current entity</summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.LedgerAutoCloseScheduleEntity; } } 

		/// <summary>Gets the custom properties hashtable of this entity type.</summary>
        [System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}



		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsApr
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsApr, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsApr, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsAprSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsAprSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsAprSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsAug
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsAug, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsAug, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsAugSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsAugSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsAugSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.String"/>.<br/>Maximum length: <div class="greybox">50</div></summary>
		public virtual System.String LcsCreatedBy
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsCreatedBy, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsCreatedBy, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsCreatedOn, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsCreatedOn, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsDec
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsDec, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsDec, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsDecSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsDecSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsDecSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsFeb
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsFeb, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsFeb, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsFebSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsFebSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsFebSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.String"/>.<br/>Maximum length: <div class="greybox">50</div></summary>
		public virtual System.String LcsId
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsId, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsId, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsJan
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJan, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJan, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsJanSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJanSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJanSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.String"/>.<br/>Maximum length: <div class="greybox">50</div></summary>
		public virtual System.String LcsJournalType
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJournalType, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJournalType, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsJul
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJul, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJul, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsJulSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJulSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJulSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsJun
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJun, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJun, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsJunSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJunSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsJunSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsMar
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsMar, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsMar, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsMarSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsMarSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsMarSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsMay
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsMay, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsMay, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsMaySecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsMaySecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsMaySecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsNov
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsNov, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsNov, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsNovSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsNovSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsNovSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsOct
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsOct, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsOct, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsOctSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsOctSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsOctSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsSep
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsSep, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsSep, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsSepSecond
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsSepSecond, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsSepSecond, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.String"/>.<br/>Maximum length: <div class="greybox">50</div></summary>
		public virtual System.String LcsUpdatedBy
		{
			get { return (System.String)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsUpdatedBy, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsUpdatedBy, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Nullable{System.DateTime}"/>.<br/>Maximum length: <div class="greybox">3</div></summary>
		public virtual System.Nullable<System.DateTime> LcsUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsUpdatedOn, false); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsUpdatedOn, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Int32"/>.</summary>
		public virtual System.Int32 LcsYear
		{
			// Cast to a non-nullable Int32. If the field value is ever null, the unboxing cast
			// throws.
			get { return (System.Int32)GetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsYear, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.LcsYear, value);}
		}

		/// <summary> Retrieves or sets the value in the matching field of the Fields collection as an object of type <see cref="System.Guid"/>.</summary>
		public virtual System.Guid Rowguid
		{
			// Cast to a non-nullable Guid, with the same limit as LcsYear: a null value throws on
			// read.
			get { return (System.Guid)GetValue((int)LedgerAutoCloseScheduleFieldIndex.Rowguid, true); }
			set	{ SetValue((int)LedgerAutoCloseScheduleFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'LedgerAutoCloseScheduleAuditLogEntity' which has to be put in the member variable '_ledgerAutoCloseScheduleAuditLogs'<br/><br/></summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1741:ParameterNamesShouldMatchBaseDeclaration")]
		[TypeContainedAttribute(typeof(LedgerAutoCloseScheduleAuditLogEntity))]
		public virtual EntityCollection<LedgerAutoCloseScheduleAuditLogEntity> LedgerAutoCloseScheduleAuditLogs
		{
			// Creates the collection on first access and stores it in the field. After any read of
			// this property, HasPopulatedMemberEntityCollections reports true.
			get	{ return GetOrCreateEntityCollection<LedgerAutoCloseScheduleAuditLogEntity, LedgerAutoCloseScheduleAuditLogEntityFactory>("LedgerAutoCloseSchedule", true, false, ref _ledgerAutoCloseScheduleAuditLogs); }
		}



		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	    #region Custom Validation

		/// <summary>
		/// Runs just before the record is written. The order matters. Audit stamps go in first, so
		/// that validation sees the final creator and updater values. Validation comes next, so an
		/// invalid record throws before any identifier is generated for it. Identifier generation
		/// comes last, and only for new records.
		/// </summary>
		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            
            // Set Audit fields
			if(!this.ByPassAutoAuditing)
			{
				// Setting ByPassAutoAuditing to true skips all stamping. The Created and Updated
				// fields then keep whatever the caller put in them.
				SetAuditFields();
			}

            // Do validation
            if (!ValidateThis())
            {
                var builder = new StringBuilder();

                // Join all the errors.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entityErrors in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(entityErrors.Value);
                    }
                }

                // Every per-field error is joined into one message, each on its own line, and
                // thrown as the framework's validation exception so the save is stopped. If
                // DataErrorInfoErrorsPerField is null, the message has only the fixed prefix.
                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
            }

            // Set Default identifier fields
            if (this.IsNew)
            {
                // Generation is attempted only when the key is a single column of type String
                // whose current value is still null. Composite keys, non-string keys and ids the
                // caller set beforehand are left untouched.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // we're only handling String PKs
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        // Setting a PK is only necessary if the current value is null
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator at save time.
                            // A locator with no IPrimaryKeyGenerator registered makes every save
                            // of a new record with a null key fail here.
                            var pkGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // We can only generate this if the entity follows the standard identifier rules.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated value is written straight into the key field. If
                                // the generator does not treat this record as a standard
                                // identifier, the key stays null and the save goes on with it.
                                string generatedId = pkGenerator.GeneratePrimaryKey(this);

                                // Finally we set the field
                                this.PrimaryKeyFields[0].CurrentValue = generatedId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set this before saving to keep manually supplied audit values. It applies to every save
        /// of this instance until it is reset.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		private void SetAuditFields()
        {
			// The current user comes from the service locator on every save. The user service must
			// be registered wherever entities are saved, including batch or background processes.
			var ctx = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix, not by a fixed list. Any field whose name
            // ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a
            // column can add it to stamping or drop it.
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Creator fields are written only while the record is new. Later saves never
                // overwrite who created it or when.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing value in place instead of clearing it.
                        // A new record saved without a known user keeps whatever CreatedBy the
                        // caller set, possibly null.
                        if(ctx.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Records saved on servers in
                        // different time zones will not compare directly.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Set this value regardless of New or Old.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // Updater fields are stamped on inserts as well as updates. A new record
                    // therefore gets matching Created and Updated values, apart from the few ticks
                    // between the two DateTime.Now calls.
                    if (ctx.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = ctx.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
		
		#endregion

        #region Validation Support

        private bool _isValid;

        /// <summary>
        /// The setter raises ValidationChanged only when the value actually flips. Assigning the
        /// same value twice raises nothing.
        /// </summary>
        public bool IsValidEntity 
        {
            get { return _isValid; }
            set
            {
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

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Runs every registered rule. A non-empty string from a rule becomes an error on the field
        /// named by the rule's key. This method only adds errors and removes none, so the result
        /// also counts errors set earlier, for example through SetRelatedEntityFieldError.
        /// </summary>
        public bool ValidateThis()
        {
            // Rules are registered nowhere in this file. While the dictionary is empty, validity
            // depends only on errors already recorded against fields.
            foreach (var validationKvp in this._validationRules)
            {
                // Use the function to get an error response
                string result = validationKvp.Value();

                // Check whether the error response is a non-nullable return.
                if (!string.IsNullOrEmpty(result))
                {
                    // Set the Error
                    this.SetEntityFieldError(validationKvp.Key, result, false);

                    // Raise the property change.
                    this.OnPropertyChanged(validationKvp.Key);
                }
            }

            // Run Validation to check whether the Entity State is OK.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            // True only when no field has a recorded error. A null error table and an empty one
            // are treated the same.
            return IsValidEntity;
        }

        #endregion

        #region Entity RelationShip Validations

        /// <summary>
        /// Lets related-entity checks record an error on this record outside the rule dictionary.
        /// The error counts toward ValidateThis and therefore blocks the next save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        /// <summary>Member names class</summary>
        public static class MemberNames
        {
            ///<summary>LedgerAutoCloseScheduleAuditLogs</summary>
            public static readonly string LedgerAutoCloseScheduleAuditLogs = "LedgerAutoCloseScheduleAuditLogs";
        }
    }
}
