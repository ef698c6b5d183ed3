using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWOBAuditEventType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CRWOBAuditEventTypeEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity> _cRWOBAuditEventLogs;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name CRWOBAuditEventLogs</summary>
			public static readonly string CRWOBAuditEventLogs = "CRWOBAuditEventLogs";
		}

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="CRWOBAuditEventTypeEntity"/> class.</summary>
		public CRWOBAuditEventTypeEntity():base("CRWOBAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBAuditEventTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBAuditEventTypeEntity(IEntityFields2 fields):base("CRWOBAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBAuditEventTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public CRWOBAuditEventTypeEntity(IValidator validator):base("CRWOBAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBAuditEventTypeEntity"/> class.</summary>
		/// <param name="obtId">PK value for CRWOBAuditEventType which data should be fetched into this CRWOBAuditEventType object</param>
		public CRWOBAuditEventTypeEntity(System.String obtId):base("CRWOBAuditEventTypeEntity")
		{
			// Sets only the key value; nothing is fetched here. Loading the row is left to an
			// adapter.
			InitClassEmpty(null, null);
			this.ObtId = obtId;
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBAuditEventTypeEntity"/> class.</summary>
		/// <param name="obtId">PK value for CRWOBAuditEventType which data should be fetched into this CRWOBAuditEventType object</param>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		public CRWOBAuditEventTypeEntity(System.String obtId, IValidator validator):base("CRWOBAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.ObtId = obtId;
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBAuditEventTypeEntity"/> class. This is the constructor which is used during deserialization of objects.</summary>
		/// <param name="info">Serialization information</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the collection is not written to the stream, so it is not
			// read back here either. This must match the condition in GetObjectData, or the stream
			// will be read out of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cRWOBAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>)info.GetValue("_cRWOBAuditEventLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>));
			
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static CRWOBAuditEventTypeEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CRWOBAuditEventLogs":
					((CollectionCore<CRWOBAuditEventLogEntity>)this.CRWOBAuditEventLogs).Add((CRWOBAuditEventLogEntity)entity);
					break;
				default:
					// Names other than the log collection are passed to the partial hook, so
					// extensions can handle them.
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

		/// <summary>
		/// Unknown field names yield an empty collection rather than throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();

			switch(fieldName)
			{
				case "CRWOBAuditEventLogs":
					relations.Add(CRWOBAuditEventTypeEntity.Relations.CRWOBAuditEventLogEntityUsingObtId);
					break;
			}

			return relations;
		}

		/// <summary>Determines whether this entity has an FK relation to the entity specified.</summary>
		/// <param name="propertyName">Name of the property which contains the entity pointed to by this entity, if any. If set to empty string or null, a check
		/// is performed for all to-one relations. If a property exists to the entity specified with the same name as the relation, the check will see if 
		/// this entity points to the entity specified, through this relation.</param>
		/// <returns>true if entity has a one-way relation to the entity specified, thus if this entity has a related entity, and it points to it through 
		/// the relation with the name equal to the propertyname specified, or, if propertyname was empty, through one of its to-one relations.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfRelationsFound = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no to-one relations of its own, so the answer always comes from the
			// base implementation.
			return numberOfRelationsFound>0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CRWOBAuditEventLogs":
					((CollectionCore<CRWOBAuditEventLogEntity>)this.CRWOBAuditEventLogs).Add((CRWOBAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property based on the entity type and the fieldname specified. It removes the entity instance from the collection property if it's a collection, it
		/// sets it to null if the property is a single entity property</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CRWOBAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.CRWOBAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a plain list of all related entities that have fks to this entity and are still depending on this entity, so entities hanging off this entity, which are marked dependent. </summary>
		/// <returns>IEntity2 instances of all entities which are depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No dependent related entities are tracked, so an empty list is always returned.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a plain list of all related entities that this entity has FKs to and are still dependent on this entity, so entities this entity points to which are marked as dependent.</summary>
		/// <returns>IEntity2 instances of all entities which this entity is dependent on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a plain list of all related entities that are dependent on this entity.</summary>
		/// <returns>IEntity2 instances of all entities which are dependend on this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWOBAuditEventLogs);
			return toReturn;
		}

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Nothing is written for the collection when it is empty, missing, or the entity
				// is marked for deletion. Deserialization then gets null, and the property
				// recreates the collection lazily.
				info.AddValue("_cRWOBAuditEventLogs", ((_cRWOBAuditEventLogs!=null) && (_cRWOBAuditEventLogs.Count>0) && !this.MarkedForDeletion)?_cRWOBAuditEventLogs:null);

			}
			base.GetObjectData(info, context);
		}
		/// <summary>Returns the list of all relations of this entity. </summary>
		/// <returns>IEntityRelation objects of the requested entity. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAuditEventTypeRelations().GetAllRelations();
		}


		/// <summary>Gets the relation information for the relation with name CRWOBAuditEventLogs</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Selects the log rows whose ObtId equals this entity's key. If ObtId is still null,
			// the predicate matches on a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAuditEventLogFields.ObtId, null, ComparisonOperator.Equal, this.ObtId));

			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is used by LLBLGen Pro runtime to create new entity objects in a polymorphism compatible way.</summary>
		/// <remarks>This method is only usable for entities which are in an inheritance hierarchy and only if the inheritance hierarchy is of the type TargetPerEntity</remarks>
		/// <returns>Entity factory to use or null if not applicable</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (recursive), so they will be saved during a recursive save action of an owning entity.</summary>
		/// <param name="collectionsQueue">Collections queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must stay aligned: base first, then this collection. The
			// same order is used in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(this._cRWOBAuditEventLogs);
		}

		/// <summary>Gets the member collections from the queue, which are dependent on this instance. If the queue is empty or the requested queue item isn't available, an empty
		/// collection is returned. </summary>
		/// <param name="collectionsQueue">Queue with collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._cRWOBAuditEventLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>)collectionsQueue.Dequeue();
			
		}

		/// <summary>
		/// Determines whether the member collections this entity instance instance has have one or more 
		/// populated collections, thus collections with a subset of the entities in the data store or already in memory
		/// for example.
		/// </summary>
		/// <returns>true if one of the collections is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// Counts as populated as soon as the collection has been created, even if it is empty.
			toReturn |= this._cRWOBAuditEventLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the dependent entity collection queue instances.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with booleans where true accounts for a required field in the resultset being built.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue. When the flag is false, null is
			// enqueued so the queue positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory))) : null);
		}

		/// <summary>Retrieves all related data of this entity, stored in other entities, which have a relation to this entity. </summary>
		/// <returns>Dictionary with as Key the name of the member collection / property and as value the related entity or entity collection.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Reads the backing field directly, so the value is null if the collection was never
			// touched.
			toReturn.Add("CRWOBAuditEventLogs", _cRWOBAuditEventLogs);
			return toReturn;
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so a lookup by any of the seven field
			// names never misses.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			var fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObtName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initialize the class with empty data, as is the new entity case.</summary>
		/// <param name="validator">The validator object for this CRWOBAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; otherwise a fresh set is created. Fields
			// must exist before InitClassMembers runs, because dependency injection happens there.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAuditEventTypeRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBAuditEventTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAuditEventLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAuditEventLogs
		{
			// The first relation returned for CRWOBAuditEventLogs is used. GetRelationsForField
			// always adds exactly one relation for that name, so index 0 is present.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, 0, null, null, null, null, "CRWOBAuditEventLogs", RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a dictionary of custom properties. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ObtCreatedBy property of the Entity CRWOBAuditEventType</summary>
		public virtual System.String ObtCreatedBy
		{
			// The indices 0 to 6 follow the field order ObtCreatedBy, ObtCreatedOn, ObtId,
			// ObtName, ObtUpdatedBy, ObtUpdatedOn, Rowguid, the same order registered in
			// SetupCustomPropertyHashtables.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The ObtCreatedOn property of the Entity CRWOBAuditEventType</summary>
		public virtual System.DateTime ObtCreatedOn
		{
			get { return (System.DateTime)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The ObtId property of the Entity CRWOBAuditEventType</summary>
		public virtual System.String ObtId
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The ObtName property of the Entity CRWOBAuditEventType</summary>
		public virtual System.String ObtName
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The ObtUpdatedBy property of the Entity CRWOBAuditEventType</summary>
		public virtual System.String ObtUpdatedBy
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The ObtUpdatedOn property of the Entity CRWOBAuditEventType</summary>
		public virtual System.DateTime ObtUpdatedOn
		{
			get { return (System.DateTime)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The Rowguid property of the Entity CRWOBAuditEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAuditEventLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(CRWOBAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAuditEventLogEntity> CRWOBAuditEventLogs
		{
			// Created on first access, so the getter never returns null; GetRelatedData, by
			// contrast, reads the field directly and may return null.
			get { return GetOrCreateEntityCollection<CRWOBAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAuditEventLogEntityFactory>("CRWOBAuditEventType", true, false, ref _cRWOBAuditEventLogs); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventTypeEntity; }
		}
		#endregion

		/// <summary>Called when the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

		/// <summary>
		/// Sets the related entity field error. If there is no error (null, or empty string) the field will be cleared of errors
		/// </summary>
		/// <param name="fieldname">the entity field involved</param>
		/// <param name="result">the error message string.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    // An empty or null result clears the field's error. OnPropertyChanged is raised
		    // afterwards so bound views refresh the error display.
		    this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Specifies if this entity is free of errors
		/// This is a logic only saying if there are no errors for fields, other errors might be set in this class, Validate will re-validate the entity
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// ValidationChanged fires only on an actual change of value, so validating twice
				// with the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					var handler = ValidationChanged;
					handler?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// This explicitely will run all the validations on the current entity
		/// </summary>
		/// <returns>True if the entity is valid</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field passes. A
			// passing rule does not clear an earlier error on its field, so errors set elsewhere
			// or by earlier runs still count when IsValidEntity is computed. With no rules
			// registered, the result depends only on errors already present.
			foreach (var validator in _validationRules)
			{
				var result = validator.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validator.Key, result, false);
					OnPropertyChanged(validator.Key);
				}
			}
			// Valid means no field errors at all: the error map is either null or empty.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
		    return IsValidEntity;	
		}

		/// <summary>
		/// This sets the appropriate audit fields
		/// </summary>
		private void SetAuditFields()
		{
            // The user service is resolved from the service locator on every save, so a locator
            // must be configured before any save runs.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by index. Any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, so ObtCreatedBy, ObtCreatedOn,
			// ObtUpdatedBy and ObtUpdatedOn are all caught. Created fields are written only while
			// IsNew; updated fields are written on every save.
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if(IsNew) 
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// If the current user id is null, the existing CreatedBy value is kept
						// rather than overwritten with null. UpdatedBy below follows the same
						// rule. The timestamps are always set, using local DateTime.Now.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Set this to true to bypass the automatic setting of audit fields
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Event fired when <see cref="IsValidEntity"/> property value was changed
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		/// Event fired when the entity is going to be saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping can be turned off per instance, for example so imported rows keep
			// their original user and time values. Validation still runs either way.
			if(!ByPassAutoAuditing)
				SetAuditFields();
			
			// Validation runs after the audit stamps are written, so rules that inspect the
			// created/updated fields see the values about to be saved. Failure throws, which
			// aborts the save. The message lists every field error, one per line.
			if (!ValidateThis())		// this validates the current entity instance
			{
				var message = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var val in DataErrorInfoErrorsPerField)
					{
						message.Append(Environment.NewLine);
						message.Append(val.Value);
					}
				}
				// If entity is not valid, we throw an exception at this point. This way we 
				//  make the code fool proof, however it is much better practice for the interface to validate the entity 
				// before getting to this point.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + message, this);
			}
			
			// If the entity has a single string primary key that is not set yet, let the primary key generator
			// create it when the entity follows the standard identifier structure
			if (IsNew)			// No PK has been set yet
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1) 
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string)) 
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null) 
						{
							// set the Primary Key if there is one
							var iGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (iGen.IsEvraToStandardIdentifier(this)) 
							{
								var apk = iGen.GeneratePrimaryKey(this);
								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = apk;
							}
						}

					}
				}

			}

		}
		#endregion
	}
}
