using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EfmeformHistory'.<br/><br/></summary>
	[Serializable]
	public class EfmeformHistoryEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false, so IsValidEntity reports invalid until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid; 
		/// <summary>
		/// The static constructor builds the custom property tables once per type, before any
		/// instance exists or any static accessor is read.
		/// </summary>
		static EfmeformHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Holds field name to rule pairs checked by ValidateThis. The dictionary key is the field
		/// that receives the error, so each field can have at most one rule.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="EfmeformHistoryEntity"/> class.</summary>
		public EfmeformHistoryEntity():base("EfmeformHistoryEntity")
		{
			InitClassEmpty(null, null);	
		}

		/// <summary>Initializes a new instance of the <see cref="EfmeformHistoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EfmeformHistoryEntity(IEntityFields2 fields):base("EfmeformHistoryEntity")
		{
			InitClassEmpty(null, fields);	
		}
        
		/// <summary>Initializes a new instance of the <see cref="EfmeformHistoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this EfmeformHistoryEntity</param>
		public EfmeformHistoryEntity(IValidator validator):base("EfmeformHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
				
		/// <summary>Initializes a new instance of the <see cref="EfmeformHistoryEntity"/> class.</summary>
		/// <param name="efhId">PK value for EfmeformHistory which data should be fetched into this EfmeformHistory object</param>
		public EfmeformHistoryEntity(System.String efhId):base("EfmeformHistoryEntity")
		{
			// Fields are created by InitClassEmpty first. EfhId can only be assigned once they
			// exist.
			InitClassEmpty(null, null);
			// A key set here is non-null, so OnBeforeEntitySave will not generate another one.
			this.EfhId = efhId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="EfmeformHistoryEntity"/> class.</summary>
		/// <param name="efhId">PK value for EfmeformHistory which data should be fetched into this EfmeformHistory object</param>
		/// <param name="validator">The custom validator object for this EfmeformHistoryEntity</param>
		public EfmeformHistoryEntity(System.String efhId, IValidator validator):base("EfmeformHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.EfhId = efhId;
		}

		/// <summary>Private constructor, for internal use only. Don't use in your code. This constructor is used during (de-)serialization of an object graph, when special deserialization is required.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EfmeformHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the base handles field setup itself. Otherwise
			// field info must be reattached after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		#region Related Entities

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations mapped onto fields, so every field name gets an empty
			// collection.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the counter stays zero and the
					// answer comes only from the base class.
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
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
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
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the EfmeformHistoryEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EfmeformHistoryRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EfmeformHistoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		#endregion


		#region Class Initialization

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so code hooked there
			// can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion

		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Every field gets its own empty table. Sharing one instance would let a property
			// added for one field show up on all the others.
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhDateCompleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhDateSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhFormData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhJsondata", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhKeyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EfhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LockedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LockedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnlockedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UnlockedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		#region Class Initialization
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EfmeformHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: Fields must exist before the validator and the member initialization
			// that may read them, and OnInitialized fires last on a fully built entity.
			OnInitializing();
			// A supplied fields object is used as is. Only when it is null is a fresh, empty set
			// created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion
		#region Class Property Declarations
		/// <summary>Returns the relations object which represents the relations this entity has. Introduced for DataBinding.</summary>
		public static RelationClasses.EfmeformHistoryRelations Relations
		{
			// A new relations object is returned on every read, so changes to one instance are not
			// shared.
			get	{ return new RelationClasses.EfmeformHistoryRelations(); }
		}

		/// <summary>Returns a hashtable with the custom properties for this Entity-type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a hashtable with the custom properties for the Entity-type's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom properties for the fields of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The EfhDateCompleted property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual Nullable<System.DateTime> EfhDateCompleted
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EfmeformHistoryFieldIndex.EfhDateCompleted, false); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhDateCompleted, value); }
		}

		/// <summary>The EfhDateSent property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual Nullable<System.DateTime> EfhDateSent
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EfmeformHistoryFieldIndex.EfhDateSent, false); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhDateSent, value); }
		}

		/// <summary>The EfhDeleted property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual Nullable<System.Boolean> EfhDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EfmeformHistoryFieldIndex.EfhDeleted, false); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhDeleted, value); }
		}

		/// <summary>The EfhFormData property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String EfhFormData
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.EfhFormData, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhFormData, value); }
		}

		/// <summary>The EfhId property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String EfhId
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.EfhId, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhId, value); }
		}

		/// <summary>The EfhJsondata property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String EfhJsondata
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.EfhJsondata, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhJsondata, value); }
		}

		/// <summary>The EfhKeyName property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String EfhKeyName
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.EfhKeyName, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhKeyName, value); }
		}

		/// <summary>The EfhLocked property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual Nullable<System.Boolean> EfhLocked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EfmeformHistoryFieldIndex.EfhLocked, false); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhLocked, value); }
		}

		/// <summary>The EfhUpdatedBy property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String EfhUpdatedBy
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.EfhUpdatedBy, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhUpdatedBy, value); }
		}

		/// <summary>The EfhUpdatedOn property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual Nullable<System.DateTime> EfhUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EfmeformHistoryFieldIndex.EfhUpdatedOn, false); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EfhUpdatedOn, value); }
		}

		/// <summary>The EtpId property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String EtpId
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.EtpId, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.EtpId, value); }
		}

		/// <summary>The IsLocked property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.Boolean IsLocked
		{
			get { return (System.Boolean)GetValue((int)EfmeformHistoryFieldIndex.IsLocked, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.IsLocked, value); }
		}

		/// <summary>The LockedBy property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String LockedBy
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.LockedBy, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.LockedBy, value); }
		}

		/// <summary>The LockedOn property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual Nullable<System.DateTime> LockedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EfmeformHistoryFieldIndex.LockedOn, false); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.LockedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)EfmeformHistoryFieldIndex.Rowguid, false); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>The UnlockedBy property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String UnlockedBy
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.UnlockedBy, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.UnlockedBy, value); }
		}

		/// <summary>The UnlockedOn property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual Nullable<System.DateTime> UnlockedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EfmeformHistoryFieldIndex.UnlockedOn, false); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.UnlockedOn, value); }
		}

		/// <summary>The VesId property of the Entity EfmeformHistory<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EfmeformHistoryFieldIndex.VesId, true); }
			set	{ SetValue((int)EfmeformHistoryFieldIndex.VesId, value); }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity. This is one of the "InheritanceHierarchyType" enumeration entries.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns true if this entity is a sub-type of another entity in an inheritance hierarchy, so when this entity has one or more super-types.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the entity type field which indicates the type of this entity in the database, for entities which are in an inheritance hierarchy.
		/// In queries with GROUP BY's this field is populated with the value of the actual GROUPED BY value for that row.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Fixed type value reported to LLBLGen for this entity; it must stay as generated to
			// match the rest of the mapping.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EfmeformHistoryEntity; }
		}
		#endregion

		#region Custom Entity code


		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region IDataErrorInfo
		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets a value indicating whether this instance is valid entity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when validity actually flips. Calling ValidateThis
				// repeatedly with the same outcome raises no event.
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
		/// Validates this instance.
		/// </summary>
		/// <returns>true if is valid</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine. Only
			// failing rules write an error, and nothing here clears errors left by an earlier run
			// or set through SetRelatedEntityFieldError. Those errors stay in
			// DataErrorInfoErrorsPerField and keep the entity invalid until they are removed
			// elsewhere.
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var validationError = validationRule.Value();
				if (!string.IsNullOrEmpty(validationError))
				{
					SetEntityFieldError(validationRule.Key, validationError,false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is taken from the recorded field errors, not from this loop alone. With no
			// rules registered, the result depends only on errors already recorded.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		/// <summary>Sets the fields defined for auditing.</summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator each time the entity is saved. Saving therefore
			// fails if no IContextUserService is registered, unless ByPassAutoAuditing is set.
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
            
			// Audit columns are matched by name suffix, so any field ending in the constants below
			// is stamped. Here EfhUpdatedBy and EfhUpdatedOn match the update suffixes. No field
			// of this entity ends in CreatedBy or CreatedOn, so the IsNew branch changes nothing
			// for it.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				//set created user and datetime
				if (IsNew)
				{
					if (fieldName.EndsWith(_FIELD_NAME_CREATEDBY))
					{
						//check UserId
						if (context.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith(_FIELD_NAME_CREATEDON))
					{
						// Local server time from DateTime.Now, not UTC. Every matching field in
						// one save gets its own call and so its own timestamp.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				//set modified user and datetime
				if (fieldName.EndsWith(_FIELD_NAME_UPDATEDBY))
				{
					//check UserId
					if (context.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith(_FIELD_NAME_UPDATEDON))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// These are suffixes compared with EndsWith, not full field names. Renaming a column so
        /// that it no longer ends with one of them drops it from automatic auditing.
        /// </summary>
        private const string _FIELD_NAME_CREATEDON = "CreatedOn";
        private const string _FIELD_NAME_CREATEDBY = "CreatedBy";
        private const string _FIELD_NAME_UPDATEDON = "UpdatedOn";
        private const string _FIELD_NAME_UPDATEDBY = "UpdatedBy";

        /// <summary>
        /// Gets or sets a value indicating whether [by pass automatic auditing].
        /// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		/// <exception cref="ORMEntityValidationException">
		/// </exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			//attach auditing dates and users
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			//validate entity
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. The
				// loop is skipped in that case and the message ends after its fixed text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}
			// set primary key field for new entity
			if (IsNew)
			{
				// only one primary key field
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					// check only string fields
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// validate that the current value is not set
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							// instance of key generator
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// only execute logic if this is a evrato key structure (there is another structure used in data conversion that should not apply)
							// this is determined by the keyname prefix, also the keyGenerator instance must also determine if this is possible, based on entity type
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								// use a service based mechanism to set the primary key,
								// this way the web client for example could perhaps provide a service end point for id generation
								// this will solve concurrency / autonumbering race issues and enforce integrity in a distributed (Farm) environment
								string key = keyGen.GeneratePrimaryKey(this);

								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
        
		/// <summary>
		/// Records an error against a single field and raises a property change so bound UIs
		/// refresh. The error then counts in ValidateThis, because validity is read from the
		/// recorded field errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        #endregion

	}
}
