using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PurchOrderText'.<br/><br/></summary>
	[Serializable]
	public class PurchOrderTextEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Class Constructors
        /// <summary>
        /// Runs once per AppDomain, before first use. The per-field tables are shared by all
        /// instances.
        /// </summary>
        static PurchOrderTextEntity()
		{
            SetupCustomPropertyHashtables();
        }


        /// <summary>CTor</summary>
        public PurchOrderTextEntity()
            : base("PurchOrderTextEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary>CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public PurchOrderTextEntity(IEntityFields2 fields)
            : base("PurchOrderTextEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>CTor</summary>
        /// <param name="validator">The custom validator object for this PurchOrderTextEntity</param>
        public PurchOrderTextEntity(IValidator validator)
            : base("PurchOrderTextEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>CTor</summary>
        /// <param name="potId">PK value for PurchOrderText which data should be fetched into this PurchOrderText object</param>
        public PurchOrderTextEntity(System.String potId) : this(potId, null)
        {
		}

		/// <summary>CTor</summary>
        /// <param name="potId">PK value for PurchOrderText which data should be fetched into this PurchOrderText object</param>
		/// <param name="validator">The custom validator object for this PurchOrderTextEntity</param>
		public PurchOrderTextEntity(System.String potId, IValidator validator)
            : base("PurchOrderTextEntity")
		{
			InitClassEmpty(validator, null);
            // Assigned after InitClassEmpty, so the id goes through the normal field setter and is
            // marked as changed, after initial validation has already run.
            this.PotId = potId;
		}

        /// <summary>CTor for deserializing objects already deserialized by .NET Serialization</summary>
        /// <param name="info">Serializationinfo</param>
        /// <param name="context">Context</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected PurchOrderTextEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // With Fast serialization optimization the fixup is skipped, because the base
            // deserialization is expected to have restored the entity fully.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
                return;
			}
		}
		
		#endregion

		#region Overriden CTor methods

		/// <summary>Sets the related entity property with the name specified to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>For internal use only. Override of the method which returns a statically typed RelationCollection object, necessary for using the
		/// change tracking collection on a collection.</summary>
		/// <param name="fieldName">Fieldname which identifies the relation.</param>
		/// <returns>RelationCollection with the relation objects for the field specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>For internal use only. Static implementation for the GetRelationsForFieldOfType method</summary>
		/// <param name="fieldName">Fieldname which identifies the relation.</param>
		/// <returns>RelationCollection with the relation objects for the field specified</returns>
        internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// No relation is mapped for any field name, so an empty collection is always returned.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped onto the property with the name specified is one way. When the name is null, it checks whether the entity has any one way relation.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null.</param>
		/// <returns>true if the relation is one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int levelsToCheck = 0;
			switch(propertyName)
			{
				case null:
					// levelsToCheck stays 0 because this entity maps no relations, so the answer
					// comes from the base alone.
					return (levelsToCheck > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>For internal use only. Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity, into the field as specified by the fieldName</param>
		/// <param name="fieldName">Name of the member into which the related entity has to go.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
                    break;
			}
		}

		/// <summary>For internal use only. Unsets the related entity property.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Field to use to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notifiy the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		#endregion

		#region Custom Relation Registration Code

		/// <summary>Gets all related data objects, related to this entity using a relation not mapped onto a navigator, but in code.
		/// This method is solely used for efficient prefetchpath fetching</summary>
		/// <returns>List of IEntity objects which represent the rows which exist in entities dependent on this entity through the specifed .NET relation</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity using a relation not mapped onto a navigator, but in code.
		/// This method is solely used for efficient prefetchpath fetching</summary>
		/// <returns>List of IEntity objects which represent the rows which exist in entities depending on this entity through the specifed .NET relation</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member entity collections.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Determines whether the entity has populted member entity collections.</summary>
		/// <returns>true if the entity has any populated property which references a member entity collection.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// No collections are owned here, so only the base's answer counts.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		#endregion

			/// <summary>Gets all related data objects, stored by the name of the field mapped onto the relation.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Included Code

		#endregion
	
		#region Custom Constructor Code
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		#endregion

		#region Custom I/O specific methods
		/// <summary>
		/// Gets all relation objects of this entity.
		/// </summary>
		/// <returns>Collection of relation objects</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
				// Relations come from the relations class rather than from this entity's own maps.
				return new PurchOrderTextRelations().GetAllRelations();
		}


		#endregion
		
		#region Custom Code
		
		/// <summary>Creates an entity factory which can produce objects of this entity type. The entity factory type to use is exposed by the inheritor class</summary>
		/// <returns>IEntityFactory2 implementation.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
        {
            // The factory comes from a shared cache, so repeated calls return the same factory
            // instance.
            return EntityFactoryCache2.GetEntityFactory(typeof(PurchOrderTextEntityFactory));
        }

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool>requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook already
			// sees injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each key must match a field name of this entity. Adding the same key twice throws,
			// and that would fail the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotText1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotText2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this PurchOrderTextEntity</param>
        /// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
			OnInitializing();
            // Fields passed in are used as they are, without being copied. Otherwise a fresh,
            // empty field set is created.
            this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator are assigned, so injected code can
			// rely on both.
			InitClassMembers();

			OnInitialized();
        }
		#endregion

			/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
			public static PurchOrderTextRelations Relations
			{
				// A new relations object is built on every access.
				get { return new PurchOrderTextRelations(); }
			}
		
			/// <summary>Gets the golden set of custom properties, used for the self servicing framework. For runtime read/write access, use CustomPropertiesOfType.</summary>
			public static Dictionary<string, string> CustomProperties
			{
				get { return _customProperties;}
			}

			/// <summary>Gets the runtime read/write set of custom properties. Must be serializable in .NET, but can be set to readonly to enforce read-only characteristics.</summary>
			[Browsable(false), XmlIgnore]
			protected override Dictionary<string, string> CustomPropertiesOfType
			{
				// Returns the shared static table, so a change made through one instance is seen
				// by every instance.
				get { return PurchOrderTextEntity.CustomProperties;}
			}

			/// <summary>Gets the golden set of field-based custom properties, used for the self servicing framework. For runtime read/write access, use FieldsCustomPropertiesOfType.</summary>
			public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
			{
				get { return _fieldsCustomProperties;}
			}

			/// <summary>Gets the runtime read/write set of field-based custom properties. Must be serializable in .NET, but can be set to readonly to enforce read-only characteristics.</summary>
			[Browsable(false), XmlIgnore]
			protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
			{
				// Same shared table as FieldsCustomProperties, not a per-instance copy.
				get { return PurchOrderTextEntity.FieldsCustomProperties;}
			}


			/// <summary>The CoyId property of the Entity PurchOrderText<br/><br/></summary>
			public virtual string CoyId
			{
				// The second argument asks for the field's default value instead of null when the
				// value is unset.
				get { return (string)GetValue((int)PurchOrderTextFieldIndex.CoyId, true); }
				set	{ SetValue((int)PurchOrderTextFieldIndex.CoyId, value); }
			}
			/// <summary>The PotId property of the Entity PurchOrderText<br/><br/></summary>
			public virtual System.String PotId
			{
				get { return (System.String)GetValue((int)PurchOrderTextFieldIndex.PotId, true); }
				set	{ SetValue((int)PurchOrderTextFieldIndex.PotId, value); }
			}
			/// <summary>The PotText1 property of the Entity PurchOrderText<br/><br/></summary>
			public virtual System.String PotText1
			{
				get { return (System.String)GetValue((int)PurchOrderTextFieldIndex.PotText1, true); }
				set	{ SetValue((int)PurchOrderTextFieldIndex.PotText1, value); }
			}
			/// <summary>The PotText2 property of the Entity PurchOrderText<br/><br/></summary>
			public virtual System.String PotText2
			{
				get { return (System.String)GetValue((int)PurchOrderTextFieldIndex.PotText2, true); }
				set	{ SetValue((int)PurchOrderTextFieldIndex.PotText2, value); }
			}
			/// <summary>The PotUpdatedBy property of the Entity PurchOrderText<br/><br/></summary>
			public virtual System.String PotUpdatedBy
			{
				get { return (System.String)GetValue((int)PurchOrderTextFieldIndex.PotUpdatedBy, true); }
				set	{ SetValue((int)PurchOrderTextFieldIndex.PotUpdatedBy, value); }
			}
			/// <summary>The PotUpdatedOn property of the Entity PurchOrderText<br/><br/></summary>
			public virtual System.DateTime PotUpdatedOn
			{
				// Cast from the field's value. The getter asks for the default when unset, so an
				// unset date reads as that default rather than null.
				get { return (System.DateTime)GetValue((int)PurchOrderTextFieldIndex.PotUpdatedOn, true); }
				set	{ SetValue((int)PurchOrderTextFieldIndex.PotUpdatedOn, value); }
			}
			/// <summary>The Rowguid property of the Entity PurchOrderText<br/><br/></summary>
			public virtual System.Guid Rowguid
			{
				// Same pattern as PotUpdatedOn: an unset Rowguid reads as the field's default
				// value.
				get { return (System.Guid)GetValue((int)PurchOrderTextFieldIndex.Rowguid, true); }
				set	{ SetValue((int)PurchOrderTextFieldIndex.Rowguid, value); }
			}

			
			/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
			protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

			/// <summary>Returns true if the current entity is a subtype of another entity.</summary>
			/// <value>true if entity is subtype, false otherwise.</value>
			protected override bool LLBLGenProIsSubType { get { return false;}}

			/// <summary>Gets an integer value which identifies the dynamically created type of the entity.</summary>
			[Browsable(false), XmlIgnore]
			protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchOrderTextEntity; } }
		#region Custom Entity code
        
		#endregion
		
		#region Included Code
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			//Ensure that the entity is entirely valid upon initialization
			//so that any business rules defined in business rule components will
			//be applied to the entity without having to wait for a save event
			ValidateThis();
		}
		#endregion
        
		public event EventHandler ValidationChanged;
		bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips. Repeated validations
				// with the same outcome raise nothing.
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
		/// The key is the field name that an error is reported against, and the value returns the
		/// error message. A null or empty message means the rule passed.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
		public bool ValidateThis()
		{
			// Each rule's error is stored under its key, and a property change is raised for that
			// key, so bound views re-read the field's error text.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity counts as valid only when no field error is recorded at all. A rule that
			// returns null or empty adds nothing, but it also does not clear an error already
			// recorded for that key. Errors set through SetRelatedEntityFieldError are counted
			// here too.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a
			// registration must exist before any entity is saved. Otherwise the lookup fails
			// before validation runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			var fieldNames = Fields.GetFieldNames();

			foreach (var fieldName in fieldNames)
			{
				// The "CreatedBy" and "CreatedOn" suffixes are stamped only on a first insert.
				// "UpdatedBy" and "UpdatedOn" are stamped on every save. Of this entity's fields
				// only PotUpdatedBy and PotUpdatedOn match, by suffix.
				if(IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps whatever value it
						// already had instead of being set to null.
						if(contextUserService.GetCurrentUser().UserId!=null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
						
					}
	
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId!=null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

        /// <summary>
        /// Setting this skips only the audit stamping, which leaves the caller to set PotUpdatedBy
        /// and PotUpdatedOn. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it does to the fields happens before stamping
			// and validation.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamping, so the rules see the stamped user and
			// time. It also runs when auditing is bypassed, which means invalid data is never
			// saved through this path.
			if (!ValidateThis())
			{
			    var erroredFields = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        erroredFields.Append(Environment.NewLine);
                        erroredFields.Append(item.Value);
                    }
                }
                // The message starts with a fixed lead-in, then puts each field's error on its own
                // line. The exception carries this entity, so a caller can inspect the rejected
                // record.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(@"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + erroredFields, this);
			}
			// A key is generated only for a new entity with exactly one primary key field of type
			// string whose value is still null. An empty string counts as set and is saved as is,
			// and a key the caller supplied is never replaced.
			if (IsNew)
			{
			    if (this.PrimaryKeyFields.Count == 1)
			    {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
			        {
				        if (this.PrimaryKeyFields[0].CurrentValue == null)
				        {
					        EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					        // The generator decides whether this entity uses the standard
					        // identifier scheme. When it declines, the key stays null and the save
					        // goes on without one.
					        if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					        {
						        var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
						        this.PrimaryKeyFields[0].CurrentValue = primaryKey;
					        }
						
				        }
			        }
			    }
			}
 		}
		
		/// <summary>
		/// Records an error on a field from outside the entity's own rules and notifies bindings.
		/// The error makes the next ValidateThis, and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
    }
}
