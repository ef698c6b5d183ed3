using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AuditLog'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class AuditLogEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Each entry maps a field name to a check that returns an error message, or null or an
        /// empty string when the field is valid. The map is per instance and starts empty, so
        /// ValidateThis reports valid unless field errors are set some other way.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static AuditLogEntity()
		{
			// Runs once per AppDomain before first use. The per-field tables are shared by every
			// instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public AuditLogEntity():base("AuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        /// <remarks>Used for Prefetch Path logic.</remarks>
        public AuditLogEntity(IEntityFields2 fields):base("AuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this AuditLogEntity</param>
		public AuditLogEntity(IValidator validator):base("AuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="auditLogId">PK value for AuditLog which data should be fetched into this AuditLog object</param>
		public AuditLogEntity(System.Int32 auditLogId):base("AuditLogEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares a fetch. No data is loaded here.
			this.AuditLogId = auditLogId;
		}

        /// <summary> CTor</summary>
        /// <param name="auditLogId">PK value for AuditLog which data should be fetched into this AuditLog object</param>
        /// <param name="validator">The custom validator object for this AuditLogEntity</param>
        public AuditLogEntity(System.Int32 auditLogId, IValidator validator):base("AuditLogEntity")
		{
			InitClassEmpty(validator, null);
			this.AuditLogId = auditLogId;
		}

        /// <summary>Protected CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected AuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the base has already restored the fields, so fixup is
			// skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property, which modifies the properties of this entity.</summary>
		/// <param name="propertyName">Name of the property to set the related field for.</param>
		/// <param name="entity">Entity where the correct referential related fields are present.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field with the given name</summary>
		/// <param name="fieldName">Name of the field to base the relation on</param>
		/// <returns>Ready to use relation collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return AuditLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the given name</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>Ready to use relation collection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			switch(fieldName)
			{
				default:
					return new RelationCollection();
			}
		}

		/// <summary>Returns true if the passed propertyname is a one way relation*existing property. Used by the resultsethandler. If the name isn't known, or is null, it will return true.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if it's a one-way relation existing property</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberToCheck = 0;
			switch(propertyName)
			{
				default:
					numberToCheck = 0;
					break;
			}
			// This entity has no relations, so the decision is always left to the base.
			return (numberToCheck > 0) ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity passed in.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Property name to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity passed in.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Property name to set.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets the related entities which depend on this entity.</summary>
		/// <returns>List of related entities; empty as this entity has no relations</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the related entities on which this entity depends.</summary>
		/// <returns>List of related entities; empty as this entity has no relations</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member entity collections of this entity.</summary>
		/// <returns>List of entity collections; empty as this entity has no relations</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Returns all relations of this entity</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity has no relations</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new AuditLogRelations().GetAllRelations();
		}

		/// <summary> Creates a new IEntityFactory2 object which is capable of creating instances of this entity</summary>
		/// <returns>Ready to use IEntityFactory2 implementation</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditLogEntityFactory));
		}
	
		/// <summary>Adds the member entity collections queue for deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the member entity collections queue for deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections or not. Is used when serializing the entity.</summary>
		/// <returns>true if it has collections and at least one has elements, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			return result || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue for serialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, for the collections which contain entities whch are exclusively required by this instance.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary with recources to delete before this entity can be deleted</summary>
		/// <returns>Dictionary, with per resource to delete an object containing meta-data</returns>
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
	
		/// <summary>Initialize the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each key must match a field name. A duplicate Add would throw and fail the type
			// initializer.
			_fieldsCustomProperties.Add("AuditLogId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JsonObject", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceSystem", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, for example from prefetch paths, they are used as given.
			// Otherwise a fresh set is created, which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Gets all relations of the AuditLogEntity as a list of EntityRelation instances. Usable for general purposes, e.g. prefetch path building</summary>
		public static AuditLogRelations Relations
		{
			get	{ return new AuditLogRelations(); }
		}
		
		/// <summary>Gets all custom properties</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets custom properties which are defined static per Field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets all custom properties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets custom properties which are defined static per Field</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion



		/// <summary>The AuditLogId property of the Entity AuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AuditLog"."AuditLogId".<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.</remarks>
		public virtual System.Int32 AuditLogId
		{ 
			get { return (System.Int32)GetValue((int)AuditLogFieldIndex.AuditLogId, true); }
			set { SetValue((int)AuditLogFieldIndex.AuditLogId, value); }
		}

		/// <summary>The EventDate property of the Entity AuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AuditLog"."EventDate".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 21, 0, 0.</remarks>
		public virtual System.DateTime EventDate
		{ 
			get { return (System.DateTime)GetValue((int)AuditLogFieldIndex.EventDate, true); }
			set { SetValue((int)AuditLogFieldIndex.EventDate, value); }
		}

		/// <summary>The EventType property of the Entity AuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AuditLog"."EventType".<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 100.</remarks>
		public virtual System.String EventType
		{ 
			get { return (System.String)GetValue((int)AuditLogFieldIndex.EventType, true); }
			set { SetValue((int)AuditLogFieldIndex.EventType, value); }
		}

		/// <summary>The JsonObject property of the Entity AuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AuditLog"."JsonObject".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 2147483647.</remarks>
		public virtual System.String JsonObject
		{ 
			get { return (System.String)GetValue((int)AuditLogFieldIndex.JsonObject, true); }
			set { SetValue((int)AuditLogFieldIndex.JsonObject, value); }
		}

		/// <summary>The SourceSystem property of the Entity AuditLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AuditLog"."SourceSystem".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 50.</remarks>
		public virtual System.String SourceSystem
		{ 
			get { return (System.String)GetValue((int)AuditLogFieldIndex.SourceSystem, true); }
			set { SetValue((int)AuditLogFieldIndex.SourceSystem, value); }
		}

		/// <summary>
		/// Represents the inheritance behavior for this entity.
		/// </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>
		/// Determines if this entity is a subtype in an inheritance structure.
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>
		/// A unique value depending on a concrete type of this entity in an inheritance hierarchy.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AuditLogEntity; }
		}

		/// <summary>Called when the object initialisation is completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Business Logic

        /// <summary>
        /// Hooks provided for validation
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// determininng if this business rule is valid on this entity
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so calling ValidateThis
                // twice with the same outcome raises it once.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// usage for standardized own validation
        /// iterate through _validationRules 
        /// set error per field
        /// sets IsValidEntity ( which will trigger the ValidationChanged event )
        /// return IsValidEntity
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Rules run in dictionary order. A rule that returns null or an empty string passes.
            // Any other text becomes the error on the field named by the rule's key, and that
            // field gets a change notification so bound views refresh. A failing rule never clears
            // errors left from an earlier run.
            foreach (var check in _validationRules)
            {
                string result = check.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(check.Key, result, false);
                    OnPropertyChanged(check.Key);
                }
            }

            // Validity is decided only by the field error map, not by this pass alone. An error
            // set earlier, for example through SetRelatedEntityFieldError, still makes the entity
            // invalid even when every rule now passes. When the map is null or empty the entity
            // counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #region Audit fields
        /// <summary>
        /// pulls the current user from service locator
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved once per save. The method throws if the service locator
            // has not been set up or cannot resolve IContextUserService.
            var serviceLocator = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. None of the shown fields match, so on
            // this entity nothing changes unless the fields include more than those shown.
            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new, so later saves never
                // overwrite who created it or when.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the field keeps its value and is
                        // not set to null.
                        if (serviceLocator.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = serviceLocator.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                // Update stamps are written on every save, including the first one.
                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (serviceLocator.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = serviceLocator.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// property that when set to true will prevent the automatic setting of the audit fields
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        /// <summary>
        /// Called before entity save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Audit stamping happens before validation, so rules see the stamped CreatedBy,
            // CreatedOn, UpdatedBy and UpdatedOn values.
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing leaves every audit field exactly as the caller set it.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // this will go through the _validationRules and call ValidateThis returning whether there are errors
            if (!ValidateThis())
            {
                // All field errors are joined into one message, each on its own line. For example,
                // two errors "A" and "B" give the header, then a line break, then "A", then a line
                // break, then "B". The entity goes with the exception so the caller can inspect
                // it.
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(System.Environment.NewLine);
                        sb.Append(error.Value);
                    }

                // Throwing here stops the save, so invalid data is never written.
                throw
                    new ORMEntityValidationException(
                        "An attempt to save invalid data was identified. Please review the following errors - " +System.Environment.NewLine +
                        sb, this);
            }

            // Key generation runs only after validation has passed, so a rejected save never asks
            // the generator for a key. It applies only to new entities.
            if (IsNew)
            {
                //check if the entity has one PK and the PK is a string that is still null
                //in that case get the PK from the PrimaryKeyGenerator service in service locator
                if (PrimaryKeyFields.Count == 1 &&  PrimaryKeyFields[0].DataType == typeof(System.String))
                {
                    // A key the caller set beforehand is kept. Only a key still at null is filled
                    // in.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator= ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier
                        // scheme. When it says no, the key stays null.
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var value= primaryKeyGenerator.GeneratePrimaryKey(this);

                            PrimaryKeyFields[0].CurrentValue =value;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// sets an error on the given field and raises the property changed notification for it
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This lets outside code, such as a parent validating its children, put an error on
            // this entity. ValidateThis keeps the error, so the next save fails until it is
            // cleared.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #endregion
    }

}
