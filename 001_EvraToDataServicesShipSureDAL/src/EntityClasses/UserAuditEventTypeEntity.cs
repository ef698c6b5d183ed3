using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserAuditEventType'.<br /><br /></summary>
	[Serializable]
	public class UserAuditEventTypeEntity : CommonEntityBase
	{
		#region Private Members

		private EntityCollection<UserAuditEventLogEntity> _userAuditEventLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		#endregion

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static UserAuditEventTypeEntity()
		{
			// Fills both dictionaries before any instance exists, so the static properties never
			// return null.
			SetupCustomPropertyHashtables();
		}


		public UserAuditEventTypeEntity():base("UserAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserAuditEventTypeEntity(IEntityFields2 fields):base("UserAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserAuditEventTypeEntity</param>
		public UserAuditEventTypeEntity(IValidator validator):base("UserAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="uatId">PK value for UserAuditEventType which data should be fetched into this UserAuditEventType object</param>
		public UserAuditEventTypeEntity(System.String uatId):base("UserAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation so that InitClassEmpty cannot overwrite it.
			this.UatId = uatId;
		}

		/// <summary> CTor</summary>
		/// <param name="uatId">PK value for UserAuditEventType which data should be fetched into this UserAuditEventType object</param>
		/// <param name="validator">The custom validator object for this UserAuditEventTypeEntity</param>
		public UserAuditEventTypeEntity(System.String uatId, IValidator validator):base("UserAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.UatId = uatId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads the related logs only when serialization is not in Fast mode. This must mirror
			// GetObjectData, which writes the same "_userAuditEventLogs" key under the same
			// condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._userAuditEventLogs = (EntityCollection<UserAuditEventLogEntity>)info.GetValue("_userAuditEventLogs", typeof(EntityCollection<UserAuditEventLogEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserAuditEventLogs":
					// Throws InvalidCastException if the entity is not a UserAuditEventLogEntity.
					// Unknown names are passed on to OnSetRelatedEntityProperty.
					this.UserAuditEventLogs.Add((UserAuditEventLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the RelationCollection for the specified field by it's fieldname, containing all relations the field has with other entity types. Also
		/// instantiates the collection if not yet instantiated.  uatId
		/// Will return an empty RelationCollection for fields which are not mapped onto a database field.</summary>
		/// <param name="fieldName">Fieldname. Mustn't be null.</param>
		/// <returns>RelationCollection with all the relations the field has with other entity types</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserAuditEventLogs":
					// This field maps to exactly one relation. PrefetchPathUserAuditEventLogs
					// indexes [0] and depends on that.
					toReturn.Add(Relations.UserAuditEventLogEntityUsingUatId);
					break;
				// Any other name yields an empty collection, never null.
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> Determines whether this entity supports relations of the type 'CoreEntityBase'. This is true for entities which have a PK
		/// and a single field PK and is not self-referencing.</summary>
		/// <param name="propertyName">The property checked for having one-way compatibility.</param>
		/// <returns>true if the propertyname specified is a 'OneWay' relation. If the value is 'null', an overall check is performed.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					// This type declares no one-way relations, so the answer comes entirely from
					// the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to</param>
		/// <param name="fieldName">Name of the field of which the property is mapped onto.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserAuditEventLogs":
					this.UserAuditEventLogs.Add((UserAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for</param>
		/// <param name="fieldName">Name of the field of which the property is mapped onto.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the related entity that there has been a change.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserAuditEventLogs":
					base.PerformRelatedEntityRemoval(this.UserAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty, because this record holds no foreign keys, so nothing has to be saved before
			// it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty here. The related logs reach the save through GetRelatedData and
			// GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

	
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.UserAuditEventLogs);
			return toReturn;
		}

		#region Custom Serialization Code
		/// <summary>Gets the info or data serialized for this entity with respect to the total entity hierarchy. This method is called when the graph this entity is in is
		/// serialized. Override it to always serialize all / or the minimum set of information required.</summary>
		/// <param name="info">The serialization info object, in which all serialized data is put.</param>
		/// <param name="context">Context information, holding the graph serialization context for the total entity hierarchy being serialized</param>
		/// <remarks> This method needs to be overriden if you want selective custom serialization. When overriding, call FillSerializationInfo and GraphContext when present in the passed context and pass the
		/// context along with the objects you call GetObjectData on.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or an entity marked for deletion, is serialized as null.
				// After a round trip the field is unset rather than an empty collection.
				info.AddValue("_userAuditEventLogs", ((this._userAuditEventLogs!=null) && (this._userAuditEventLogs.Count>0) && !this.MarkedForDeletion)?this._userAuditEventLogs:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		#endregion
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new UserAuditEventTypeRelations().GetAllRelations();
		}
		public virtual IRelationPredicateBucket GetRelationInfoUserAuditEventLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the log rows whose UatId equals this record's key. A null key compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserAuditEventLogFields.UatId, null, ComparisonOperator.Equal, this.UatId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <returns>Ready to use IEntityFactory2 implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserAuditEventTypeEntityFactory));
		}

		/// <summary>Adds to the queue a list containing the related (via FK) entities of this entity. The 'queue' member is used to avoid recursion.</summary>
		/// <param name="collectionsQueue">Queue to put the related entity list onto, as well as additional queues derived from the related entities (2 level recursion).</param>
		/// <remarks>Used by GetDependentRelatedEntities().</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Queue order is the contract. The base class enqueues first, then this collection.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._userAuditEventLogs);
		}

		/// <summary>Copies the collections found in the queue parameter to local member variables. Null values in queue are possible and have to be interpreted as
		/// 'not set'. The first value has to be the first item which is dequeued and so forth.</summary>
		/// <param name="collectionsQueue">Queue with collections to initialize the member collections with.</param>
		/// <remarks>Used by GetDependentRelatedEntities().</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// A null dequeued here means "not set", and the lazy getter will create the collection
			// later.
			this._userAuditEventLogs = (EntityCollection<UserAuditEventLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the 1:n or 1:1 related entities collections have been populated (e.g. they have been fetched)</summary>
		/// <returns>true if the member queues of the 1:n or 1:1 related entities have at least 1 entry, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A non-null collection counts as populated even when it holds no entities.
			toReturn |= this._userAuditEventLogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. First the queue already present is interpreted and every non-null set member of the queue is onto the new queue so these
		/// collections are seen as already 'populated', thus: not to be refetched. Second: it will add to the queue a new set of entity collections needed to avoid cycles in graphs.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A bit array of 'required' booleans, where each boolean indicates which collection is required  1 = required, 0 = not required. Sequence should be put onto the queue accordingly</param>
		/// <remarks>Used in FetchDependentRelatedEntities(). Every overriding class should construct its own new queue and the base should always be called first.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one flag from requiredQueue. True queues a fresh empty collection to fetch
			// into. False queues null, so the collection is not fetched.
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue() ? new EntityCollection<UserAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserAuditEventLogEntityFactory))) : null);
		}
		
		/// <summary>Gets the collection of related entities referenced by this entity which data should be saved as well when saving this entity. The entities of these collections
		/// are called 'dependent entities' as they're dependent on this entity as they contain FK's to this entity. After saving the current entity,
		/// the SaveDependentEntities() method is called, where all these entities are saved. </summary>
		/// <returns>List with dictionaries with an instance to a member variable of a collection with dependent entities on the first position and the relationalobject on the second</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value may be null when the logs were never touched. The collection is handed
			// over as the live member, not a copy.
			toReturn.Add("UserAuditEventLogs", this._userAuditEventLogs);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty dictionary. They are not shared, so adding a property
			// to one field does not affect the others.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UatCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UatCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UatName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UatUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument means a brand-new field set. A supplied set is used as
			// passed.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed.
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Entity event handlers - (._evh.cs)
		public event EventHandler  ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips, not on every assignment.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (this._isValid != value)
				{
					this._isValid = value;

					if (this.ValidationChanged != null)
						this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Keyed by field name. Each function returns an error message, or null or empty when the
		/// field is valid.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Runs each registered rule. A non-null, non-empty message becomes the error for the field
		/// named by the rule's key. A rule that passes does not clear an error recorded earlier.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
			}
			// Validity is judged on every field error currently recorded, so errors set through
			// SetRelatedEntityFieldError or by other code also block a save.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		/// <summary>
		/// Sets the fields defined to indicate who created the entity instance and when 
		/// and who last updated the entity instance and when based on the properties set.
		/// </summary>
		private void SetAuditFields()
		{
			// The current user service is resolved through the service locator on every save. A
			// locator with no registration for IContextUserService makes the save fail here.
			var contextUserService = 
				Microsoft.Practices.ServiceLocation.ServiceLocator.Current
					.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so on this record UatCreatedBy, UatCreatedOn,
			// UatUpdatedBy and UatUpdatedOn are the ones stamped. Any field added later whose name
			// ends the same way will be stamped too.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// The created fields are written only on insert. The updated fields are written on
				// every save, so a new record gets both pairs.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at whatever value it already had, rather
						// than writing null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is the server's local time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}

		/// <summary>
		/// When set to true will bypass the automatic population of the system field values
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save, in a fixed order. Audit stamping comes first so the stamped
		/// values are in place when the rules run. Validation comes next, so an invalid record
		/// throws before a key is generated for it. Key generation comes last and applies only to
		/// new records.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Setting ByPassAutoAuditing to true leaves all four audit fields exactly as the
				// caller set them, on inserts as well as updates.
				SetAuditFields();
			}

			// If any field error is recorded, the save is aborted with
			// ORMEntityValidationException and nothing is written.
			if (!ValidateThis())
			{
				StringBuilder validationMessageStringBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						// Each error goes on its own line. With two errors the message reads
						// "...errors - ", then a newline, a blank line, and one line per error.
						validationMessageStringBuilder.Append(System.Environment.NewLine);
						validationMessageStringBuilder.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. " +
					"Please review the following errors - " +
					Environment.NewLine +
					validationMessageStringBuilder.ToString(),
					this
					);
			}

			// A key is filled in only when all of these hold: the record is new, the primary key
			// is a single string field, that field is still null, and the generator accepts this
			// entity. A key set by the caller, including an empty string, is kept.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = 
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current
									.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// If the generator declines, the key stays null and the save goes
							// ahead with it unset.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Records an error against a field from outside the class and raises PropertyChanged so
		/// bound UI refreshes. The error then counts in ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion


		#region Custom Entity methods (._emc.cs)
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included code

		#endregion
		#region Class Property Declarations

		/// <summary>Returns a new UserAuditEventTypeRelations object which holds the relations of this entity.</summary>
		public static UserAuditEventTypeRelations Relations
		{
			// Returns a new instance on each call.
			get	{ return new UserAuditEventTypeRelations();}
		}
		
		/// <summary>The CustomProperties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Shared across all instances and threads, so treat it as read-only at runtime.
			get { return _customProperties;}
		}

		/// <summary>Returns the prefetch path element with which the related 'UserAuditEventLog' entities can be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserAuditEventLogs { get { return (IPrefetchPathElement2)new PrefetchPathElement2(new EntityCollection<UserAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("UserAuditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventLogEntity, 0, null, null, null, null, "UserAuditEventLogs", RelationType.OneToMany); } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The Rowguid property of the Entity UserAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserAuditEventType"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)UserAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UserAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The UatCreatedBy property of the Entity UserAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserAuditEventType"."UatCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String UatCreatedBy
		{
			get { return (System.String)GetValue((int)UserAuditEventTypeFieldIndex.UatCreatedBy, true); }
			set	{ SetValue((int)UserAuditEventTypeFieldIndex.UatCreatedBy, value); }
		}

		/// <summary>The UatCreatedOn property of the Entity UserAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserAuditEventType"."UatCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime UatCreatedOn
		{
			get { return (System.DateTime)GetValue((int)UserAuditEventTypeFieldIndex.UatCreatedOn, true); }
			set	{ SetValue((int)UserAuditEventTypeFieldIndex.UatCreatedOn, value); }
		}

		/// <summary>The UatId property of the Entity UserAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserAuditEventType"."UatId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String UatId
		{
			get { return (System.String)GetValue((int)UserAuditEventTypeFieldIndex.UatId, true); }
			set	{ SetValue((int)UserAuditEventTypeFieldIndex.UatId, value); }
		}

		/// <summary>The UatName property of the Entity UserAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserAuditEventType"."UatName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.<br/></remarks>
		public virtual System.String UatName
		{
			get { return (System.String)GetValue((int)UserAuditEventTypeFieldIndex.UatName, true); }
			set	{ SetValue((int)UserAuditEventTypeFieldIndex.UatName, value); }
		}

		/// <summary>The UatUpdatedBy property of the Entity UserAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserAuditEventType"."UatUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String UatUpdatedBy
		{
			get { return (System.String)GetValue((int)UserAuditEventTypeFieldIndex.UatUpdatedBy, true); }
			set	{ SetValue((int)UserAuditEventTypeFieldIndex.UatUpdatedBy, value); }
		}

		/// <summary>The UatUpdatedOn property of the Entity UserAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "UserAuditEventType"."UatUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime UatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)UserAuditEventTypeFieldIndex.UatUpdatedOn, true); }
			set	{ SetValue((int)UserAuditEventTypeFieldIndex.UatUpdatedOn, value); }
		}

		/// <summary>Gets / sets related entity of type 'UserAuditEventLogEntity' which has to be handled as a collection. These are the entities which are 'in' this instance of 'UserAuditEventType'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(UserAuditEventLogEntity))]
		public virtual EntityCollection<UserAuditEventLogEntity> UserAuditEventLogs
		{
			get
			{
				// The collection is created on first access, so reading this property makes
				// HasPopulatedMemberEntityCollections return true.
				return GetOrCreateEntityCollection<UserAuditEventLogEntity, UserAuditEventLogEntityFactory>("UserAuditEventType", true, false, ref _userAuditEventLogs);
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this instance of UserAuditEventTypeEntity. The inheritance hierarchy is defined on the actual instance of the entity, so if this entityinstance is of derived type UserAuditEventTypeEntity, the typeof it will be returned, not typeof UserAuditEventTypeEntity</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a boolean which indicates whether this instance is of a subtype of it's current type. If true, it means that this type is not mapped onto a
		/// database entity by itself but is purely an 'inheriting type'. When you see this returning true, it means methods like GetRelationsForField might not return the
		/// correct value as this type might not be the actual linked to the related entity.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the value of the EntityType property which matches with the entity type in the DatabaseSchema enum of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAuditEventTypeEntity;}
		}

		#endregion


		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string UserAuditEventLogs = "UserAuditEventLogs";
		}
	}
}
