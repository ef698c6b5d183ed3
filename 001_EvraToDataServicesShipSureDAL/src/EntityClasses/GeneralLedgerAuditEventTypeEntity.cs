/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GeneralLedgerAuditEventType'.<br/><br/></summary>
	[Serializable]
	public partial class GeneralLedgerAuditEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<GeneralLedgerAuditLogEntity> _generalLedgerAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static GeneralLedgerAuditEventTypeEntity()
		{
			// The static dictionaries must exist before any instance reads CustomProperties or
			// FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The re-usable list of validators in this class</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public GeneralLedgerAuditEventTypeEntity()
			: base("GeneralLedgerAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See the class overview for details on this constructor.</remarks>
		public GeneralLedgerAuditEventTypeEntity(IEntityFields2 fields)
			: base("GeneralLedgerAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this GeneralLedgerAuditEventTypeEntity</param>
		public GeneralLedgerAuditEventTypeEntity(IValidator validator)
			: base("GeneralLedgerAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="latId">PK value for GeneralLedgerAuditEventType which data should be fetched into this GeneralLedgerAuditEventType object</param>
		public GeneralLedgerAuditEventTypeEntity(System.String latId)
			: base("GeneralLedgerAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks it on a new entity; nothing is fetched here.
			this.LatId = latId;
		}

		/// <summary>CTor</summary>
		/// <param name="latId">PK value for GeneralLedgerAuditEventType which data should be fetched into this GeneralLedgerAuditEventType object</param>
		/// <param name="validator">The custom validator object for this GeneralLedgerAuditEventTypeEntity</param>
		public GeneralLedgerAuditEventTypeEntity(System.String latId, IValidator validator)
			: base("GeneralLedgerAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.LatId = latId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GeneralLedgerAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. In fast serialization mode the collections travel
			// through the member collections queue instead of named values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_generalLedgerAuditLogs = (EntityCollection<GeneralLedgerAuditLogEntity>)info.GetValue("_generalLedgerAuditLogs", typeof(EntityCollection<GeneralLedgerAuditLogEntity>));


				// Fixup runs only after the collection has been restored, so the field info is
				// rebuilt with the related data already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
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
				case "GeneralLedgerAuditLogs":
					this.GeneralLedgerAuditLogs.Add((GeneralLedgerAuditLogEntity)entity);
					break;
				default:
					// Names this class does not handle go to the partial hook, so custom code can
					// add relations without editing the generated switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular field of type entity (so not collection).</summary>
		/// <param name="fieldName">Name of the field the relation object has to be returned for.</param>
		/// <returns>Relation object</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
		    return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity for the field specified.</summary>
		/// <param name="fieldName">Name of the field the relations have to be returned for.</param>
		/// <returns>RelationCollection with the relations found, empty if none</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "GeneralLedgerAuditLogs":
					toReturn.Add(Relations.GeneralLedgerAuditLogEntityUsingLatId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property specified is part of a one-way relation.</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsInRelatedEntities = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the count stays zero
					// and the result comes from the base class.
					return ((numberOfRelationsInRelatedEntities > 0) || base.CheckOneWayRelations(null));
				default: 
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which the related entity is set. Used to persist the relation is needed.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerAuditLogs":
					this.GeneralLedgerAuditLogs.Add((GeneralLedgerAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the related entity from the referenced entity and, if needed, updates the foreign key(s).</summary>
		/// <param name="relatedEntity">Entity to remove the relation for</param>
		/// <param name="fieldName">Fieldname of the primary key which points to the foreign key. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerAuditLogs":
					base.PerformRelatedEntityRemoval(this.GeneralLedgerAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related entities, which are depending on this entity. This entity has none.</summary>
		/// <returns>An empty list</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related entities, using a relation of type 'm:1' or '1:1'. Under these types of relations can never be another entity dependent on the fields of this entity.</summary>
		/// <returns>A list of all related entities using the relation of type 'm:1' or '1:1'</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the collections containing related entities of this entity. Only direct relations are returned. </summary>
		/// <returns>Entity collection list which contain entities related to this entity. If an entity is related more than once, the entity collection is returned more than once. Be aware.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.GeneralLedgerAuditLogs);
			return toReturn;
		}

		/// <summary>Populates the object with data for serialization purposes</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Context info object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The child collection is written only when it holds items and this entity is not
				// marked for deletion. In every other case null is written, and the deserializing
				// constructor reads that back as null.
				info.AddValue("_generalLedgerAuditLogs", ((_generalLedgerAuditLogs!=null) && (_generalLedgerAuditLogs.Count>0) && !this.MarkedForDeletion)?_generalLedgerAuditLogs:null);


			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related Relation objects for this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GeneralLedgerAuditEventTypeRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection
		/// to fetch all related entities of type 'GeneralLedgerAuditLogs' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters logs on their LatId matching this entity's key. A null LatId therefore
			// produces a predicate comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(GeneralLedgerAuditLogFields.LatId, null, ComparisonOperator.Equal, this.LatId));
			return bucket;
		}

	
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerAuditEventTypeEntityFactory));
		}


		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_generalLedgerAuditLogs);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue must match the enqueue order used in AddToMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, with the base class first and then this
			// class's single collection.
			_generalLedgerAuditLogs = (EntityCollection<GeneralLedgerAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has any member entity collections with data.</summary>
		/// <returns>
		/// 	<c>true</c> if instance has member entity collections with data; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// A collection that has been created but is empty still counts as populated here.
			toReturn |= (_generalLedgerAuditLogs != null);
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed for each collection. When the flag is false, null is
			// enqueued so the queue positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<GeneralLedgerAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, keyed by member name.</summary>
		/// <returns>The dictionary of related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerAuditLogs", _generalLedgerAuditLogs);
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
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per mapped field. The names must match the field names
			// exactly, because lookups use those strings as keys.
			_fieldsCustomProperties.Add("LatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LatName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Only a null argument creates fresh empty
			// fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static GeneralLedgerAuditEventTypeRelations Relations
		{
			// A new relations object is built on every access, so do not compare instances by
			// reference.
			get { return new GeneralLedgerAuditEventTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerAuditLogs
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// "GeneralLedgerAuditLogs".
			get	{ return new PrefetchPathElement2(new EntityCollection<GeneralLedgerAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(GeneralLedgerAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditLogEntity, 0, null, null, null, null, "GeneralLedgerAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with custom properties. Put here the values you need at runtime.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		
		/// <summary>Gets the custom properties for the field with the name specified. If the fieldname specified is empty string, it will return
		/// custom properties for this entity type.</summary>
		/// <returns>Dictionary with custom properties. Put here the values you need at runtime.</returns>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties; }
		}
		
		
		/// <summary>The LatId property of the Entity GeneralLedgerAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerAuditEventType"."LAT_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String LatId
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditEventTypeFieldIndex.LatId, true); }
			set	{ SetValue((int)GeneralLedgerAuditEventTypeFieldIndex.LatId, value); }
		}

		/// <summary>The LatName property of the Entity GeneralLedgerAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerAuditEventType"."LAT_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String LatName
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditEventTypeFieldIndex.LatName, true); }
			set	{ SetValue((int)GeneralLedgerAuditEventTypeFieldIndex.LatName, value); }
		}

		/// <summary>The LatUpdatedBy property of the Entity GeneralLedgerAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerAuditEventType"."LAT_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String LatUpdatedBy
		{
			get { return (System.String)GetValue((int)GeneralLedgerAuditEventTypeFieldIndex.LatUpdatedBy, true); }
			set	{ SetValue((int)GeneralLedgerAuditEventTypeFieldIndex.LatUpdatedBy, value); }
		}

		/// <summary>The LatUpdatedOn property of the Entity GeneralLedgerAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerAuditEventType"."LAT_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime LatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GeneralLedgerAuditEventTypeFieldIndex.LatUpdatedOn, true); }
			set	{ SetValue((int)GeneralLedgerAuditEventTypeFieldIndex.LatUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity GeneralLedgerAuditEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "GeneralLedgerAuditEventType"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GeneralLedgerAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GeneralLedgerAuditEventTypeFieldIndex.Rowguid, value); }
		}
		

		/// <summary>Gets the EntityCollection with the related entities of type 'GeneralLedgerAuditLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection has not been fetched yet, a new EntityCollection is created and filled with the related entities, retrieved through an on-demand fetch. Otherwise the cached collection is returned.</summary>
		/// <remarks>Returns a new IEntityCollection object if none related entities are available, otherwise it will return the related entities collection.</remarks>
		[TypeContainedAttribute(typeof(GeneralLedgerAuditLogEntity))]
		public virtual EntityCollection<GeneralLedgerAuditLogEntity> GeneralLedgerAuditLogs
		{
			// Reading this property creates the collection if it is null, so it is never null for
			// callers. SetRelatedEntity and GetMemberEntityCollections rely on that.
			get { return GetOrCreateEntityCollection<GeneralLedgerAuditLogEntity, GeneralLedgerAuditLogEntityFactory>("GeneralLedgerAuditEventType", true, false, ref _generalLedgerAuditLogs); }
		}
		
		
		/// <summary>Gets the inheritance hierarchy type for this entity. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
	
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerAuditEventTypeEntity; }
		}

		/// <summary>Called when initialized. Used to perform additional setting up of the object</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom entity functionality

		/// <summary>
		/// Occurs when the entity validity state is changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		
		/// <summary>
		/// Indicates whether this entity is in a valid state. Should only be read, and not modified as it will be managed by
		/// this class.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes, so repeated
				// validations with the same outcome raise nothing.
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
		/// Carry out the pre-configured validation rules for this entity.
		/// </summary>
		/// <returns>
		/// true, if the test shows the entity to be in a valid state.
		/// false, if the test highlights one or more validation errors.
		/// </returns>
		/// <remarks>
		/// Errors can be checked in the DataErrorInfo class of this entity object.
		/// </remarks>
		public bool ValidateThis()
		{
			// Rules whose result is null or empty are treated as passing. A failing rule records
			// its error and raises a property change, so a bound UI can show the error on that
			// field. Errors set by earlier runs are not cleared here.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// We have an error
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity comes from all recorded field errors, not just from this loop, so an error
			// still present from before keeps the entity invalid. With no rules and no recorded
			// errors, the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed index, so the same code serves
		/// any entity's fields. Created fields are set only while the entity is new; Updated fields
		/// are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The current user is looked up again for each matching field. A null user
						// id leaves the field's previous value in place, so a required "UpdatedBy"
						// column on a new entity can stay unset.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC. Every matching field gets its own
						// DateTime.Now, so two stamps on the same save can differ slightly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// ByPassAutoAuditing 
		/// <value>true to bypass populating the CreatedBy/CreatedOn and UpdatedBy/UpdatedOn fields in this entity.</value>
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called just before the entity is to be saved, after all the checks are done (i.e. ValidationRules, CheckConcurrency and so on)
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation, so rules that require UpdatedBy or
			// UpdatedOn see the stamped values. Setting ByPassAutoAuditing skips the stamping, and
			// the caller must then supply these fields.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs on every save, after stamping, and throws rather than letting
			// invalid data reach the database.
			if (!ValidateThis())
			{
				// There's a validation problem. We'll throw an exception.
				// Firstly, we need to sort out which of the validation rules was violated.
				var errors = new StringBuilder();


                // Every recorded field error is collected, not only those from this pass, because
                // errors set earlier through SetRelatedEntityFieldError also block the save.
                if (DataErrorInfoErrorsPerField != null)
                {
					foreach (var validationResult in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(validationResult.Value);
					}
				}

				// The message lists one error per line after the fixed prefix. For example, two
				// field errors give the prefix followed by two lines.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// Key generation runs only for new entities with exactly one string key field that is
			// still null. It runs after validation, so the validation rules see the key as null,
			// and a generated key never reaches them. An empty string counts as a value and is not
			// replaced.
			if (IsNew)
			{
				// Got a Single Primary Key?
				if (PrimaryKeyFields.Count == 1)
				{
					// Got a String PK?
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						// Does the PK hold a value?
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// No value, check if we should supply a new Id
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// continues without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newKey = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Uses the same recording path as ValidateThis, so an error set here makes the next
			// ValidateThis and the next save fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		
		/// <summary>
		/// This class contains the member names for collections which exist as references. 
		/// </summary>
		public static class MemberNames
		{
			/// <summary>GeneralLedgerAuditLogs</summary>
			public static readonly string GeneralLedgerAuditLogs = "GeneralLedgerAuditLogs";
		}
		#endregion
	}
}
