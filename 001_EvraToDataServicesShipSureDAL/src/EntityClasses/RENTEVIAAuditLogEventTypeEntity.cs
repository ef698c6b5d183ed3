using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RENTEVIAAuditLogEventType'.<br/><br/></summary>
	[Serializable]
	public class RENTEVIAAuditLogEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<RENTEVIAAuditLogEntity>	_renteViaAuditLogs;
		
		private static Dictionary<string, string>				_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#region Statics
		/// <summary>
		/// The custom property tables are built once per type, before any instance exists.
		/// </summary>
		static RENTEVIAAuditLogEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public RENTEVIAAuditLogEventTypeEntity():base("RENTEVIAAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RENTEVIAAuditLogEventTypeEntity(IEntityFields2 fields):base("RENTEVIAAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RENTEVIAAuditLogEventTypeEntity</param>
		public RENTEVIAAuditLogEventTypeEntity(IValidator validator):base("RENTEVIAAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="eceId">PK value for RENTEVIAAuditLogEventType which data should be fetched into this RENTEVIAAuditLogEventType object</param>
		public RENTEVIAAuditLogEventTypeEntity(System.String eceId):base("RENTEVIAAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting EceId here only sets the key value; loading the row's data is left to the
			// caller.
			this.EceId = eceId;
		}

		/// <summary> CTor</summary>
		/// <param name="eceId">PK value for RENTEVIAAuditLogEventType which data should be fetched into this RENTEVIAAuditLogEventType object</param>
		/// <param name="validator">The validator object for this RENTEVIAAuditLogEventTypeEntity</param>
		public RENTEVIAAuditLogEventTypeEntity(System.String eceId, IValidator validator):base("RENTEVIAAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EceId = eceId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RENTEVIAAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the base class restores the related collection itself; only the
			// standard mode reads it by name from the info bag, and the name must match the one
			// written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_renteViaAuditLogs = (EntityCollection<RENTEVIAAuditLogEntity>)info.GetValue("_renteViaAuditLogs", typeof(EntityCollection<RENTEVIAAuditLogEntity>));

				// Field info must be fixed up after deserialization in standard mode, or the
				// fields lose their metadata.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RENTEVIAAuditLogs":
					this.RENTEVIAAuditLogs.Add((RENTEVIAAuditLogEntity)entity);
					break;

				default:
					// Unknown names go to the OnSetRelatedEntityProperty hook instead of being
					// ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent relationships to this entity.</summary>
		/// <remarks>Implemented in base by EntityBase.GetRelationsForFieldOfType, but each entity needs its own GetRelationsForField implemented, as that method is defined static in each entity class.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RENTEVIAAuditLogEventTypeEntity.GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// Any name other than RENTEVIAAuditLogs returns an empty collection.
			switch (fieldName)
			{
				case "RENTEVIAAuditLogs":
					relations.Add(RENTEVIAAuditLogEventTypeEntity.Relations.RENTEVIAAuditLogEntityUsingEceId);
					break;

				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so a null name only reports
					// what the base class has.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RENTEVIAAuditLogs":
					this.RENTEVIAAuditLogs.Add((RENTEVIAAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RENTEVIAAuditLogs":
					this.PerformRelatedEntityRemoval(this.RENTEVIAAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.RENTEVIAAuditLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Audit logs are written only when the collection exists, holds items and this
				// entity is not marked for deletion; otherwise null is written, so an empty
				// collection comes back as null and is created again on first access.
				info.AddValue("_renteViaAuditLogs", ((_renteViaAuditLogs!=null) && (_renteViaAuditLogs.Count>0) && !this.MarkedForDeletion)?_renteViaAuditLogs:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RENTEVIAAuditLogEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, stored in properties which have an attribute specifying a RelationAttribute</summary>
		/// <remarks>Used by EntityBase.GetDependentRelatedEntities and by EntityBase.GetDependingRelatedEntities.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("RENTEVIAAuditLogs", _renteViaAuditLogs);
			return toReturn;
		}

		/// <summary>Gets the relationship info which represents the relationship with the name specified.</summary>
		/// <remarks>Each entity will spec1ialize this method, but method names will differ as properties are non-virtual.</remarks>
		/// <returns>RelationInfo from the related entity referenced by the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRENTEVIAAuditLogs() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Audit logs are matched on their EceId against this entity's key, so the filter is
			// only meaningful once EceId is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RENTEVIAAuditLogFields.EceId, null, ComparisonOperator.Equal, this.EceId));
			return bucket;
		}


		/// <summary>Creates the EntityFactory instance for the entity of this object.</summary>
		/// <returns/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RENTEVIAAuditLogEventTypeEntityFactory));
		}


		/// <summary>Adds the member entity collections queue needed for the <see cref="GetMemberEntityCollections"/> routine. Override in derived classes to add queues</summary>
		/// <param name="collectionsQueue">List with all the queues to process</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_renteViaAuditLogs);
		}


		/// <summary>Gets from the queue passed in the member entity collections.<br/><br/>Is the counterpart of <see cref="AddToMemberEntityCollectionsQueue()"/>.</summary>
		/// <remarks>Only called if HasPopulatedMemberEntityCollections() == true. If overriden, call e.g. nested = (NestedType)queues.Dequeue(), when NestedType is the type gotten with the generic queue's Dequeue().</remarks>
		/// <param name="collectionsQueue">Queue with all the collections to process</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue,
			// after the base class has taken its own entries.
			_renteViaAuditLogs = (EntityCollection<RENTEVIAAuditLogEntity>)collectionsQueue.Dequeue();
		}
		
		
		/// <summary>Returns true if this object has any populated member entity collections</summary>
		/// <returns>True if there are member entity collections with populated entity collections objects , false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollection = false;
			// A collection that exists but is empty still counts as populated; only null counts as
			// absent.
			hasPopulatedCollection |= this._renteViaAuditLogs != null;
			return hasPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the queues to empty member entity collections in this entity.</summary>
		/// <param name="collectionsQueue">Queue containing the collections.</param>
		/// <param name="requiredQueue">Queue containing for each collection whether it's required to create the collection.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is taken per collection in the same order; a false flag leaves the
			// slot null so no empty collection is created.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RENTEVIAAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RENTEVIAAuditLogEntityFactory))) : null);
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table, so a lookup by any field name finds an
			// entry.
			_fieldsCustomProperties.Add("EceCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EceCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EceName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EceUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EceUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the framework passes fields in, they are used as given; otherwise a new field
			// set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Returns the relation instance for relation 'RENTEVIAAuditLogEventType_'</summary>
		public static RENTEVIAAuditLogEventTypeRelations Relations { get { return new RENTEVIAAuditLogEventTypeRelations(); } }
		/// <summary>Returns the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }


		/// <summary>Returns prefetch path element which will load the entity of type 'RENTEVIAAuditLog' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRENTEVIAAuditLogs { get { return new PrefetchPathElement2(new EntityCollection<RENTEVIAAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RENTEVIAAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("RENTEVIAAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEntity, 0, null, null, null, null, "RENTEVIAAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);  } }

		/// <summary>The CustomProperties of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return RENTEVIAAuditLogEventTypeEntity.CustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return RENTEVIAAuditLogEventTypeEntity.FieldsCustomProperties;} }

		/// <summary>Returns the custom properties hashtable for each field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> The EceCreatedBy property of the Entity RENTEVIAAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RENTEVIAAuditLogEventType"."ECECreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EceCreatedBy
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceCreatedBy, true); }
			set	{ SetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceCreatedBy, value); }
		}
		/// <summary> The EceCreatedOn property of the Entity RENTEVIAAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RENTEVIAAuditLogEventType"."ECECreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EceCreatedOn
		{
			get { return (System.DateTime)GetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceCreatedOn, true); }
			set	{ SetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceCreatedOn, value); }
		}
		/// <summary> The EceId property of the Entity RENTEVIAAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RENTEVIAAuditLogEventType"."ECEId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EceId
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceId, true); }
			set	{ SetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceId, value); }
		}
		/// <summary> The EceName property of the Entity RENTEVIAAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RENTEVIAAuditLogEventType"."ECEName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EceName
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceName, true); }
			set	{ SetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceName, value); }
		}
		/// <summary> The EceUpdatedBy property of the Entity RENTEVIAAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RENTEVIAAuditLogEventType"."ECEUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EceUpdatedBy
		{
			get { return (System.String)GetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceUpdatedBy, true); }
			set	{ SetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceUpdatedBy, value); }
		}
		/// <summary> The EceUpdatedOn property of the Entity RENTEVIAAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RENTEVIAAuditLogEventType"."ECEUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EceUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceUpdatedOn, true); }
			set	{ SetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.EceUpdatedOn, value); }
		}
		/// <summary> The Rowguid property of the Entity RENTEVIAAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RENTEVIAAuditLogEventType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RENTEVIAAuditLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'RENTEVIAAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContainedAttribute(typeof(RENTEVIAAuditLogEntity))]
		public virtual EntityCollection<RENTEVIAAuditLogEntity> RENTEVIAAuditLogs
		{
			// The collection is created on first access, so this getter never returns null, even
			// though the private field may be null.
			get	{ return GetOrCreateEntityCollection<RENTEVIAAuditLogEntity, RENTEVIAAuditLogEntityFactory>("RENTEVIAAuditLogEventType", true, false, ref _renteViaAuditLogs); }
		}

		/// <summary>The hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Override that signals if the entity is a subtype or not, used in Save()</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets a value indicating the entity type. This method is also available as static.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RENTEVIAAuditLogEventTypeEntity; } }
		#region Notifications



		/// <summary>Called when initialization of the object was finished</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		
		
		#region Included Code

		/// <summary>
		/// The rules are keyed by field name, so each field has at most one rule.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>
		/// Indicates whether the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value changes, not on every assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the value is fine; a
			// passing rule does not clear an error set earlier for its field.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// The property change notification lets bound UI pick up the new field error.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The result comes from all errors stored on the entity, not only those found in this
			// call, so an error set earlier and never cleared still makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextusercervice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; on this entity that is EceCreatedBy,
			// EceCreatedOn, EceUpdatedBy and EceUpdatedOn.
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are stamped only on a new entity, so an update keeps the original
				// creator and creation time.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged and does not overwrite it with
						// null; the column is not nullable, so a new entity with no user set can
						// fail on insert.
						if (contextusercervice.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = contextusercervice.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC; created and updated stamps are
					// read separately per field, so on a new entity they can differ by a few
					// ticks.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on both insert and update, so a new record has its
				// updated stamp equal to its created stamp or close to it.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (contextusercervice.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextusercervice.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps the values already in the created and updated
			// fields, for example when copying records that keep their original stamps.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Jusr to make sure that all datavalidation is done
			if (!ValidateThis())
			{
				// The error text lists every field error, each on its own line, so the exception
				// carries all messages and not only the first.
				StringBuilder sb = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null; in that case the exception is thrown
				// with an empty error list.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataErrorInfoError in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(dataErrorInfoError.Value);
					}
				}
				// Throwing here stops the save, so nothing is written while any field error
				// remains, including errors set earlier through SetRelatedEntityFieldError.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation runs after validation, so validation rules never see the generated
			// key on a new entity.
			if (IsNew)
			{
				// Key generation is skipped for composite keys, non-string keys and keys the
				// caller already set; it only runs for a new entity whose single string key is
				// still null.
				if (PrimaryKeyFields.Count == 1) //because we can only generate one primary key per entity
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
                            // The key generator is resolved from the service locator at save time,
                            // so a locator without IPrimaryKeyGenerator registered makes every
                            // save of a new entity with a null key throw here.
                            var genuid = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity gets a generated key; if
                            // it declines, the key stays null and the save goes ahead with no key.
                            if (genuid.IsEvraToStandardIdentifier(this))
							{
								var id = genuid.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion


		#region MemberNames Class

		public static class MemberNames
		{
			/// <summary>Member name RENTEVIAAuditLogs</summary>
			public static readonly string RENTEVIAAuditLogs = "RENTEVIAAuditLogs";
		}
		#endregion

	}
}
