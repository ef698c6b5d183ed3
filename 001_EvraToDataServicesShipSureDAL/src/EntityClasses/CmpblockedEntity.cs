using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Cmpblocked'.<br/><br/></summary>
	[Serializable]
	public class CmpblockedEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, whatever its prefix. For this entity that means
			// CblUpdatedBy and CblUpdatedOn.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save; updated fields are stamped on
				// every save, including the first.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the user field keeps its previous value,
						// while the time fields are still stamped.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; each field reads the clock
						// separately, so created and updated times on one save can differ
						// slightly.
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
		/// When set to true, it bypasses the automatic auditing/logging
		/// auditing is set to true by default
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, created and updated user and time fields keep whatever
			// the caller put in them.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules see the values that will
			// be stored. Any failure aborts the save by throwing, before a key is generated for a
			// new record.
			if (!ValidateThis())
			{
				var validationMessage = new StringBuilder();

				// loop through the field level excepttions if available
				if (this.DataErrorInfoErrorsPerField != null)
				{
					// Each field error goes on its own line after the fixed heading; with no
					// recorded errors the message ends at the heading.
					foreach (var modelError in this.DataErrorInfoErrorsPerField)
					{
						validationMessage.Append(Environment.NewLine);
						validationMessage.Append(modelError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
					"Please review the following errors - " + Environment.NewLine + validationMessage.ToString(), this);
			}

			// New records get CblId from the key generator unconditionally, so any CblId set
			// through a constructor or property is overwritten on first save.
			if (this.IsNew)
			{
				// Generate a custom PrimaryKey
				this.GenerateCustomPrimaryKey();

				// For singular PrimaryKeys of type "string" we may need a unique primary key
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}

		private void GenerateCustomPrimaryKey()
		{
			var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			this.CblId = generator.GeneratePrimaryKey(this);
		}

		/// <summary>
		/// Records an error against a field from outside the entity and raises the change
		/// notification so bound views refresh; the error then counts in the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when validity actually flips, not on every
				// validation.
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

		public bool ValidateThis()
		{
			// With no rules registered this loop does nothing and the result depends only on
			// errors already recorded.
			foreach (var rule in _validationRules)
			{
				// A rule returns null or empty when the field is valid; any other string is
				// recorded as that field's error message under the rule's key.
				var message = rule.Value();

				if (!string.IsNullOrEmpty(message))
				{
					this.SetEntityFieldError(rule.Key, message, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all field errors on the entity, not just from rules run in
			// this call, so an error set earlier through SetRelatedEntityFieldError or a previous
			// failed run still makes the entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity; // is valid.
		}


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of
		/// this entity class is constructed.</summary>
		static CmpblockedEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public CmpblockedEntity():base("CmpblockedEntity")
		{
			// All constructors route through InitClassEmpty so fields, validator and injected
			// members are set up the same way.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. This is the actual container for the entity field instances. Usually you don't have to specify a fields object manually.</param>
		public CmpblockedEntity(IEntityFields2 fields):base("CmpblockedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this CmpblockedEntity</param>
		public CmpblockedEntity(IValidator validator):base("CmpblockedEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor </summary>
		/// <param name="cblId">PK value for Cmpblocked which data should be fetched into this Cmpblocked object</param>
		/// <param name="cmpId">PK value for Cmpblocked which data should be fetched into this Cmpblocked object</param>
		public CmpblockedEntity(System.String cblId, System.String cmpId):base("CmpblockedEntity")
		{
			// The two key values are only assigned here; nothing is fetched from the database by
			// this constructor.
			InitClassEmpty(null, null);
			this.CblId = cblId;
			this.CmpId = cmpId;
		}

		/// <summary> CTor</summary>
		/// <param name="cblId">PK value for Cmpblocked which data should be fetched into this Cmpblocked object</param>
		/// <param name="cmpId">PK value for Cmpblocked which data should be fetched into this Cmpblocked object</param>
		/// <param name="validator">The custom validator object for this CmpblockedEntity</param>
		public CmpblockedEntity(System.String cblId, System.String cmpId, IValidator validator):base("CmpblockedEntity")
		{
			InitClassEmpty(validator, null);
			this.CblId = cblId;
			this.CmpId = cmpId;
		}
		
		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CmpblockedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the serialized data is expected to need no fixup, so the
			// field info is re-linked only for other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns a relationcollection with relations present for the fieldname passed in. If the fieldname passed in is null, all the relation
		/// objects for this instance are returned</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns a relationcollection with relations present for the fieldname passed in. If the fieldname passed in is null, all the relation
		/// objects for this instance are returned</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					// zero relations defined on this type. Return empty set
					break;
			}
			return toReturn;
		}

		/// <summary>Checks for one-way relations for the property passed in. If there are none, it returns false.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity defines no one-way relations of its own, so the answer always comes from
			// the base class.
			return (toReturn!=0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity as to the property specified. In case of a EntityRef, the entity is assigned. In case of a EntityCollection, the
		/// specified entity is added to that collection.</summary>
		/// <remarks>Used by EntityRef Properties and Prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity as specified. In case of a EntityRef, the refence is set to null. In case of an EntityCollection, the entity is removed.</summary>
		/// <remarks>Used in entity property setters and in methods like Delete().</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity based on the dependency structure of this entity. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities depended on by this entity based on the dependency structure of this entity. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections contained in this entity, which reference this entity based on the dependency structure of this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CmpblockedEntity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CmpblockedRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CmpblockedEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates the related data list for the datasource</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CmpblockedRelations Relations
		{
			get	{ return new CmpblockedRelations(); }
		}
		
		/// <summary>Gets the custom properties	for this entity type
		/// </summary>
		/// <remarks>Mainly useful for inheriting classes working with an entity of this type, to obtain the custom properties for this entity type</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Gets the custom properties for a field for this entity type
		/// </summary>
		/// <remarks>Mainly useful for inheriting classes which have to build a sortclause</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for this entity instance
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CmpblockedEntity.CustomProperties;}}

		/// <summary>Gets the custom properties for the fields for this entity instance
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CmpblockedEntity.FieldsCustomProperties;}}

		/// <summary>The CblComments property of the Entity Cmpblocked</summary>
		public virtual System.String CblComments
		{
			// The numbers passed to GetValue and SetValue are field indexes and must match the
			// order of the fields created by CreateFields; reordering either side reads or writes
			// the wrong column.
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The CblDateBlocked property of the Entity Cmpblocked</summary>
		public virtual System.DateTime CblDateBlocked
		{
			get { return (System.DateTime)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The CblDateUnBlocked property of the Entity Cmpblocked</summary>
		public virtual Nullable<System.DateTime> CblDateUnBlocked
		{
			// Nullable fields read with false so an unset value comes back as null rather than a
			// default.
			get { return (Nullable<System.DateTime>)GetValue(2, false); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The CblId property of the Entity Cmpblocked</summary>
		public virtual System.String CblId
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>The CblUpdatedBy property of the Entity Cmpblocked</summary>
		public virtual System.String CblUpdatedBy
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary>The CblUpdatedOn property of the Entity Cmpblocked</summary>
		public virtual Nullable<System.DateTime> CblUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue(5, false); }
			set	{ SetValue(5, value); }
		}

		/// <summary>The CmpId property of the Entity Cmpblocked</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity Cmpblocked</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary>The Rowguid property of the Entity Cmpblocked</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This type value identifies the entity type to the ORM and must stay unique across
			// the generated entities.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CmpblockedEntity; }
		}
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary so per-field lookups never return null for
			// a known field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			var fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CblComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CblDateBlocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CblDateUnBlocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CblId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CblUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CblUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CmpblockedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; only when none is given are fresh fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the internal members used by this class.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
