/*
 * Maps the ElbTimeSlot record, with its six fields and its two one-to-many child collections,
 * ElbLogBooks and ElbTimeSlotTypeMappings, which are linked through TstId. Every constructor goes
 * through InitClassEmpty, which creates or accepts the field set, attaches a validator and runs
 * dependency injection between the framework's init hooks. The relation, serialization and
 * collection-queue overrides let the ORM fetch, prefetch, serialize and walk both child
 * collections, always in the same order: log books first, then mappings. Before each save,
 * OnBeforeEntitySave stamps audit fields unless bypassed, then validates and throws on errors.
 * Last, for a new entity whose single string key is still null, it fills that key from a
 * service-located generator.
 */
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
	/// <summary>
	/// Entity class which represents the entity 'ElbTimeSlot'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ElbTimeSlotEntity : CommonEntityBase
	{
		/// <summary>
		/// Stays null until the ElbLogBooks getter, deserialization or the collection queue assigns
		/// it, so null means the collection was never materialized.
		/// </summary>
		private EntityCollection<ElbLogBookEntity> _elbLogBooks;
		private EntityCollection<ElbTimeSlotTypeMappingEntity> _elbTimeSlotTypeMappings;

		/// <summary>
		/// Shared by all instances. Both dictionaries are built once by the static constructor and
		/// only exposed through read-only properties afterwards.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the case labels in SetRelatedEntityProperty,
			/// GetRelationsForField, SetRelatedEntity and UnsetRelatedEntity, or in-memory
			/// filtering and relation lookup will not find the collection.
			/// </summary>
			public static readonly string ElbLogBooks = "ElbLogBooks";
			public static readonly string ElbTimeSlotTypeMappings = "ElbTimeSlotTypeMappings";
		}

		#region Statics

		/// <summary>
		/// Runs once before first use of the type, so CustomProperties and FieldsCustomProperties
		/// are never null for callers.
		/// </summary>
		static ElbTimeSlotEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		public ElbTimeSlotEntity() : base("ElbTimeSlotEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Uses the supplied field set instead of CreateFields, for example when the framework
		/// materializes a fetched row.
		/// </summary>
		public ElbTimeSlotEntity(IEntityFields2 fields) : base("ElbTimeSlotEntity")
		{
			InitClassEmpty(null, fields);
		}

		public ElbTimeSlotEntity(IValidator validator) : base("ElbTimeSlotEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// The key is assigned only after InitClassEmpty has created the fields, because SetValue
		/// needs the field set to exist.
		/// </summary>
		public ElbTimeSlotEntity(string tstId) : base("ElbTimeSlotEntity")
		{
			InitClassEmpty(null, null);
			this.TstId = tstId;
		}

		public ElbTimeSlotEntity(string tstId, IValidator validator) : base("ElbTimeSlotEntity")
		{
			InitClassEmpty(validator, null);
			this.TstId = tstId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ElbTimeSlotEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not read here; the member-collection
			// queue methods below carry them instead. The keys read must match those written in
			// GetObjectData.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_elbLogBooks = (EntityCollection<ElbLogBookEntity>)info.GetValue("_elbLogBooks", typeof(EntityCollection<ElbLogBookEntity>));
				_elbTimeSlotTypeMappings = (EntityCollection<ElbTimeSlotTypeMappingEntity>)info.GetValue("_elbTimeSlotTypeMappings", typeof(EntityCollection<ElbTimeSlotTypeMappingEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// Unrecognized property names are passed to OnSetRelatedEntityProperty, so a partial
		/// extension can handle extra relations.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "ElbLogBooks":
					this.ElbLogBooks.Add((ElbLogBookEntity)entity);
					break;
				case "ElbTimeSlotTypeMappings":
					this.ElbTimeSlotTypeMappings.Add((ElbTimeSlotTypeMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name yields an empty collection. The prefetch path getters index [0]
		/// into the result, so their names must stay in this switch.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "ElbLogBooks":
					toReturn.Add(Relations.ElbLogBookEntityUsingTstId);
					break;
				case "ElbTimeSlotTypeMappings":
					toReturn.Add(Relations.ElbTimeSlotTypeMappingEntityUsingTstId);
					break;
			}
			return toReturn;
		}

		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is fixed at zero, so the null case reduces to the base class answer.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Field names outside the two collections are ignored without error.
		/// </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "ElbLogBooks":
					this.ElbLogBooks.Add((ElbLogBookEntity)relatedEntity);
					break;
				case "ElbTimeSlotTypeMappings":
					this.ElbTimeSlotTypeMappings.Add((ElbTimeSlotTypeMappingEntity)relatedEntity);
					break;
			}
		}

		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "ElbLogBooks":
					this.PerformRelatedEntityRemoval(this.ElbLogBooks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbTimeSlotTypeMappings":
					this.PerformRelatedEntityRemoval(this.ElbTimeSlotTypeMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>
		/// Both lists are empty because this entity holds only collections, not single related
		/// entities, so save ordering gets nothing extra from this type.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties rather than the fields creates any missing collection, so the
			// returned list never contains null.
			toReturn.Add(this.ElbLogBooks);
			toReturn.Add(this.ElbTimeSlotTypeMappings);
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null, empty or deleted-entity collection is written as null, so a deserialized
				// copy of a deleted time slot carries no children.
				info.AddValue("_elbLogBooks", ((_elbLogBooks != null) && (_elbLogBooks.Count > 0) && !this.MarkedForDeletion) ? _elbLogBooks : null);
				info.AddValue("_elbTimeSlotTypeMappings", ((_elbTimeSlotTypeMappings != null) && (_elbTimeSlotTypeMappings.Count > 0) && !this.MarkedForDeletion) ? _elbTimeSlotTypeMappings : null);
			}
			base.GetObjectData(info, context);
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on every call; nothing is cached.
			return new ElbTimeSlotRelations().GetAllRelations();
		}

		public virtual IRelationPredicateBucket GetRelationInfoElbLogBooks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects log book rows whose TstId equals this entity's current TstId, so the key
			// must be set before the bucket is used for a fetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbLogBookFields.TstId, null, ComparisonOperator.Equal, this.TstId));
			return bucket;
		}

		public virtual IRelationPredicateBucket GetRelationInfoElbTimeSlotTypeMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ElbTimeSlotTypeMappingFields.TstId, null, ComparisonOperator.Equal, this.TstId));
			return bucket;
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotEntityFactory));
		}

		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries are enqueued first, then log books, then mappings.
			// GetFromMemberEntityCollectionsQueue dequeues in exactly this order, so reordering
			// either method mismatches the casts.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._elbLogBooks);
			collectionsQueue.Enqueue(this._elbTimeSlotTypeMappings);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// A null entry is restored as null; the getter will recreate the collection on next
			// access.
			this._elbLogBooks = (EntityCollection<ElbLogBookEntity>)collectionsQueue.Dequeue();
			this._elbTimeSlotTypeMappings = (EntityCollection<ElbTimeSlotTypeMappingEntity>)collectionsQueue.Dequeue();
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as either collection object exists, even if it holds no entities.
			toReturn |= (this._elbLogBooks != null);
			toReturn |= (this._elbTimeSlotTypeMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether a fresh empty collection or null is
			// queued, in the same log-books-then-mappings order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbLogBookEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ElbTimeSlotTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotTypeMappingEntityFactory))) : null);
		}

		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Passes the raw fields, so values may be null when a collection was never created.
			toReturn.Add("ElbLogBooks", _elbLogBooks);
			toReturn.Add("ElbTimeSlotTypeMappings", _elbTimeSlotTypeMappings);
			return toReturn;
		}

		private void InitClassMembers()
		{
			// Injection runs after Fields and Validator are set in InitClassEmpty, so injected
			// services see a complete entity.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field name gets its own empty dictionary. The keys must match the entity's
			// field names for per-field lookups to succeed.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsNoon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeSlotDisplayText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TstId", fieldHashtable);
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument falls back to CreateFields, which covers every constructor
			// except the IEntityFields2 one.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		public static ElbTimeSlotRelations Relations
		{
			// Returns a new instance on every access.
			get { return new ElbTimeSlotRelations(); }
		}

		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		public static IPrefetchPathElement2 PrefetchPathElbLogBooks
		{
			get
			{
				// Uses the first relation from GetRelationsForField and declares a one-to-many
				// path from this entity type to ElbLogBookEntity.
				return new PrefetchPathElement2(new EntityCollection<ElbLogBookEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBooks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookEntity, 0, null, null, null, null, "ElbLogBooks", RelationType.OneToMany);
			}
		}

		public static IPrefetchPathElement2 PrefetchPathElbTimeSlotTypeMappings
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ElbTimeSlotTypeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbTimeSlotTypeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("ElbTimeSlotTypeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotTypeMappingEntity, 0, null, null, null, null, "ElbTimeSlotTypeMappings", RelationType.OneToMany);
			}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		public virtual Nullable<TimeSpan> EndTime
		{
			// The indexes 0 to 5 address fields by position and must match the field order
			// produced by CreateFields.
			get { return (Nullable<TimeSpan>)GetValue(0, false); }
			set { SetValue(0, value); }
		}

		public virtual Nullable<bool> IsNoon
		{
			get { return (Nullable<bool>)GetValue(1, false); }
			set { SetValue(1, value); }
		}

		public virtual Guid Rowguid
		{
			get { return (Guid)GetValue(2, true); }
			set { SetValue(2, value); }
		}

		public virtual Nullable<TimeSpan> StartTime
		{
			get { return (Nullable<TimeSpan>)GetValue(3, false); }
			set { SetValue(3, value); }
		}

		public virtual string TimeSlotDisplayText
		{
			get { return (string)GetValue(4, true); }
			set { SetValue(4, value); }
		}

		/// <summary>
		/// Primary key. Both relation buckets and the save-time key generator rely on it.
		/// </summary>
		public virtual string TstId
		{
			get { return (string)GetValue(5, true); }
			set { SetValue(5, value); }
		}

		[TypeContained(typeof(ElbLogBookEntity))]
		public virtual EntityCollection<ElbLogBookEntity> ElbLogBooks
		{
			// Creates the collection on first access and stores it in _elbLogBooks through the ref
			// argument, so later reads return the same instance.
			get { return GetOrCreateEntityCollection<ElbLogBookEntity, ElbLogBookEntityFactory>("ElbTimeSlot", true, false, ref _elbLogBooks); }
		}

		[TypeContained(typeof(ElbTimeSlotTypeMappingEntity))]
		public virtual EntityCollection<ElbTimeSlotTypeMappingEntity> ElbTimeSlotTypeMappings
		{
			get { return GetOrCreateEntityCollection<ElbTimeSlotTypeMappingEntity, ElbTimeSlotTypeMappingEntityFactory>("ElbTimeSlot", true, false, ref _elbTimeSlotTypeMappings); }
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbTimeSlotEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Starts false and changes only through the IsValidEntity setter, which ValidateThis
		/// calls.
		/// </summary>
		private bool _isValid = false;

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			// Assigning the same value again raises no event; ValidationChanged fires only on an
			// actual change.
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;
      
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Each rule returning a non-empty message records a field error under the rule's key and
		/// raises a change notification for that key. The result also reflects errors recorded
		/// earlier, for example through SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Valid only when there is no error dictionary or it is empty. One leftover error on
			// any field makes the result false.
			this.IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
   
			return IsValidEntity;
		} 

		#region Auditing

		private void SetAuditFields()
		{
			// The user service is resolved from the global service locator at call time, so a
			// registration must exist before any save.
			var _userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Creation stamps apply only to new entities. A null UserId leaves CreatedBy
					// unchanged, while CreatedOn always gets the local DateTime.Now.
					if (fieldname.EndsWith("CreatedBy")) if (_userService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = _userService.GetCurrentUser().UserId;
					if (fieldname.EndsWith("CreatedOn")) Fields[fieldname].CurrentValue = DateTime.Now;
				}

				// Update stamps are written on every save, for new entities as well as existing
				// ones.
				if (fieldname.EndsWith("UpdatedBy")) if (_userService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = _userService.GetCurrentUser().UserId;
				if (fieldname.EndsWith("UpdatedOn")) Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields, and any audit values the caller set
		/// are left as they are.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set auditing fields.
			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				var errorDisplay = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var err in DataErrorInfoErrorsPerField)
					{
						errorDisplay.Append(Environment.NewLine);
						errorDisplay.Append(err.Value);
					}
				}

				// Each field's error message is appended on its own line. The exception stops the
				// save before a primary key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorDisplay.ToString(), this);
			}

			// primary key generator
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var ipkg = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (ipkg.IsEvraToStandardIdentifier(this))
							{
								var key = ipkg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error for a field and notifies bindings. The error then makes the next
			// ValidateThis, and so the next save, fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
