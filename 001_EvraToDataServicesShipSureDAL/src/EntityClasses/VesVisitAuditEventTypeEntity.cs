using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesVisitAuditEventType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesVisitAuditEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<VesVisitAuditLogEntity> _vesVisitAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>Event signalling that the value of IsValidEntity has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets whether or not the entity current state is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Equal values return early so that ValidationChanged fires only on a real change.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		public static class MemberNames
		{
			public static readonly string VesVisitAuditLogs = "VesVisitAuditLogs";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static VesVisitAuditEventTypeEntity()
		{
			// Field custom-property tables are built once per AppDomain, before any instance
			// exists. Every field has an empty table, and the entity-level table is empty too.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="VesVisitAuditEventTypeEntity"/> class.</summary>
		public VesVisitAuditEventTypeEntity() : base("VesVisitAuditEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesVisitAuditEventTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesVisitAuditEventTypeEntity(IEntityFields2 fields) : base("VesVisitAuditEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VesVisitAuditEventTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesVisitAuditEventTypeEntity</param>
		public VesVisitAuditEventTypeEntity(IValidator validator) : base("VesVisitAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesVisitAuditEventTypeEntity"/> class.</summary>
		/// <param name="vaeId">PK value for VesVisitAuditEventType which data should be fetched into this VesVisitAuditEventType object</param>
		public VesVisitAuditEventTypeEntity(System.String vaeId) : base("VesVisitAuditEventTypeEntity")
		{
			// Only the key is set here; no data is fetched. VaeId is assigned after initialization
			// so that the new field set holds it.
			InitClassEmpty(null, null);
			this.VaeId = vaeId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesVisitAuditEventTypeEntity"/> class.</summary>
		/// <param name="vaeId">PK value for VesVisitAuditEventType which data should be fetched into this VesVisitAuditEventType object</param>
		/// <param name="validator">The custom validator object for this VesVisitAuditEventTypeEntity</param>
		public VesVisitAuditEventTypeEntity(System.String vaeId, IValidator validator) : base("VesVisitAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.VaeId = vaeId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesVisitAuditEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast serialization optimization, the collection is restored through the
			// member collection queue methods below instead of from SerializationInfo.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesVisitAuditLogs = (EntityCollection<VesVisitAuditLogEntity>)info.GetValue("_vesVisitAuditLogs", typeof(EntityCollection<VesVisitAuditLogEntity>));
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Used when prefetching. Collection members are added to, not replaced. Names other
			// than VesVisitAuditLogs go to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "VesVisitAuditLogs":
					this.VesVisitAuditLogs.Add((VesVisitAuditLogEntity)entity);
					break;
				default: 
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Returns the implementation of RelationCollection for the field specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection object for.</param>
		/// <returns>RelationCollection with all the relations to navigate from this entity to the requested target</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary> Returns the implementation of RelationCollection for the field specified. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the RelationCollection object for.</param>
		/// <returns>RelationCollection with all the relations to navigate from this entity to the requested target</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown field names return an empty collection instead of throwing.
			switch(fieldName)
			{
				case "VesVisitAuditLogs":
					toReturn.Add(VesVisitAuditEventTypeEntity.Relations.VesVisitAuditLogEntityUsingVaeId);
					break;
				default:
					// unknown field, return empty collection.
					break;
			}
			return toReturn;
		}

		/// <summary>Checks for one way relations while checking if the field is set.</summary>
		/// <param name="propertyName">Property to check</param>
		/// <returns>True if the property name specified is a relation which has to be checked even so the field involved is not set</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and the base
			// class always decides.
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which nominated relatedEntity as its "related entity"</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesVisitAuditLogs":
					this.VesVisitAuditLogs.Add((VesVisitAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which nominated relatedEntity as its "related entity" (so the field containing the FK)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the unset action will notify manytoone entity (if available) that this action happened</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesVisitAuditLogs":
					// The signal flag decides whether the removed log entity is told about the
					// removal.
					base.PerformRelatedEntityRemoval(this.VesVisitAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has dependency on. This is a subset of GetDependingRelatedEntities(), only returning entities this entity is depending on.</summary>
		/// <returns>IList with entities this entity has a dependency on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a dependency on, which are currently in memory</summary>
		/// <returns>IList with entities this entity has a dependency on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used by e.g. Delete() to cascade delete into related entities.</summary>
		/// <returns>List with entity collections which are related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Delete cascades through this list. The property getter creates the collection if it
			// is absent, so the list never holds null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(VesVisitAuditLogs);
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of the collection when it is absent or empty, or when the
				// entity is marked for deletion, so those related logs are not serialized.
				info.AddValue("_vesVisitAuditLogs", ((_vesVisitAuditLogs!=null) && (_vesVisitAuditLogs.Count>0) && !this.MarkedForDeletion)?_vesVisitAuditLogs:null);
			}		
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesVisitAuditEventTypeEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesVisitAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets a multi-value relationPredicateBucket containing the filter information for the relation with VesVisitAuditLogEntity over the 1:n relation they have, using the relation between them.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesVisitAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Filters the logs on their VaeId equal to this entity's VaeId. If VaeId is null, the
			// compare value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesVisitAuditLogFields.VaeId, null, ComparisonOperator.Equal, this.VaeId));
			return bucket;
		}
		

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EntityFactory classes</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesVisitAuditEventTypeEntityFactory));
		}

		#region Custom LLBLGen Pro code
			
			/// <summary>
			/// The order of these queue methods must match: this class enqueues and dequeues
			/// exactly one slot, after the base class. Adding another collection means adding it in
			/// the same position in all of them.
			/// </summary>
			protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
			{
				base.AddToMemberEntityCollectionsQueue(collectionsQueue);
				collectionsQueue.Enqueue(_vesVisitAuditLogs);
				  
			}	
			
			
			
			protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
			{
				base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
				_vesVisitAuditLogs = (EntityCollection<VesVisitAuditLogEntity>)collectionsQueue.Dequeue();
			}
						
			protected override bool HasPopulatedMemberEntityCollections()
			{
				bool toReturn;
				// True when the logs collection has been created, even if it is empty.
				toReturn = (_vesVisitAuditLogs != null);
				return toReturn || base.HasPopulatedMemberEntityCollections();
			}
			protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
			{
				base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
				// One flag is taken from requiredQueue for the single collection. True creates an
				// empty collection and false enqueues null, keeping the slots aligned with
				// GetFromMemberEntityCollectionsQueue.
				collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesVisitAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesVisitAuditLogEntityFactory))) : null);
				
			}

		/// <summary> Gets a list with all the related data.</summary>
		/// <returns>key: member name of the related data, value: the related data itself</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesVisitAuditLogs", _vesVisitAuditLogs);
			return toReturn;
		}
		#endregion


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VaeUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesVisitAuditEventTypeRelations Relations
		{
			// Each access returns a new relations object.
			get	{ return new VesVisitAuditEventTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesVisitAuditLog' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesVisitAuditLogs
		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning exactly one relation
				// for "VesVisitAuditLogs". The property builds a new path element on every access.
				return new PrefetchPathElement2(new EntityCollection<VesVisitAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesVisitAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("VesVisitAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesVisitAuditEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesVisitAuditLogEntity, 0, null, null, null, null, "VesVisitAuditLogs", RelationType.OneToMany);
			}
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Used by DataBinding and several projects</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets per field, the custom properties of this entity type</summary>
		/// <remarks>Used by DataBinding and several projects</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The Rowguid property of the Entity VesVisitAuditEventType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The cast means an unset or null value in a non-nullable Guid or DateTime field fails
			// on read.
			get { return (System.Guid)GetValue((int)VesVisitAuditEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesVisitAuditEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The VaeId property of the Entity VesVisitAuditEventType<br/><br/></summary>
		public virtual System.String VaeId
		{
			get { return (System.String)GetValue((int)VesVisitAuditEventTypeFieldIndex.VaeId, true); }
			set	{ SetValue((int)VesVisitAuditEventTypeFieldIndex.VaeId, value); }
		}

		/// <summary> The VaeName property of the Entity VesVisitAuditEventType<br/><br/></summary>
		public virtual System.String VaeName
		{
			get { return (System.String)GetValue((int)VesVisitAuditEventTypeFieldIndex.VaeName, true); }
			set	{ SetValue((int)VesVisitAuditEventTypeFieldIndex.VaeName, value); }
		}

		/// <summary> The VaeUpdatedBy property of the Entity VesVisitAuditEventType<br/><br/></summary>
		public virtual System.String VaeUpdatedBy
		{
			get { return (System.String)GetValue((int)VesVisitAuditEventTypeFieldIndex.VaeUpdatedBy, true); }
			set	{ SetValue((int)VesVisitAuditEventTypeFieldIndex.VaeUpdatedBy, value); }
		}

		/// <summary> The VaeUpdatedOn property of the Entity VesVisitAuditEventType<br/><br/></summary>
		public virtual System.DateTime VaeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesVisitAuditEventTypeFieldIndex.VaeUpdatedOn, true); }
			set	{ SetValue((int)VesVisitAuditEventTypeFieldIndex.VaeUpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesVisitAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[TypeContainedAttribute(typeof(VesVisitAuditLogEntity))]
		public virtual EntityCollection<VesVisitAuditLogEntity> VesVisitAuditLogs
		{
			// The collection is created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get { return GetOrCreateEntityCollection<VesVisitAuditLogEntity, VesVisitAuditLogEntityFactory>("VesVisitAuditEventType", true, false, ref _vesVisitAuditLogs); }
		}

		#endregion
		
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#region Audit Code

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Records an error on the named field and raises change notification so that bound views
		/// refresh.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Sets the created and updated user and time fields of this entity.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// registration for IContextUserService must exist or this call fails.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Created fields are set only while the entity is
			// new; updated fields are set on every save.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place instead of overwriting
						// it with null. The current user is fetched again for the assignment.
						if(userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;	
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is used, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;	
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion

		/// <summary>
		/// Runs before every save: stamps audit fields first, unless ByPassAutoAuditing is set, so
		/// validation sees the stamped values. Then it validates and throws on failure. Only after
		/// that does a new entity get a generated key, so an invalid entity never gets a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(error.Value);
					}
				}
				// Each field error is appended on its own line after the header text. When
				// DataErrorInfoErrorsPerField is null, the message holds only the header.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// and is still null. An empty string counts as set and is kept. Composite keys and
			// non-string keys are never filled here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count==1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The key generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes on
							// without one.
							if (primaryKeyService.IsEvraToStandardIdentifier(this))
							{
								var identifier = primaryKeyService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}


		}

		/// <summary>
		/// Runs every registered rule and records any non-empty result as a field error. Rules that
		/// pass do not clear errors set earlier, so the result also depends on errors already in
		/// DataErrorInfoErrorsPerField. With no rules registered, the result rests only on those
		/// existing errors.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var entityFieldValidation in _validationRules)
			{
				var result = entityFieldValidation.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(entityFieldValidation.Key, result, false);
					OnPropertyChanged(entityFieldValidation.Key);
				}
			}
			// Valid means no field errors at all; a null error dictionary counts as valid. Setting
			// IsValidEntity raises ValidationChanged only when the value actually flips.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.VesVisitAuditEventTypeEntity; }
		}
	}
}
