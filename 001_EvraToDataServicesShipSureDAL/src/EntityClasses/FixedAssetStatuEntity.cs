///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FixedAssetStatu'.<br/><br/></summary>
	[Serializable]
	public class FixedAssetStatuEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
        /// <summary>
        /// Validation rules are keyed by field name and return an error message, or null or empty
        /// when the value is valid. The dictionary is per instance and starts empty, so
        /// ValidateThis passes unless rules are added or field errors are already set.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules =
            new Dictionary<string, Func<string>>();

        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;




        /// <summary>
        /// Backing value for IsValidEntity. It starts false, so a new entity counts as invalid
        /// until ValidateThis has run.
        /// </summary>
        bool _isValid;
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FixedAssetStatuEntity()
		{
			// Runs once per AppDomain. The tables it fills are static and shared by all instances,
			// one empty dictionary for each mapped field.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public FixedAssetStatuEntity():base("FixedAssetStatuEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Inheritance Hierarchies</remarks>
		public FixedAssetStatuEntity(IEntityFields2 fields):base("FixedAssetStatuEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FixedAssetStatuEntity</param>
		public FixedAssetStatuEntity(IValidator validator):base("FixedAssetStatuEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fasId">PK value for FixedAssetStatu which data should be fetched into this FixedAssetStatu object</param>
		public FixedAssetStatuEntity(System.String fasId):base("FixedAssetStatuEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty because setting it first would have no Fields to
			// write into. A key set here also means OnBeforeEntitySave will not generate one.
			this.FasId = fasId;
		}

		/// <summary>CTor</summary>
		/// <param name="fasId">PK value for FixedAssetStatu which data should be fetched into this FixedAssetStatu object</param>
		/// <param name="validator">The custom validator object for this FixedAssetStatuEntity</param>
		public FixedAssetStatuEntity(System.String fasId, IValidator validator):base("FixedAssetStatuEntity")
		{
			InitClassEmpty(validator, null);
			this.FasId = fasId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FixedAssetStatuEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the base class handles its own fixup, so field info is
			// re-attached here only in the other modes.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is non-existing or is not a property supporting a 1:1 or m:1 relation, the value is silently ignored. If the property specified is mapped onto a foreign key which is also mapped onto a field, the foreign key field is updated as well. </summary>
		/// <remarks>Used by DataAccessAdapter to set relating entities into entity graphs by name</remarks>
		/// <param name="propertyName">Name of the property to set an related entity into</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>There are no custom field to field cross entity relations defined on this type. This method always returns an empty RelationCollection instance.</summary>
		/// <returns>Always.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FixedAssetStatuEntity.GetRelationsForField(fieldName);
		}

		/// <summary>There are no custom field to field cross entity relations defined on this type. This method always returns an empty RelationCollection instance.</summary>
		/// <returns>Always.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>This method checks the relations for the entity which should not be one-way. It checks all the relations specified in the param array. If all relations are one-way (so no usage found), it will throw an ORMQueryConstructionException saying: 'no relations specified which aren't one-way'.</summary>
		/// <param name="propertyName">Name of single property to check for. If null or empty, all one-way relations are counted as a match. If name specified, only one-way relations for the relation specified are counted.</param>
		/// <returns>True if one of the relations (if no propertyname specified) is not one-way or if specified propertyName maps onto a relation which is not one-way, false if not all specified relations are one-way. If propertyName is specified which maps onto an existing relation, only the truth value for that relation is returned.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. The fieldName specified identifies the field which is related to the property of the entity specified. If the fieldname specified is a foreign key field mapped onto a relation, the relation is resolved onto the property it represents, if possible. If the propertyname can't be resolved, the method will silently return without setting any property. If the fieldname isn't a field mapped onto a relation in this entity (so not a foreign key), the method will throw an exception.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Fieldname which is representing the relation to set the RelatedEntity of.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is non-existing or is not a property supporting a 1:1 or m:1 relation, the value is silently ignored. If the property specified is mapped onto a foreign key which is also mapped onto a field, the foreign key field is updated as well. If during the resetting of the relation the other entity (so not this entity) has to be deleted because it is marked for deletion, it will be deleted by this call if it is persisted.</summary>
		/// <param name="relatedEntity">Entity which is currently set for the property identified by the name specified and which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag indicating if the relation which is PropertyName maps onto signals the m:1 OTM side when the property is reset.</param>
		/// <param name="fieldName">Name of field which is mapped onto the property identified by the propertyname param. If no field is mapped onto the relation represented by the property, name is String.Empty.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references which should be persisted before this entity. </summary>
		/// <returns>List with entity references.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity references which should be persisted after this entity.</summary>
		/// <returns>List with entity references.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection with all entity collections referenced by this entity which should be persisted before this entity.</summary>
		/// <returns>List with entity collection references.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

        /// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, including supertype relations in case of subtype entities.</summary>
		/// <returns>IEntityRelations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FixedAssetStatuRelations().GetAllRelations();
		}

		/// <summary>Creates a new entityFactory instance which is meant for this entity type to produce entity 
		/// objects. </summary>
		/// <returns>EntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetStatuEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the lists of queues.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queues from the lists of queues.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Implementation of the GetRelatedData method. </summary>
		/// <returns>A Dictionary with per RelatedData requested a key value pair, containing the name as the key and the data object as value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FasUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FixedAssetStatuEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields reuses that set, which inheritance hierarchies need. Otherwise a
			// fresh field set is created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator have been assigned, so the code that
			// runs in InitClassMembers can already read fields.
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		/// <summary>Gets the relations factory instance which is used to obtain IEntityRelation objects for relations defined for this entity type.</summary>
		public static FixedAssetStatuRelations Relations
		{
			get	{ return new FixedAssetStatuRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field which is stored static in this class. Only use for .NET databinding etc.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Gets or sets the custom properties hashtable per field which is related to the entity of this type. Only use for .NET databinding etc., not for storing your own values.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FixedAssetStatuEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field which is stored static in this class. Only use for .NET databinding etc.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets or sets the custom properties hashtable per field which is related to the entity of this type. Only use for .NET databinding etc., not for storing your own values.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FixedAssetStatuEntity.FieldsCustomProperties;}
		}

		/// <summary>The FasActive property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."FasActive".<br/>Table field type characteristics (type, precision, scale, length): bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Boolean FasActive
		{
			get { return (System.Boolean)GetValue((int)FixedAssetStatuFieldIndex.FasActive, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.FasActive, value); }
		}

		/// <summary>The FasCreatedBy property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."FasCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String FasCreatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetStatuFieldIndex.FasCreatedBy, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.FasCreatedBy, value); }
		}

		/// <summary>The FasCreatedOn property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."FasCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime FasCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FixedAssetStatuFieldIndex.FasCreatedOn, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.FasCreatedOn, value); }
		}

		/// <summary>The FasDescription property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."FasDescription".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String FasDescription
		{
			get { return (System.String)GetValue((int)FixedAssetStatuFieldIndex.FasDescription, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.FasDescription, value); }
		}

		/// <summary>The FasId property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."FasId".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 4.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String FasId
		{
			get { return (System.String)GetValue((int)FixedAssetStatuFieldIndex.FasId, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.FasId, value); }
		}

		/// <summary>The FasShortCode property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."FasShortCode".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String FasShortCode
		{
			get { return (System.String)GetValue((int)FixedAssetStatuFieldIndex.FasShortCode, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.FasShortCode, value); }
		}

		/// <summary>The FasUpdatedBy property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."FasUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.String FasUpdatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetStatuFieldIndex.FasUpdatedBy, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.FasUpdatedBy, value); }
		}

		/// <summary>The FasUpdatedOn property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."FasUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime FasUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FixedAssetStatuFieldIndex.FasUpdatedOn, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.FasUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FixedAssetStatu<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FixedAssetStatu"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FixedAssetStatuFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FixedAssetStatuFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets a value indicating what type of hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this is a subtype in a hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the value of the hierarchy type enum which belongs to the actual entity. This value is one of the values
		/// of the enum returned by LLBLGenProIsInHierarchyOfType.</summary>
		[Browsable(false)]
		[XmlIgnore]		
		protected override int LLBLGenProEntityTypeValue
		{
			// Type value that LLBLGen uses for this entity. It must match the generated
			// entity-type enum, so it should not be changed by hand.
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetStatuEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        public event EventHandler ValidationChanged;

        /// <summary>
        /// ValidationChanged fires only when the value actually flips. Setting the same value again
        /// raises no event.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every rule runs, and each non-empty result is recorded as an error on that rule's key,
        /// so one call reports all failures at once. The entity counts as valid only when no field
        /// errors remain at all, including errors set outside these rules.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // A rule returns null or an empty string to pass and a message to fail. The keys
                // are field names, and they are also used for the property-changed notice so bound
                // controls show the error.
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // DataErrorInfoErrorsPerField can be null when no error has ever been set. That case
            // counts as valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null ||
                DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Fields are matched by the end of their name rather than by fixed index, so the same code
        /// covers FasCreatedBy, FasCreatedOn, FasUpdatedBy and FasUpdatedOn. Any field added later
        /// whose name ends in one of these suffixes would be stamped as well.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved from the ServiceLocator on every save. If no
            // IContextUserService is registered, the save throws here, before validation runs.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldname in Fields.GetFieldNames())
            {
                // The created fields are written only while the entity is new. On later saves the
                // stored creator and creation time stay as they are, and only the updated fields
                // change.
                if (IsNew)
                {
                    // When the current user has no UserId, the field is left as it was rather than
                    // set to null. On a new entity that leaves FasCreatedBy empty, even though the
                    // column is non-nullable.
                    if (fieldname.EndsWith("CreatedBy"))
                        if (
                            contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldname].CurrentValue =
                                contextUserService.GetCurrentUser().UserId;


                    // DateTime.Now gives local server time, not UTC. Created and updated times
                    // from one save can differ by a few ticks because each one calls Now
                    // separately.
                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = DateTime.Now;
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (
                        contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (fieldname.EndsWith("UpdatedOn"))
                    Fields[fieldname].CurrentValue = DateTime.Now;

            }
        }


        /// <summary>
        /// Not a mapped field. It is not stored in the table, and it defaults to false, so auditing
        /// is on unless a caller turns it off.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the adapter writes the entity. The order is fixed: audit fields are
        /// stamped first, then the rules are validated, then a key is generated. A rule that checks
        /// audit values therefore sees the stamped ones. An invalid entity throws before any key is
        /// generated, so a failed save leaves the primary key unset.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps whatever audit values the caller has already put on
            // the entity. This lets imports or copies carry their original created and updated
            // values. With the flag set, nothing here fills the non-nullable audit columns, so the
            // caller must fill them.
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // ValidateThis only adds errors and never clears them. Any field error left over from
            // an earlier call, or from SetRelatedEntityFieldError, still blocks the save until
            // something else removes it.
            if (!ValidateThis())
            {
                var errorsStringBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        errorsStringBuilder.Append(Environment.NewLine);
                        errorsStringBuilder.Append(error.Value);
                    }

                // The message joins every field error, each on its own line, after a fixed lead
                // text. The entity is passed along so the handler can read the per-field errors
                // directly.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
                    "Please review the following errors - " + Environment.NewLine + errorsStringBuilder.ToString(), this);
            }

            // A key is generated only for new entities. An existing entity keeps its stored key
            // even when FasId has been changed.
            if (IsNew)
            {
                // Key generation is limited to a single string key that is still null. The FasId
                // constructors set the key, so entities built with them keep the caller's value
                // and skip the generator. FasId is nvarchar(4), so any key the generator returns
                // must fit in 4 characters.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator =
                                ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes ahead with no key value.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Lets outside code, such as checks on related entities, mark a field of this entity as
        /// wrong. The error stays until it is cleared, and while it stays it makes ValidateThis
        /// fail, which blocks saving.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        

        // __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
