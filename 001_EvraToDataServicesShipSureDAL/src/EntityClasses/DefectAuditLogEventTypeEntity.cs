using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectAuditLogEventType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DefectAuditLogEventTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity> _defectAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>
		/// The static constructor fills both custom property dictionaries before any instance or
		/// static accessor can read them.
		/// </summary>
		static DefectAuditLogEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		#region Constructors

		/// <summary> CTor</summary>
		public DefectAuditLogEventTypeEntity()
			: base("DefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks> For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectAuditLogEventTypeEntity(IEntityFields2 fields)
			: base("DefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <remarks> The preferred constructor for creating a new object. Only the new IValidator concrete adapter objects are accepted.</remarks>
		/// <param name="validator">The validator object for this DefectAuditLogEventTypeEntity</param>
		public DefectAuditLogEventTypeEntity(IValidator validator)
			: base("DefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="daeId">Manually generated PK</param>
		public DefectAuditLogEventTypeEntity(System.String daeId):base("DefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// DaeId is assigned only after InitClassEmpty, because setting a value needs Fields to
			// exist.
			this.DaeId = daeId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="daeId">Manually generated PK</param>
        /// <param name="validator">The custom validator object for this DefectAuditLogEventTypeEntity</param>
		public DefectAuditLogEventTypeEntity(System.String daeId, IValidator validator):base("DefectAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as above: the fields and validator are set up before the key is written.
			this.DaeId = daeId;
		}

		/// <summary>CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected DefectAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the collection is neither written nor read
			// here. This must stay in step with GetObjectData, which uses the same check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity>)info.GetValue("_defectAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectAuditLogs":
					// Prefetch results are appended to the existing collection, which is created
					// on first access if needed.
					this.DefectAuditLogs.Add((DefectAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a field.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">The fieldname.</param>
		/// <returns>ManyToOne relations if available, otherwise empty collection</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DefectAuditLogEventTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>internal method which is a portal to access the relations of an entity by fieldname. Is used by various internal Framework areas. Please don't use.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The requested empty relation collection or a filled collection with the relations of this entity type specified</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
            SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "DefectAuditLogs":
					relations.Add(DefectAuditLogEventTypeEntity.Relations.DefectAuditLogEntityUsingDaeId);
					break;
			default:
					break;
			}
            return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations, so the count is zero and the
					// answer comes from the base class alone.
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
				case "DefectAuditLogs":
					this.DefectAuditLogs.Add((DefectAuditLogEntity)relatedEntity);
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
				case "DefectAuditLogs":
					// signalRelatedEntityManyToOne is passed through so the removed audit log can
					// also clear its side of the relation.
					this.PerformRelatedEntityRemoval(this.DefectAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets the depending related entities, related to this entity. (depth 1 only: so x->this, not x->this->x).</summary>
		/// <returns>
		/// List with IEntity2 objects which represent the depending related entities on which this entity depends on
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the dependent related entities, related to this entity. (so x->this, so depth 1 only: not x->this->x).</summary>
		/// <returns>
		/// List with IEntity2 objects which represent the dependent related entities which depend on this entity
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects by walking the relations this entity has.</summary>
		/// <returns>List with IEntity2 objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.DefectAuditLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related collection is written only when it exists, holds at least one item
				// and the entity is not marked for deletion. Otherwise null is stored, so an empty
				// collection deserializes as null.
				info.AddValue("_defectAuditLogs", ((_defectAuditLogs != null) && (_defectAuditLogs.Count > 0) && !this.MarkedForDeletion) ? _defectAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectAuditLogEventTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'DefectAuditLog' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Related audit log rows are matched on their DaeId equal to this entity's DaeId. A
			// null DaeId builds a comparison against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectAuditLogFields.DaeId, null, ComparisonOperator.Equal, this.DaeId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectAuditLogEventTypeEntityFactory));
		}

		/// <summary>Gets the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first and this class enqueues after.
			// GetFromMemberEntityCollectionsQueue dequeues in the same order, and the two must
			// stay mirrored or collections land in the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._defectAuditLogs);
		}
		
		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._defectAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it holds no
			// entities.
			toReturn |= (this._defectAuditLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool>requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is dequeued per collection, in the same order the base class uses.
			// A false flag enqueues null instead of an empty collection.
			var defectAuditLogsRequired = requiredQueue.Dequeue();
			collectionsQueue.Enqueue((defectAuditLogsRequired ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectAuditLogEntityFactory))) : 
				null));
		}

		/// <summary>Gets all related data objects, referenced by the fields of this entity. The fields have to be properly populated with FK values.</summary>
		/// <returns>List with IEntity objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectAuditLogs", _defectAuditLogs);
			return toReturn;
		}

		private void  InitClassMembers()
		{
			// Injected initialization
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void  SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Custom property hashtables initialization for fields
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the entity's field
			// names for lookups by field name to succeed.
			_fieldsCustomProperties.Add("DaeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DaeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DaeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DaeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this DefectAuditLogEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh set is created, so the constructors that pass
			// null still get usable fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Member initialization, including dependency injection, runs after Fields and
			// Validator are set, so injected code can rely on both.
			InitClassMembers();


			OnInitialized();

		}

		#region Custom Property Hashtable Setup

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectAuditLogEventTypeRelations Relations
		{
			// Each access builds a new relations object, so callers should not compare instances.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DefectAuditLogEventTypeRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of the type specified </summary>
		/// <remarks>Should not be used directly, used by the Prefetch Path Framework. To be used to fill the IncludeFieldsList property in a prefetch path element.</remarks>
		public static IPrefetchPathElement2 PrefetchPathDefectAuditLogs
		{
			get
			{
				// Index 0 depends on GetRelationsForField returning exactly the one DaeId relation
				// for "DefectAuditLogs". Renaming that case would make this lookup fail.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("DefectAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEntity, 0, null, null, null, null, "DefectAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>CustomProperties of this entity</summary>
		/// <remarks>Property only available in .NET 2.0 or higher</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DefectAuditLogEventTypeEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties of the Fields for this entity type</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>CustomFieldProperties of this entity's fields as hashtable</summary>
		/// <remarks>Property only available in .NET 2.0 or higher</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DefectAuditLogEventTypeEntity.FieldsCustomProperties;}
		}


		#endregion

		/// <summary>The DaeCreatedBy property of the Entity DefectAuditLogEventType</summary>
		public virtual System.String DaeCreatedBy
		{
			get { return (System.String)GetValue((int)DefectAuditLogEventTypeFieldIndex.DaeCreatedBy, true); }
			set	{ SetValue((int)DefectAuditLogEventTypeFieldIndex.DaeCreatedBy, value); }
		}

		/// <summary>The DaeCreatedOn property of the Entity DefectAuditLogEventType</summary>
		public virtual System.DateTime DaeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectAuditLogEventTypeFieldIndex.DaeCreatedOn, true); }
			set	{ SetValue((int)DefectAuditLogEventTypeFieldIndex.DaeCreatedOn, value); }
		}

		/// <summary>The DaeId property of the Entity DefectAuditLogEventType</summary>
		public virtual System.String DaeId
		{
			get { return (System.String)GetValue((int)DefectAuditLogEventTypeFieldIndex.DaeId, true); }
			set	{ SetValue((int)DefectAuditLogEventTypeFieldIndex.DaeId, value); }
		}

		/// <summary>The DaeName property of the Entity DefectAuditLogEventType</summary>
		public virtual System.String DaeName
		{
			get { return (System.String)GetValue((int)DefectAuditLogEventTypeFieldIndex.DaeName, true); }
			set	{ SetValue((int)DefectAuditLogEventTypeFieldIndex.DaeName, value); }
		}

		/// <summary>The DaeUpdatedBy property of the Entity DefectAuditLogEventType</summary>
		public virtual System.String DaeUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectAuditLogEventTypeFieldIndex.DaeUpdatedBy, true); }
			set	{ SetValue((int)DefectAuditLogEventTypeFieldIndex.DaeUpdatedBy, value); }
		}

		/// <summary>The DaeUpdatedOn property of the Entity DefectAuditLogEventType</summary>
		public virtual System.DateTime DaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectAuditLogEventTypeFieldIndex.DaeUpdatedOn, true); }
			set	{ SetValue((int)DefectAuditLogEventTypeFieldIndex.DaeUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity DefectAuditLogEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectAuditLogEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectAuditLogEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DefectAuditLogEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DefectAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectAuditLogEntity> DefectAuditLogs
		{
			// The collection is created on first access, so this property never returns null,
			// though it stays empty until fetched or filled.
			get { return GetOrCreateEntityCollection<DefectAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectAuditLogEntityFactory>("DefectAuditLogEventType", true, false, ref _defectAuditLogs); }
		}

		/// <summary>The hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value object of the enum of type 'EntityType' for this entity. For subtypes, returns the typevalue for the actually typed instance. Property is only used for persistence ('type definition field')</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEventTypeEntity;}
		}

		#region Custom Entity code

		/// <summary>
		/// Invoked when the entity has completed initialization
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region " - ValidationCapabilities - "

		#region " - Private Fields and Default Validation Rules - "
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary> 
		/// Not support Event Handling when prop changed. Because the code generation does not support the work with auto property.
		/// </summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome stay silent.
				if (_isValid == value)
					return;

				_isValid = value;
				if (ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Only messages that are non-null and non-empty count as errors. The result reflects every
		/// error stored per field, including ones set through SetRelatedEntityFieldError, not just
		/// those produced by the rules here.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var errorMessage = validationRule.Value();
				if (!String.IsNullOrEmpty(errorMessage))
				{
					// Each failing rule records its message under the rule's key, and a property
					// change is raised so bound views refresh the error display.
					SetEntityFieldError(validationRule.Key, errorMessage, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// An entity is valid when the per-field error store is null or empty.
			this.IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}
		#endregion

		#region " - Audit Fields - "
		/// <summary>
		/// Audit fields are found by name suffix, not by fixed name. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped, which here covers DaeCreatedBy,
		/// DaeCreatedOn, DaeUpdatedBy and DaeUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on each save. A service
			// locator must be configured before any save that does not bypass auditing.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, so a new row gets both pairs set.
				if (IsNew)
				{
					// When the current user's id is null, the existing value of the By field is
					// left untouched rather than overwritten with null.
					if (fieldname.EndsWith("CreatedBy"))
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					// DateTime.Now gives local server time, not UTC. The same applies to the
					// UpdatedOn stamp.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}

				if (fieldname.EndsWith("UpdatedBy"))
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// this message is use to check the bypass of assigning the user id from the service layer
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region " - On Before Save - "

		/// <summary>called when [before save]. </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules see the stamped user and time
			// values. ByPassAutoAuditing set to true leaves all four audit fields exactly as the
			// caller set them.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();

			//validate the entity
			if (!ValidateThis())
			{
				// Each field error is placed on its own line after the fixed message prefix. If
				// the error dictionary is null, the message ends with only the prefix and a
				// newline.
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
																					 Environment.NewLine +
																					 sb.ToString(), this);
			}

			//set identifier of the table
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)//still has not been set then auto generate the primary key
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// A key is assigned only when the generator reports this entity as
							// using the standard identifier. Otherwise the key stays null and the
							// save continues.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
		}


		#endregion

		#region " - Utility - "

		/// <summary>to set the error of the entity field and refresh the error information </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without clearing other fields' errors, and a property change
			// is raised so the UI picks it up. The next ValidateThis counts it toward validity.
			SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		#region Class Member Declarations
		/// <summary>Member names of entity properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectAuditLogs</summary>
			public static readonly string DefectAuditLogs = "DefectAuditLogs";
		}
		#endregion

	}
}
