///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VpqRiskRatingsRespon'.<br/><br/></summary>
	[Serializable]
	public class VpqRiskRatingsResponEntity : CommonEntityBase
	{
		private bool	_isValid;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VpqRiskRatingsResponEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Contains definitions of fieldnames as keys and delegates of methods which will perform validation logic on the field when it is called.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="VpqRiskRatingsResponEntity"/> class.</summary>
		public VpqRiskRatingsResponEntity() : base("VpqRiskRatingsResponEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VpqRiskRatingsResponEntity"/> class for deserialization purposes.</summary>
		/// <param name="fields">Fields object which will be used to initialize the entity</param>
		public VpqRiskRatingsResponEntity(IEntityFields2 fields) : base("VpqRiskRatingsResponEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VpqRiskRatingsResponEntity"/> class for validation purposes.</summary>
		/// <param name="validator">The custom validator object for this VpqRiskRatingsResponEntity</param>
		public VpqRiskRatingsResponEntity(IValidator validator) : base("VpqRiskRatingsResponEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VpqRiskRatingsResponEntity"/> class.</summary>
		/// <param name="ripId">PK value for VpqRiskRatingsRespon which data should be fetched into this VpqRiskRatingsRespon object</param>
		public VpqRiskRatingsResponEntity(System.String ripId) : base("VpqRiskRatingsResponEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks the entity with that value; this constructor does not
			// fetch data.
			this.RipId = ripId;
		}

		/// <summary>Initializes a new instance of the <see cref="VpqRiskRatingsResponEntity"/> class.</summary>
		/// <param name="ripId">PK value for VpqRiskRatingsRespon which data should be fetched into this VpqRiskRatingsRespon object</param>
		/// <param name="validator">The custom validator object for this VpqRiskRatingsResponEntity</param>
		public VpqRiskRatingsResponEntity(System.String ripId, IValidator validator) : base("VpqRiskRatingsResponEntity")
		{
			InitClassEmpty(validator, null);
			this.RipId = ripId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VpqRiskRatingsResponEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimization the fixup is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="ArgumentNullException">Thrown when entity is not set, and the property is a single related entity.</exception>
		/// <exception cref="ArgumentException">Thrown when entity is set and the property is an m:1 related entity.</exception>
		/// <exception cref="ORMQueryConstructionException">Thrown when the propertyname is not a property of this entity.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity has no related entity properties, so every name falls through to the
			// partial hook.
			switch(propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations this entity has for a particular field (foreign key fields)</summary>
		/// <param name="fieldName">Name of the field of which the FK relation objects should be obtained for.</param>
		/// <returns>Relations the field has</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VpqRiskRatingsResponEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a particular field (foreign key fields). Static version.</summary>
		/// <param name="fieldName">Name of the field of which the FK relation objects should be obtained for.</param>
		/// <returns>Relations the field has</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether the relation is a one way to the entity specified</summary>
		/// <returns>True if it is a one way relation to the passed entity, otherwise false </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks about all relations; this entity adds none of its
					// own, so the answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the RelatedEntity to the foreign key fields of this entity</summary>
		/// <param name="relatedEntity">IPersistenceInfo object</param>
		/// <param name="fieldName">Name of the field for which the relation object should be retrieved</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the RelatedEntity of this enity, which means setting them to null</summary>
		/// <param name="relatedEntity">IPersistenceInfo object</param>
		/// <param name="fieldName">Name of the field for which the relation object should be retrieved</param>
		/// <param name="signalRelatedEntityManyToOne">true to signal unsets on related entity collection of m:1 releations to passed entity, false otherwise</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity objects which have a direct relation with this entity. If the returned list is empty or null, no direct relations with entityobjects are present. A returned IEntity object can be casted to a proper entity using the EntityType field.</summary>
		/// <returns>List with 0 or more related entities of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity objects which are depending on this entity and have an FK on this entity (so son's)</summary>
		/// <returns>List with 0 or more dependent entities of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns the list of all EntityCollections with Entity Type 'VpqRiskRatingsResponEntity'</summary>
		/// <returns>List with 0 or more EntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Method which will construct the serialization info for this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VpqRiskRatingsResponRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for VpqRiskRatingsResponEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VpqRiskRatingsResponEntityFactory));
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

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by the entity factory to apply custom properties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties for a specific Enum type and fieldname</summary>
		/// <remarks>Used by the entity factory to apply custom properties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VpqRiskRatingsResponRelations Relations
		{
			get { return new VpqRiskRatingsResponRelations(); }
		}

		/// <summary>Gets the hashtable with the customproperties for this Entity. Property available for reading custom properties at runtime</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Gets the dictionary with the customproperties per field for this Entity. Property available for reading custom field properties at runtime</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The RipId property of the Entity VpqRiskRatingsRespon<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqRiskRatingsRespon"."RipId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RipId
		{
			get { return (System.String)GetValue((int)VpqRiskRatingsResponFieldIndex.RipId, true); }
			set	{ SetValue((int)VpqRiskRatingsResponFieldIndex.RipId, value); }
		}

		/// <summary>The RitId property of the Entity VpqRiskRatingsRespon<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqRiskRatingsRespon"."RitId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RitId
		{
			get { return (System.String)GetValue((int)VpqRiskRatingsResponFieldIndex.RitId, true); }
			set	{ SetValue((int)VpqRiskRatingsResponFieldIndex.RitId, value); }
		}

		/// <summary>The RoleIdentifier property of the Entity VpqRiskRatingsRespon<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqRiskRatingsRespon"."RoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VpqRiskRatingsResponFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)VpqRiskRatingsResponFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity VpqRiskRatingsRespon<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VpqRiskRatingsRespon"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)VpqRiskRatingsResponFieldIndex.Rowguid, false); }
			set	{ SetValue((int)VpqRiskRatingsResponFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the inheritance hierarchy type this entity belongs to. It is one of the following values: None, TargetPerEntity, TargetPerEntityHierarchy. This property doesn't take into account if this entity has subtypes defined, it only reflects if this entity is actually a subtype of another entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Gets whether this entity is a subtype or not</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VpqRiskRatingsResponEntity; } }
		#endregion

		#region Custom Entity code
		/// <summary>
		/// Override of OnInitialized which gets called after initialization of a new entity instance.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Validation

        /// <summary> Fired when some validation has been performed </summary>
        public event EventHandler ValidationChanged;

		/// <summary>
		/// Use this property to get, or set the value which indicates whether the current object is valid, or not.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
				if (this._isValid != value)
				{
					this._isValid = value;

                    // fire the event
                    if (ValidationChanged != null)
                        ValidationChanged.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the validation rules, records field errors and updates the validity state of the current entity.
		/// </summary>
		public bool ValidateThis()
		{
			// Rules only add errors; a rule that now passes does not clear an error recorded
			// earlier, so stale errors keep the entity invalid until they are cleared elsewhere.
			foreach (KeyValuePair<string, Func<string>> pair in this._validationRules)
			{
				string result = pair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The third argument is passed as false on every call in this class.
					this.SetEntityFieldError(pair.Key, result, false);
					// Raising the change for the field lets bound views pick up the new error
					// text.
					this.OnPropertyChanged(pair.Key);
				}
			}

			// Validity is taken from all recorded field errors, so an entity with no rules can
			// still be invalid because of errors set from outside.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		#endregion

		#region Auditing

		/// <summary>
		/// Resolves the current user service through the service locator on each call, so a
		/// registration must exist whenever auditing is not bypassed.
		/// </summary>
		private void SetAuditFields()
		{
			// for the audit info, we need the user Id and the datetime.(dt) 
			// the field name will be surfixed by 'CreatedBy' and 'CreatedOn' for the insert. 
			// the field name will be surfixed by 'UpdatedBy' and 'UpdatedOn' for the update.
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by suffix, so any field whose name ends with one of these
			// suffixes is stamped, whatever its prefix.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only for new entities; the Updated fields below are
				// stamped on every save, inserts included.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user Id leaves the existing value untouched rather than writing
						// null.
						if (context.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = context.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields, so the caller must supply any audit
        /// values itself.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		#endregion


		/// <summary>
		/// Override this method to perform extra processing just before the entity gets saved.
		/// 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


			// Audit fields are filled before validation so that rules checking them see the values
			// about to be written.
			if(!this.ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation aborts the save by throwing, so nothing after this block runs
			// for an invalid entity.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				// The message joins every recorded field error, each on its own line, including
				// errors set earlier through SetRelatedEntityFieldError and not only those found
				// by this run.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);

						sb.Append(item.Value);
					}
				}

				// invalid entity. throw exception.

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
						Environment.NewLine +
						sb.ToString(),
					this);
			}


			// Key generation runs after validation, so validation rules never see the generated
			// key, and an invalid entity throws before any key is requested.
			if (this.IsNew)
			{
				// Composite keys and non-string keys are never generated here; the caller must set
				// them before saving.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// there is only one primarykey field, not more.
					// so it is safe to be a string.

					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// it's a string.
						// we need to determine if 
						// the PK value has already
						// been set.

						string v = (string)this.PrimaryKeyFields[0].CurrentValue;

						if (v == null)
						{
							// The generator is resolved only when a new entity has a single string
							// key that is still null; an empty string counts as set and is saved
							// unchanged.
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// If the generator does not treat this entity as a standard
							// identifier, the key stays null and the insert goes ahead without a
							// generated value.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var newKeyValue = keyGen.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = newKeyValue;
							}
						}
					}
				}
			}
		}

	    /// <summary>
	    /// Records an error against a field from outside the entity; it stays in the error list and
	    /// is included when OnBeforeEntitySave checks validity.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        this.SetEntityFieldError(fieldname, result, false);
	        this.OnPropertyChanged(fieldname);
	    }

		#region Dependency injection

		private void InitClassMembers()
		{
			// Performing Dependency Injection

			this.PerformDependencyInjection();

			// OnInit complete

			this.OnInitClassMembersComplete();
		}

		#endregion

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty dictionary, so lookups by field name find an
			// entry rather than failing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RipId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RitId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VpqRiskRatingsResponEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is, which is how the deserialization constructor
			// keeps incoming values; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected
			// members can rely on both.
			InitClassMembers();
			OnInitialized();
		}
	}
}
