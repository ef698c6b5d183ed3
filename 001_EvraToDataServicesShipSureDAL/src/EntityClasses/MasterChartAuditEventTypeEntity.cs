using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MasterChartAuditEventType'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class MasterChartAuditEventTypeEntity : CommonEntityBase
	{	       
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity> _masterChartAuditEventLogs;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;		

		#region Static Constructor

		static MasterChartAuditEventTypeEntity()
		{
			// Every listed field gets an empty per-field table once per type. The names must match
			// the field names exactly, and adding one twice throws at type load.
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		#region Class Constructors

		/// <summary>
		/// Initializes a new instance of the MasterChartAuditEventTypeEntity class.
		/// </summary>
		public MasterChartAuditEventTypeEntity():base("MasterChartAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MasterChartAuditEventTypeEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object. Used for passing the fields object to a newly created entity, so the entity can re-use the IEntityFields
		/// object and all the IEntityField objects contained inside it.</param>
		public MasterChartAuditEventTypeEntity(IEntityFields2 fields):base("MasterChartAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="MasterChartAuditEventTypeEntity"/> class using a <see cref="IValidator"/>.
		/// </summary>
		/// <param name="validator">The custom validator object for this MasterChartAuditEventTypeEntity</param>
		public MasterChartAuditEventTypeEntity(IValidator validator):base("MasterChartAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>
		/// Initializes a new instance of the MasterChartAuditEventTypeEntity class with the specified CmeId value.
		/// </summary>
		/// <param name="cmeId">Value to set the primary key field CmeId to.</param>
		public MasterChartAuditEventTypeEntity(System.String cmeId):base("MasterChartAuditEventTypeEntity")
		{
			// InitClassEmpty must run before CmeId is assigned, because setting a value needs the
			// Fields object that it creates.
			InitClassEmpty(null, null);
			this.CmeId = cmeId;
		}
		/// <summary>
		/// Initializes a new instance of the MasterChartAuditEventTypeEntity class with the specified CmeId value.
		/// </summary>
		/// <param name="cmeId">Value to set the primary key field CmeId to.</param>
		/// <param name="validator">The custom validator object for this MasterChartAuditEventTypeEntity</param>
		public MasterChartAuditEventTypeEntity(System.String cmeId, IValidator validator):base("MasterChartAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CmeId = cmeId;
		}
		/// <summary>
		/// Protected constructor, for (de-)serialization purposes.
		/// Initializes a new instance of the <see cref="MasterChartAuditEventTypeEntity"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MasterChartAuditEventTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key name and type must match what GetObjectData writes. The two branches
				// test the same Fast setting, so both sides must agree on it.
				this._masterChartAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>)info.GetValue("_masterChartAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>));

				// This runs only in the non-fast branch. With Fast optimization, related data is
				// restored by the base class instead.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets a related entity property, which has an underlying member variable of type IEntity. Used by hierarchical prefetch path logic. </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MasterChartAuditEventLogs":
					// The cast throws if the prefetch logic hands over an entity that is not a
					// MasterChartAuditEventLogEntity.
					this.MasterChartAuditEventLogs.Add((MasterChartAuditEventLogEntity)entity);
					break;
				default:
					// Names other than the log collection go to the partial hook, so they are not
					// silently dropped here.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for hierarchical prefetch logic.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return MasterChartAuditEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for hierarchical prefetch logic.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "MasterChartAuditEventLogs":
					toReturn.Add(Relations.MasterChartAuditEventLogEntityUsingCmeId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relations collection contains a relation for a given fieldname for a one way relation. Used by m:1 relation setters</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var relationsFound = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no m:1 relations of its own, so relationsFound stays 0 and
					// the answer comes from the base.
					return relationsFound > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MasterChartAuditEventLogs":
					this.MasterChartAuditEventLogs.Add((MasterChartAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property mapped onto the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MasterChartAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.MasterChartAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <remarks> Only m:1 related collections are returned, so the entity graph returned has an up-down structure, not a down-up structure.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();


			return toReturn;
		}

		/// <summary> Gets a List of all entity refs stored in member variables to maintain optimized deserialization. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();


			return toReturn;
		}

		/// <summary> Gets a List of all entity collections stored as member variables in this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			toReturn.Add(this.MasterChartAuditEventLogs);

			return toReturn;
		}

		/// <summary>Serializes the member entity collections, unless fast serialization is used.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The log collection is written only when the entity is not marked for deletion
				// and holds at least one item. Otherwise null is stored, so a reader gets null,
				// not an empty collection.
				info.AddValue("_masterChartAuditEventLogs", ((!this.MarkedForDeletion) && ((this._masterChartAuditEventLogs != null) && (this._masterChartAuditEventLogs.Count>0))) ? this._masterChartAuditEventLogs : null);
			}

			base.GetObjectData(info, context);
		}
		

		/// <summary>Returns all relations of this entity. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MasterChartAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'MasterChartAuditEventLogEntity' using a relation of type '1:n'.</summary>
		/// <returns>A bucket with related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMasterChartAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This matches log rows whose CmeId equals this entity's current CmeId. A key changed
			// after fetching changes which logs are matched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MasterChartAuditEventLogFields.CmeId, null, ComparisonOperator.Equal, this.CmeId));

			return bucket;
		}

		/// <summary>
		/// Creates a new EntityFactory instance of the type which is related to this entity. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MasterChartAuditEventTypeEntityFactory));
		}

		#region Custom Entity code

		/// <summary>
		/// Adds all Entity collections of this Entity to the ClearAndFillEntityCollectionsQueue for fetching the complete
		/// object graph of this Entity concurrently. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must mirror the dequeue in GetFromMemberEntityCollectionsQueue.
			// The base class takes its entries first in both places, then this entity takes one.
			collectionsQueue.Enqueue(_masterChartAuditEventLogs);
		}

		/// <summary>
		/// Populates all member entity refs and entity collections from the collectionsQueue and also clears them.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues exactly one entry, the one enqueued for this entity, after the base
			// has taken its own. The entry may be null when the collection was not required.
			this._masterChartAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Determines whether this entity has any populated member Entity collections, thus whether it has a full object graph.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool populatedAny = false;
			// only check using == null, as != null can cause overhead and we're only looking for an indication, not a 100% correct value
			populatedAny |= _masterChartAuditEventLogs != null;
			return populatedAny || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue for concurrent fetching the full member graph and puts the ones
		/// in the queue which are required to get loaded in the graph for this entity (type and its entity graph).</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed for the log collection. If it is false, null is queued
			// in its place so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MasterChartAuditEventLogEntityFactory))) : null);
		}

		/// <summary>Returns the fields of this entity which represents the FK to PK relations which are defined in the metadata. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			toReturn.Add("MasterChartAuditEventLogs", _masterChartAuditEventLogs);
			return toReturn;
		}





		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs during every construction path except deserialization.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#endregion



		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmeCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmeCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmeName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmeUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmeUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MasterChartAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed-in fields are reused as they are, and fresh fields are built only when none
			// are given. Members are initialized only after Fields and Validator are in place.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the singleton of the <see cref="EvraTo.DataServices.ShipSure.DAL.RelationClasses.MasterChartAuditEventTypeRelations"/> relations class.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MasterChartAuditEventTypeRelations Relations
		{
			// A new relations object is created on each access, so callers should not compare
			// instances.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MasterChartAuditEventTypeRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field. Key is propertyname, value is hashtable per field with key the fieldname and value the value of the property.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The prefetch path element to fetch the containing object graph for the MasterChartAuditEventLogEntity entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMasterChartAuditEventLogs
		{
			// Index 0 relies on GetRelationsForField adding exactly one relation for this name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MasterChartAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("MasterChartAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterChartAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterChartAuditEventLogEntity, 0, null, null, null, null, "MasterChartAuditEventLogs", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MasterChartAuditEventTypeEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field. Key is fieldname, value is hashtable per field with key the property and value the value of the property.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MasterChartAuditEventTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The CmeCreatedBy property of the Entity MasterChartAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterChartAuditEventType"."CME_Created_By".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String CmeCreatedBy
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventTypeFieldIndex.CmeCreatedBy, true); }
			set	{ SetValue((int)MasterChartAuditEventTypeFieldIndex.CmeCreatedBy, value); }
		}

		/// <summary>The CmeCreatedOn property of the Entity MasterChartAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterChartAuditEventType"."CME_Created_On".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.DateTime CmeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MasterChartAuditEventTypeFieldIndex.CmeCreatedOn, true); }
			set	{ SetValue((int)MasterChartAuditEventTypeFieldIndex.CmeCreatedOn, value); }
		}

		/// <summary>The CmeId property of the Entity MasterChartAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterChartAuditEventType"."CME_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String CmeId
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventTypeFieldIndex.CmeId, true); }
			set	{ SetValue((int)MasterChartAuditEventTypeFieldIndex.CmeId, value); }
		}

		/// <summary>The CmeName property of the Entity MasterChartAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterChartAuditEventType"."CME_Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String CmeName
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventTypeFieldIndex.CmeName, true); }
			set	{ SetValue((int)MasterChartAuditEventTypeFieldIndex.CmeName, value); }
		}

		/// <summary>The CmeUpdatedBy property of the Entity MasterChartAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterChartAuditEventType"."CME_Updated_By".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String CmeUpdatedBy
		{
			get { return (System.String)GetValue((int)MasterChartAuditEventTypeFieldIndex.CmeUpdatedBy, true); }
			set	{ SetValue((int)MasterChartAuditEventTypeFieldIndex.CmeUpdatedBy, value); }
		}

		/// <summary>The CmeUpdatedOn property of the Entity MasterChartAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterChartAuditEventType"."CME_Updated_On".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.DateTime CmeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MasterChartAuditEventTypeFieldIndex.CmeUpdatedOn, true); }
			set	{ SetValue((int)MasterChartAuditEventTypeFieldIndex.CmeUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity MasterChartAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MasterChartAuditEventType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MasterChartAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MasterChartAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'MasterChartAuditEventLogEntity' which has a 1:n relation to this entity.</summary>
		/// <remarks>1:n relation.<br/><br/></remarks>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterChartAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MasterChartAuditEventLogEntity> MasterChartAuditEventLogs
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections report true.
			get { return GetOrCreateEntityCollection<MasterChartAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MasterChartAuditEventLogEntityFactory>("MasterChartAuditEventType", true, false, ref _masterChartAuditEventLogs); }
		}

		/// <summary>
		/// Gets the inheritance hierarchy type this instance is a part of. 
		/// </summary>
		/// <remarks>This property is used for hierarchical fetch logic.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is a subtype.
		/// </summary>
		/// <remarks>This property is used for hierarchical fetch logic.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MasterChartAuditEventTypeEntity;}
		}

		#region Included code

		#endregion



		/// <summary>Performs the logic which is required after the entity is initialized (constructors and initializers).
		/// Requires entity properties to be mapped onto their fields and/or vice versa.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event that gets signaled when IsValid has changed.  Value is available on the MasterChartAuditEventTypeEntity itself within this event handler.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary> Flag to determine if this entity is in a valid state or not.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, System.EventArgs.Empty);

				}
			}
		}

		/// <summary> Main validation method for MasterChartAuditEventTypeEntity</summary>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message set an error. A rule returning null or an
			// empty string adds nothing, and it does not clear an error set earlier.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					// Raising the change for the field lets IDataErrorInfo bindings show the new
					// error.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// bind to property
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary> Sets the Audit fields on the various properties</summary>
		private void SetAuditFields()
		{
            // The service is resolved from the service locator on every save. Without a registered
            // IContextUserService, saving fails here unless auditing is bypassed.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();


			// Fields are matched by name suffix, not by index. So CmeCreatedBy, CmeCreatedOn,
			// CmeUpdatedBy and CmeUpdatedOn are all caught, and any field added later with the
			// same ending is stamped too.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{	
				// Created stamps are written only while the entity is new, so a later save never
				// moves them. Updated stamps are written on every save, new or not.
				if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no id, the By field is left as it was. Both By
                        // columns are non-nullable, so a new entity then depends on the caller
                        // having set them.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
				
                    if (fieldName.EndsWith("CreatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now; 	
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                }
					
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now; 	
                
			}
		}

		/// <summary> Property to ByPass the setting of the audit fields</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Handle BeforeSave functionality</summary>
		protected override void OnBeforeEntitySave()
		{
			// The order here matters. Audit stamps are filled first so validation sees the final
			// values. Validation runs next, and a key is generated only for an entity that passed.
			base.OnBeforeEntitySave();

			// Auto populate audit fields
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Perform validation
			if (!ValidateThis())
			{
				var msg = new System.Text.StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						msg.Append(System.Environment.NewLine);
						msg.Append(error.Value);
					}
				}

				// Every collected field error goes on its own line under one fixed heading, and
				// the entity is passed along so callers can see which record failed. The throw
				// aborts the save before any key is generated.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. " +
					"Please review the following errors - " + System.Environment.NewLine + msg, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)this);
			}

			// Apply unique primary key id (string only)
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier. If it declines, the key stays null and the save goes
							// ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		#region Expose some base functionality
		/// <summary> Sets an error on a property active validation error mechanism for the given property.</summary>
		/// <param name="fieldname">The name of the related property in order to bind to it and raise IDataErrorInfo notification</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded and a change is raised for the field, the same way
			// ValidateThis does for rule failures.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		public static class MemberNames
		{
			public static readonly string MasterChartAuditEventLogs = "MasterChartAuditEventLogs";
		}
	}
}
