using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PpmCategoryType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PpmCategoryTypeEntity : CommonEntityBase
	{

		private bool	_isValid = default(bool);
private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static PpmCategoryTypeEntity() 
		{ 
			// Runs once per application domain, before any instance exists, so the static tables
			// are always ready to read.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// rule passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PpmCategoryTypeEntity() : base("PpmCategoryTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmCategoryTypeEntity(IEntityFields2 fields) : base("PpmCategoryTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmCategoryTypeEntity</param>
		public PpmCategoryTypeEntity(IValidator validator) : base("PpmCategoryTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pctId">PK value for PpmCategoryType which data should be fetched into this PpmCategoryType object</param>
		public PpmCategoryTypeEntity(System.String pctId) : base("PpmCategoryTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares the entity for a fetch by that id. Nothing is loaded
			// here.
			this.PctId = pctId;
		}

		/// <summary> CTor</summary>
		/// <param name="pctId">PK value for PpmCategoryType which data should be fetched into this PpmCategoryType object</param>
		/// <param name="validator">The custom validator object for this PpmCategoryTypeEntity</param>
		public PpmCategoryTypeEntity(System.String pctId, IValidator validator) : base("PpmCategoryTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.PctId = pctId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmCategoryTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup step is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmCategoryTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so the relation, related-data and collection members
			// all return empty results.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it/ will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmCategoryTypeEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmCategoryTypeRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmCategoryTypeEntityFactory));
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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty custom-property table. The names must match the entity's
			// field names exactly, because lookups go by these keys.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PctDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PctDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PctUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PctUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmCategoryTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as is. Otherwise fresh empty fields are
			// created, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static PpmCategoryTypeRelations Relations { get { return new PpmCategoryTypeRelations();}}

		/// <summary>Gets all custom properties.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary>Gets all custom properties of an individual fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		#region ineritance hierarchy stuff
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		protected override bool LLBLGenProIsSubType { get { return false; } }
		#endregion

		/// <summary>Returns the int value of the entity type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This is the type value the runtime uses to identify this entity type, and it must
			// match the generated type enumeration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCategoryTypeEntity; }
		}

		/// <summary> Performs the actions required after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region ClassCode
		#region Validation
        /// <summary>
        /// Fills the audit columns from the current user and the clock. Fields are matched by name
        /// suffix, so any field ending in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is
        /// written. This entity has only PctUpdatedBy and PctUpdatedOn, so the created branches
        /// find nothing to set here.
        /// </summary>
        private void SetAuditFields()
        {

            // The user service is resolved through the global service locator on every save. If no
            // locator has been set up, or nothing is registered for IContextUserService, the save
            // fails here before validation runs.
            var userService = Microsoft.Practices.ServiceLocation
              .ServiceLocator.Current
              .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. Updated fields are
                // stamped on every save, including the first one.
                if (IsNew)
                { 
                    //populate createdby
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field at its existing value instead of
                        // clearing it. GetCurrentUser is called once for the check and again for
                        // the value, so both calls must return the same user.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    //populate createdOn
                    if (fieldName.EndsWith("CreatedOn")) { Fields[fieldName].CurrentValue = DateTime.Now; }
                }
                //populate UpdatedBy
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                //populate UpdatedOn
                if (fieldName.EndsWith("UpdatedOn")) { Fields[fieldName].CurrentValue = DateTime.Now; }
            }
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields, and the caller must fill
        /// PctUpdatedBy and PctUpdatedOn. Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters: audit fields are set first so validation sees the stamped values.
        /// Validation runs before key generation, so an invalid entity never consumes a generated
        /// key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {

            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed check throws and aborts the save. The message lists one line per field
            // error taken from DataErrorInfoErrorsPerField, and field errors set earlier count as
            // well as rule results.
            if (!ValidateThis())
            {
                StringBuilder errorsPerField = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null) foreach (var rule in DataErrorInfoErrorsPerField)
                {
                    errorsPerField.Append(Environment.NewLine);
                    errorsPerField.Append(rule.Value);
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorsPerField.ToString(), this);
            }

            //We automatically set the id for new entries 
            if (IsNew)
            {
                // A key is generated only when all of these hold: the entity is new, the key has
                // exactly one field, that field is a string and it is still null. PctId meets the
                // first three, so callers who set PctId themselves keep their value.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var provider = Microsoft.Practices.ServiceLocation
                                                                   .ServiceLocator.Current
                                                                   .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, PctId stays null and the save
                            // goes ahead with no key.
                            if (provider.IsEvraToStandardIdentifier(this))
                            {
                                string val = provider.GeneratePrimaryKey(this);

                                // The generated value must fit the VarChar(20) PctId column.
                                PrimaryKeyFields[0].CurrentValue = val;
                            }

                        }
                    }
                }


            }
        }
        #endregion




        #region Custom Code


        public event EventHandler ValidationChanged;

        /// <summary>
        /// Records an error on a field and raises PropertyChanged for it, so bound views refresh.
        /// The error then makes ValidateThis return false until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);

        }

		/// <summary>
		/// Setting a different value raises ValidationChanged. Setting the same value raises
		/// nothing, so listeners see only transitions.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A non-empty string counts as an error message for the field
		/// named by the rule key. The result also reflects errors already on the entity, because
		/// validity is read from DataErrorInfoErrorsPerField, not from this pass alone. Rules that
		/// now pass do not clear earlier errors.
		/// </summary>
		public bool ValidateThis()
		{
			// _validationRules starts empty and nothing in this class adds to it, so with no rules
			// only existing field errors decide the outcome.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// A null or empty error dictionary means the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
#endregion
		
		#endregion
		
		#region Class Property Declarations
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should be considered to be read-only. Don't manipulate it in any form.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PpmCategoryTypeEntity.CustomProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should be considered to be read-only. Don't manipulate it in any form.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmCategoryTypeEntity.FieldsCustomProperties;} }

		/// <summary> The PctDeleted property of the Entity PpmCategoryType<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmCategoryType"."PctDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PctDeleted
		{
			get { return (System.Boolean)GetValue((int)PpmCategoryTypeFieldIndex.PctDeleted, true); }
			set	{ SetValue((int)PpmCategoryTypeFieldIndex.PctDeleted, value); }
		}

		/// <summary> The PctDescription property of the Entity PpmCategoryType<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmCategoryType"."PctDescription".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PctDescription
		{
			get { return (System.String)GetValue((int)PpmCategoryTypeFieldIndex.PctDescription, true); }
			set	{ SetValue((int)PpmCategoryTypeFieldIndex.PctDescription, value); }
		}

		/// <summary> The PctId property of the Entity PpmCategoryType<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmCategoryType"."PctId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PctId
		{
			get { return (System.String)GetValue((int)PpmCategoryTypeFieldIndex.PctId, true); }
			set	{ SetValue((int)PpmCategoryTypeFieldIndex.PctId, value); }
		}

		/// <summary> The PctUpdatedBy property of the Entity PpmCategoryType<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmCategoryType"."PctUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PctUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmCategoryTypeFieldIndex.PctUpdatedBy, true); }
			set	{ SetValue((int)PpmCategoryTypeFieldIndex.PctUpdatedBy, value); }
		}

		/// <summary> The PctUpdatedOn property of the Entity PpmCategoryType<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmCategoryType"."PctUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PctUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmCategoryTypeFieldIndex.PctUpdatedOn, true); }
			set	{ SetValue((int)PpmCategoryTypeFieldIndex.PctUpdatedOn, value); }
		}






		/// <summary> The Rowguid property of the Entity PpmCategoryType<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "PpmCategoryType"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmCategoryTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmCategoryTypeFieldIndex.Rowguid, value); }
		}
		#endregion
		}
}
