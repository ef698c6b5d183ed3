///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PURCHIncoTerm'.<br/><br/></summary>
	[Serializable()]
	public class PURCHIncoTermEntity : CommonEntityBase
	{

		private	static Dictionary<string,string> _customProperties;
		private	static Dictionary<string,Dictionary<string,string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PURCHIncoTermEntity()
		{
			// The tables are built once per type and shared by all instances, so changes to them
			// affect every PURCHIncoTermEntity.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PURCHIncoTermEntity"/> class.</summary>
		public PURCHIncoTermEntity():base("PURCHIncoTermEntity")
		{
			InitClassEmpty(null, null );
			
		}

		/// <summary>Initializes a new instance of the <see cref="PURCHIncoTermEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		public PURCHIncoTermEntity(IEntityFields2 fields):base("PURCHIncoTermEntity")
		{
			InitClassEmpty(null, fields);
			
		}
		/// <summary>Initializes a new instance of the <see cref="PURCHIncoTermEntity"/> class using a <see cref="IValidator"/> object.</summary>
		public PURCHIncoTermEntity(IValidator validator):base("PURCHIncoTermEntity")
		{
			InitClassEmpty(validator, null);
			
		}

		/// <summary>Initializes a new instance of the <see cref="PURCHIncoTermEntity"/> class using the primary key fields</summary>
		public PURCHIncoTermEntity(System.String itsId):base("PURCHIncoTermEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the fields and
			// would discard an earlier value.
			this.ItsId = itsId;
		}
		/// <summary>Initializes a new instance of the <see cref="PURCHIncoTermEntity"/> class using the primary key fields and a <see cref="IValidator"/> object.</summary>
		public PURCHIncoTermEntity(System.String itsId, IValidator validator):base("PURCHIncoTermEntity")
		{
			InitClassEmpty(validator, null);
			this.ItsId = itsId;
		}

		#region CTor (serialization)
		/// <summary>Private CTor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PURCHIncoTermEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization optimization the field fixup is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary> Will set the property with the name propertyName to the value of relatedEntity. </summary>
		/// <remarks>This method will first check if the property is mapped as a field on the current entity. If so, relatedEntity
		/// should be assignable to the type of the property (e.g. CustomerEntity is assignable to an EntityBase property).
		/// If not assignable, the assignment is ignored.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// unknown property specified: do nothing.
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnSetRelatedEntityProperty
			OnSetRelatedEntityProperty(propertyName, entity);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets the relations collection for field with name fieldName. Returns an empty collection if fieldName isn't mapped on a relation. </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		
		/// <summary> Gets the relation objects which represent the relation the field with name fieldName is mapped on. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation.
		/// If the name is null, returns true if the entity has any one way relation.</summary>
		///<returns>True if the relation is a one way relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				default:
					if(numberOfOneWayRelations>0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. Unknown field names are ignored. </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Unsets the related entity property. Unknown field names are ignored. </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Returns a list of all entities this entity depends on.</summary>
		/// <returns>List of IEntity2 instances this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Returns a list of all entities which depend on this entity.</summary>
		/// <returns>List of IEntity2 instances which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Returns a list with related IEntityCollections (1:m) which should be saved after saving this entity.</summary>
		/// <returns>List of IEntityCollection2 instances which should be saved after this entity is saved.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		#region Custom Entity event handlers

		/// <summary>Gets the related data.</summary>
		protected override Dictionary<string,object> GetRelatedData()
		{
			var toReturn = new Dictionary<string,object>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Custom Code

		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the relations between the current and related entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHIncoTermRelations().GetAllRelations();
		}


		/// <summary>Creates and returns the entity factory for this entity.</summary>
		/// <returns>Related entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHIncoTermEntityFactory));
		}
		
		
		/// <summary> Adds the member collection queue with the collections which should always be persisted. These are the collections
		///  depending on the entity directly, e.g. OrderDetails in the case of Order (an Order without OrderDetails is not valid)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue the collections which have to be processed after this entity is saved.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Checks if one of the collections in the member queue is dirty or has new items. If so, it returns true. </summary>
		/// <returns>True if the Member Entity collections mark this entity to be dirty, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var hasEntityToSave = false;
			return hasEntityToSave || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queues.These are the collections
		/// depending on this entity directly, e.g. OrderDetails in the case of Order (an Order without OrderDetails is not valid</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		#endregion

		/// <summary> Initializes all members on this instance</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PURCHIncoTermEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as is. Only when none is given are fresh fields
			// created, so a new entity always has a full field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PURCHIncoTermRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new PURCHIncoTermRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ItsActive property of the Entity PURCHIncoTerm</summary>
		public virtual System.Boolean ItsActive
		{
			// Field indexes 0 to 9 follow the alphabetical order of the names registered in
			// SetupCustomPropertyHashtables, and getter and setter of each property must use the
			// same index.
			get { return (System.Boolean)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The ItsCode property of the Entity PURCHIncoTerm</summary>
		public virtual System.String ItsCode
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The ItsCreatedBy property of the Entity PURCHIncoTerm</summary>
		public virtual System.String ItsCreatedBy
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The ItsCreatedOn property of the Entity PURCHIncoTerm</summary>
		public virtual System.DateTime ItsCreatedOn
		{
			get { return (System.DateTime)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The ItsDescription property of the Entity PURCHIncoTerm</summary>
		public virtual System.String ItsDescription
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The ItsId property of the Entity PURCHIncoTerm</summary>
		public virtual System.String ItsId
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The ItsName property of the Entity PURCHIncoTerm</summary>
		public virtual System.String ItsName
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> The ItsUpdatedBy property of the Entity PURCHIncoTerm</summary>
		public virtual System.String ItsUpdatedBy
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary> The ItsUpdatedOn property of the Entity PURCHIncoTerm</summary>
		public virtual System.DateTime ItsUpdatedOn
		{
			get { return (System.DateTime)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary> The Rowguid property of the Entity PURCHIncoTerm</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(9, true); }
			set	{ SetValue(9, value); }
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

		/// <summary>Returns the EntityType value for the entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Type value of this entity within the generated model. It must match what the factory
			// and type lists expect.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHIncoTermEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom  Functions

		/// <summary>ValidationChanged events</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Validation rules are stored here.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;

		/// <summary>Gets if this entity is valid.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event is raised only when validity really changes, so repeated validations
				// with the same result stay silent.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this entity.</summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();

				if (string.IsNullOrEmpty(result) == false)
				{
					// The rule result becomes the field error, and a property change for that
					// field is raised so bound views can show it.
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			// The entity counts as valid only when no field carries an error, whatever its source.
			// A rule that returns null or an empty string adds nothing, but this method never
			// clears an error set earlier, so one stale error keeps the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>These fields are automatically set. If any incorrect values are set, they are overwritten.</summary>
		private void SetAuditFields()
		{
			// The user service is taken from the global service locator, so a locator with no
			// registration for this interface makes every save fail unless auditing is bypassed.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are found by name suffix across all fields, so any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, not only the
			// Its-prefixed ones.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created stamps are written only while the entity is new. Updated stamps are
				// written on every save, so a new record gets both pairs with nearly the same
				// time, each from its own DateTime.Now call.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-field keeps whatever value it
						// already had instead of being cleared. The user is looked up again for
						// each matching field.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						} 
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC, so stamps follow the clock and time zone of
						// the machine that saves.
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

		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's own audit values are saved unchanged, but
			// validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
            // Validation runs after the audit stamps are filled, so rules that read the created or
            // updated fields see the values about to be saved. Any error collected from earlier
            // field sets also makes the save fail here, because validity is judged on the whole
            // error list and not only on the rules run now.
            if (ValidateThis() == false)
            {
                var errorMessage = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var entry in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(entry.Value);
                    }
                }
                // Throwing here stops the save before any key is generated, so an invalid new
                // entity keeps a null key. The message lists one error per line, each after a line
                // break; for two failing fields it holds the fixed text followed by two lines of
                // errors.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);

            }

            // A key is assigned only to a new entity with exactly one primary key field that is a
            // string and still null. A key already set by the caller, including an empty string,
            // is kept as it is.
            if (this.IsNew == true)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    //We have a single pk field. This is the place where we generate the new primary key for the entity 

                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // We have a string as the primary key
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The key generator is resolved only when a key is actually needed, so
                            // saves of existing entities or of entities with a key do not depend
                            // on its registration.
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it does not, the key stays null and the save
                            // goes on with no key assigned here.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this) == true)
                            {
                                string newId = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
		}


        /// <summary>
        /// Lets outside code attach an error to any field name and notify bound views. The error
        /// counts in the next ValidateThis and blocks a save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

	}
}
