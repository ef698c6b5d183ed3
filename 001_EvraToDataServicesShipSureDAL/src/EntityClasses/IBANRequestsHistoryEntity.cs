///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IBANRequestsHistory'.<br/><br/></summary>
	[Serializable]
	public partial class IBANRequestsHistoryEntity : CommonEntityBase
	{
		

		#region Custom Property Hashtables Setup

        private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static IBANRequestsHistoryEntity()
		{
			// Runs once per type, before any instance exists, so the static property tables are
			// never null when an entity reads them.
			SetupCustomPropertyHashtables();
		}
		
        #endregion

        /// <summary>
        /// One dictionary per instance, keyed by field name. A key can appear only once, so each
        /// field can have at most one rule.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public IBANRequestsHistoryEntity() : base("IBANRequestsHistoryEntity")
		{
			// This constructor and the next three initialise with new fields. Only the constructor
			// that takes fields uses the caller's field object.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IBANRequestsHistoryEntity(IEntityFields2 fields) : base("IBANRequestsHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IBANRequestsHistoryEntity</param>
		public IBANRequestsHistoryEntity(IValidator validator) : base("IBANRequestsHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="irhId">PK value for IBANRequestsHistory which data should be fetched into this IBANRequestsHistory object</param>
		public IBANRequestsHistoryEntity(System.String irhId) : base("IBANRequestsHistoryEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only fills the field. Fetching the row still has to be done
			// through an adapter using this entity.
			this.IrhId = irhId;
		}

		/// <summary> CTor</summary>
		/// <param name="irhId">PK value for IBANRequestsHistory which data should be fetched into this IBANRequestsHistory object</param>
		/// <param name="validator">The custom validator object for this IBANRequestsHistoryEntity</param>
		public IBANRequestsHistoryEntity(System.String irhId, IValidator validator) : base("IBANRequestsHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.IrhId = irhId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IBANRequestsHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup is skipped here, so field info is
			// expected to be restored by the fast path itself.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so every field name returns an empty collection. The
			// same reason applies to the empty lists below.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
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

		/// <summary>Gets all relations of the IBANRequestsHistoryEntity class.</summary>
		/// <returns>A list of all relations of the IBANRequestsHistoryEntity class.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IBANRequestsHistoryRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IBANRequestsHistoryEntityFactory));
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

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so partial-class code
			// in that hook can already use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets its own empty table. No custom properties are defined for
			// this entity.
			_fieldsCustomProperties.Add("IarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IbanvalidationStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrhRequestedById", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrhRequestedByName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrhRequestedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrhRequestSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrhRequestSourceMatchedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IrhRequestSourceTable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IBANRequestsHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields are used as given. Otherwise a fresh field set is created,
			// which marks the entity as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations

        /// <summary> Gets the relation collection.</summary>
		public static IBANRequestsHistoryRelations Relations { get { return new IBANRequestsHistoryRelations(); } }

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks> Mainly used by the DataBinding Property Popup window.</remarks>
	    public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets the custom properties hashtable per field.</summary>
		/// <remarks> Mainly used by the DataBinding Property Popup window.</remarks>
	    public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties; } 
		}
	
		/// <summary> The IarId property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IARId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		virtual public System.String IarId
		{
			// Reads go through GetValue with the second argument set to true. On this non-nullable
			// column the cast fails if the stored value is null.
			get { return (System.String)GetValue((int)IBANRequestsHistoryFieldIndex.IarId, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IarId, value); }
		}

		/// <summary> The IbanvalidationStatusId property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IBANValidationStatusId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		virtual public System.String IbanvalidationStatusId
		{
			get { return (System.String)GetValue((int)IBANRequestsHistoryFieldIndex.IbanvalidationStatusId, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IbanvalidationStatusId, value); }
		}

		/// <summary> The IrhId property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IRHId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		virtual public System.String IrhId
		{
			get { return (System.String)GetValue((int)IBANRequestsHistoryFieldIndex.IrhId, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IrhId, value); }
		}

		/// <summary> The IrhRequestedById property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IRHRequestedById".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		virtual public System.String IrhRequestedById
		{
			get { return (System.String)GetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestedById, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestedById, value); }
		}

		/// <summary> The IrhRequestedByName property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IRHRequestedByName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		virtual public System.String IrhRequestedByName
		{
			get { return (System.String)GetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestedByName, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestedByName, value); }
		}

		/// <summary> The IrhRequestedOn property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IRHRequestedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		virtual public System.DateTime IrhRequestedOn
		{
			// Cast to a non-nullable DateTime, so reading an unset value fails on the cast.
			get { return (System.DateTime)GetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestedOn, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestedOn, value); }
		}

		/// <summary> The IrhRequestSource property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IRHRequestSource".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		virtual public System.String IrhRequestSource
		{
			get { return (System.String)GetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestSource, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestSource, value); }
		}

		/// <summary> The IrhRequestSourceMatchedId property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IRHRequestSourceMatchedID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		virtual public System.String IrhRequestSourceMatchedId
		{
			get { return (System.String)GetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestSourceMatchedId, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestSourceMatchedId, value); }
		}

		/// <summary> The IrhRequestSourceTable property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."IRHRequestSourceTable".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		virtual public System.String IrhRequestSourceTable
		{
			get { return (System.String)GetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestSourceTable, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.IrhRequestSourceTable, value); }
		}

		/// <summary> The Rowguid property of the Entity IBANRequestsHistory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IBANRequestsHistory"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		virtual public System.Guid Rowguid
		{
			// Cast to a non-nullable Guid, so reading an unset value fails on the cast.
			get { return (System.Guid)GetValue((int)IBANRequestsHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IBANRequestsHistoryFieldIndex.Rowguid, value); }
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

		/// <summary>Returns the int value of the entity type this entity represents.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// The type value identifies this entity to the framework. Changing it breaks the
			// mapping to its factory and metadata.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IBANRequestsHistoryEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code


		/// <summary>
		/// When set to true the class won't do auditing
		/// This is more a work around fix
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Indicator as to whether the entity has validated and is valid
		/// </summary>
		private bool _isValid;
		#endregion

		/// <summary>General entity validation notifier.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// An indicator as to whether this entity is valid.  Raises a ValidationChanged event when changed.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes. Repeated validations with
				// the same result raise no ValidationChanged.
				if (_isValid == value) return;
				_isValid = value;
				// The null-conditional call means saving without any subscribers is fine.
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates this entity.  Returns true if the state of the entity is valid (and can be saved) else returns false.
		/// </summary>
		/// <returns>True if the entity is valid else false</returns>
		public bool ValidateThis()
		{
			// The rules dictionary is created empty and nothing in this class adds to it. A rule
			// returning null or empty passes. A rule returning text records that text as the error
			// for the field named by its key and raises PropertyChanged for that field.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (string.IsNullOrEmpty(result)) continue;
				// The false argument is passed through unchanged with each error. Its effect is
				// decided by the base class.
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity depends on every error recorded on the entity, not only on the ones found
			// by this run. An error left by an earlier run or by SetRelatedEntityFieldError keeps
			// the entity invalid until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}


        /// <summary>
        /// Union method that will set all the additional field which are used to track who has created
        /// and updated the record, and also the creation and update dates.
        /// 
        /// Note. For this method to work the target database must have additional field defined which can follow a naming convention
        /// e.g. [Anytable]CreatedBy, [Anytable]CreatedOn, [Anytable[UpdatedBy], [Anytable][UpdatedOn]
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every save, so a ServiceLocator provider must be set
            // by then or the save fails here. GetCurrentUser is called again for each matching
            // field.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are matched by suffix, not by exact name. Any field of this entity
            // ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. None of this
            // entity's own fields end that way, so here the loop changes nothing.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Creator fields are filled only for new records, so the original creator and
                // creation time survive later updates. Updater fields are refreshed on every save.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing By value untouched. The On fields are
                        // always stamped, so a save can end up with a new time but an older user.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time is stored. The value depends on the clock and time
                        // zone of the machine running the save.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

		
	    /// <summary>This is a callback event, you can put logic in this method which has to be
	    /// executed before the Entity is saved by SaveEntity() of DataAccessAdapter.
	    /// DataAccessAdapter will roll back transactions automatically if this method throws.</summary>
	    protected override void OnBeforeEntitySave()
	    {
            base.OnBeforeEntitySave();
            
            // Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
            // generation still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

		    // Validation runs after the audit fields are filled, so rules that check creator or
		    // updater fields see the values about to be saved. Any failure throws, and the adapter
		    // rolls back the transaction, so an invalid record is never written.
		    if (!ValidateThis())
		    {
		        var sb = new System.Text.StringBuilder();
		        // Each error is put on its own line after the fixed message. When the error
		        // dictionary is null the message is sent with no details.
		        if (DataErrorInfoErrorsPerField != null)
		            foreach (var error in DataErrorInfoErrorsPerField)
		            {
		                sb.Append(Environment.NewLine);
		                sb.Append(error.Value);
		            }
		        throw new ORMEntityValidationException(
		            "An attempt to save invalid data was identified. Please review the following errors - " +
		            Environment.NewLine + sb.ToString(), this);
		    }


            // Are we saving a new item? if so set up the primary key with a new unique value
            if (this.IsNew)
            {
                // Lets dig out the primary fields
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        // The check is for null only, so a key set to an empty string is kept as
                        // it is and no key is generated for it.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // A key is generated only when the whole sequence holds: the entity is
                            // new, it has exactly one primary key field, that field is a string,
                            // it is still null, and the generator accepts the entity. A caller
                            // that sets IrhId beforehand keeps its own value. An entity the
                            // generator rejects reaches the database with a null key.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
	    }

        /// <summary>
        /// Lets outside code record an error against any field name. The error counts in the next
        /// ValidateThis and blocks the save until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	    #region Included Code


		#endregion
	}
}
