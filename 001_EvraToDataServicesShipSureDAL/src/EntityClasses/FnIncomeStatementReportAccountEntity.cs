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
using Microsoft.Practices.ServiceLocation;
using System.Text;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnIncomeStatementReportAccount'.<br/><br/></summary>
	[Serializable]
	public class FnIncomeStatementReportAccountEntity : CommonEntityBase
{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
#region Class Member Declarations
		#endregion

	    /// <summary>
        /// Handles validation rules for entity
        /// </summary>
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FnIncomeStatementReportAccountEntity()
		{
			// Runs once per type, so the custom property tables are shared by every instance.
			SetupCustomPropertyHashtables();
		}

		
		/// <summary> CTor</summary>
		public FnIncomeStatementReportAccountEntity() : base("FnIncomeStatementReportAccountEntity")
		{
			// All constructors except the deserialization one go through InitClassEmpty. This
			// ensures fields, validator and dependency injection are always set up in the same
			// order.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The new entity will become update-enabled after a call to this CTor, if the passed in fields object is different from the fields object retrieved from the pool.
		/// If the passed in fields object is the same as the one from the pool, the new entity will be marked as new.</remarks>
		public FnIncomeStatementReportAccountEntity(IEntityFields2 fields) : base("FnIncomeStatementReportAccountEntity")
		{
			// If the passed fields object is the pooled one, the entity stays new; otherwise it
			// becomes update-enabled.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnIncomeStatementReportAccountEntity</param>
		public FnIncomeStatementReportAccountEntity(IValidator validator) : base("FnIncomeStatementReportAccountEntity")
		{
			// Only the validator is supplied, so fields are created fresh as for an empty entity.
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="isaId">PK value for FnIncomeStatementReportAccount which data should be fetched into this FnIncomeStatementReportAccount object</param>
		public FnIncomeStatementReportAccountEntity(System.String isaId) : base("FnIncomeStatementReportAccountEntity")
		{
			// Fields are initialised first, so that IsaId is set on an empty, new entity. This
			// constructor does not fetch anything by itself.
			InitClassEmpty(null, null);
			this.IsaId = isaId;
		}

		/// <summary> CTor</summary>
		/// <param name="isaId">PK value for FnIncomeStatementReportAccount which data should be fetched into this FnIncomeStatementReportAccount object</param>
		/// <param name="validator">The custom validator object for this FnIncomeStatementReportAccountEntity</param>
		public FnIncomeStatementReportAccountEntity(System.String isaId, IValidator validator) : base("FnIncomeStatementReportAccountEntity")
		{
			// The validator is attached before IsaId is set, so it is in place for that first
			// assignment.
			InitClassEmpty(validator, null);
			this.IsaId = isaId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnIncomeStatementReportAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode, the field data is restored by the base class without
			// this fix-up step. Only the other modes need field info to be reattached here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Field info comes from a singleton, so all deserialized instances share it.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the mapping is a 1:1 then both the fk as well as the related entity property is set (both sides of the relation)</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// no action
					break;
			}
			// AFTER the switch, since it might be that subclasses want to set the same properties as one of these base class properties, which can cause the subclass
			// setter never to be called. 
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the related entities of type 'EntityCore' to which this entity has a relation of type 'fieldName', using the relation info object specified.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance and static lookups share one implementation and return the same empty
			// result.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the related entities of type 'EntityCore' to which this entity has a relation of type 'fieldName'.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No field on this entity maps to a relation, so an empty collection is returned for
			// every name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					// no other action
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if this entity has one or more 1:1 relations with other entities, false otherwise</summary>
		/// <param name="propertyName">To discriminate between the different member entities, the propertyName to check for overlapping relations is specified. When null, all overlaps are checked</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no 1:1 relations, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					// A null property name means "check all relations". With a local count of
					// zero, this reduces to the base class result.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					break;
					
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member 'relatedEntity' of type 'entityType'</summary>
		/// <param name="relatedEntity">Instance of the entity of type 'entityType' which has to be removed from the sync logic, can be null</param>
		/// <param name="fieldName">Name of the field which points to the entity of type 'entityType'. This field is processed.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity and each of their referenced entities. (recursive)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No foreign-key related entities exist. The empty list means a recursive save has
			// nothing to process before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity and each of the referencing entities of them (recursive)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// No entities reference this one, so nothing is saved after it either.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. (recursive)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh relations object to read the list from.
			return new FnIncomeStatementReportAccountRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so repeated calls reuse one instance per
			// type.
			return EntityFactoryCache2.GetEntityFactory(typeof(FnIncomeStatementReportAccountEntityFactory));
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
			// The empty dictionary means there is no related data to serialize or traverse.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>
		/// Each field gets its own empty table. Code that looks up FieldsCustomProperties by field
		/// name finds an entry for every field, rather than a missing key.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaAccDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaHasCellBorder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaIsAccountCodeLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaIsaIdForFormula", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaIsBold", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaIsFormulaLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaIsPrecededByNewLine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so overrides of that
			// hook can use injected services.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnIncomeStatementReportAccountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// If the caller passes no fields, a fresh set is created. If a fields object is
			// passed, it is used as given.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed. The entity then relies on its own rules and the
			// save-time check only.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

		
		
		/// <summary> Creates a new RelationCollection object with all relations of this entity</summary>
		/// <returns>A RelationCollection object with all available relations.</returns>
		public static FnIncomeStatementReportAccountRelations Relations
		{
			// A new relations object is returned on each call, so callers can change it without
			// affecting others.
			get	{ return new FnIncomeStatementReportAccountRelations(); }
		}

		/// <summary>Returns the custom properties defined for the entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// The dictionary itself is returned, so changes made through it affect every instance.
			get { return _customProperties;}
		}
			
		/// <summary>Returns the custom properties defined for the entity's fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// Same shared instance as filled in the static constructor.
			get { return _fieldsCustomProperties;}
		}
		
		#region Custom Entity properties
		/// <summary>Returns the custom properties defined for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Returns the custom properties defined for this entity's fields</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		/// <summary> The IsaAccDescription property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.String IsaAccDescription
		{
			get { return (System.String)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaAccDescription, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaAccDescription, value); }
		}

		/// <summary> The IsaAccId property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.String IsaAccId
		{
			get { return (System.String)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaAccId, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaAccId, value); }
		}

		/// <summary> The IsaCreatedBy property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.String IsaCreatedBy
		{
			get { return (System.String)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaCreatedBy, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaCreatedBy, value); }
		}

		/// <summary> The IsaCreatedOn property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual Nullable<System.DateTime> IsaCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaCreatedOn, false); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaCreatedOn, value); }
		}

		/// <summary> The IsaHasCellBorder property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.Boolean IsaHasCellBorder
		{
			get { return (System.Boolean)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaHasCellBorder, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaHasCellBorder, value); }
		}

		/// <summary> The IsaId property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.String IsaId
		{
			get { return (System.String)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaId, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaId, value); }
		}

		/// <summary> The IsaIsAccountCodeLine property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.Boolean IsaIsAccountCodeLine
		{
			get { return (System.Boolean)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsAccountCodeLine, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsAccountCodeLine, value); }
		}

		/// <summary> The IsaIsaIdForFormula property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.String IsaIsaIdForFormula
		{
			// This holds a link to another line's IsaId, used by formula lines.
			get { return (System.String)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsaIdForFormula, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsaIdForFormula, value); }
		}

		/// <summary> The IsaIsBold property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.Boolean IsaIsBold
		{
			get { return (System.Boolean)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsBold, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsBold, value); }
		}

		/// <summary> The IsaIsDeleted property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.Boolean IsaIsDeleted
		{
			get { return (System.Boolean)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsDeleted, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsDeleted, value); }
		}

		/// <summary> The IsaIsFormulaLine property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.Boolean IsaIsFormulaLine
		{
			get { return (System.Boolean)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsFormulaLine, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsFormulaLine, value); }
		}

		/// <summary> The IsaIsPrecededByNewLine property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.Boolean IsaIsPrecededByNewLine
		{
			get { return (System.Boolean)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsPrecededByNewLine, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaIsPrecededByNewLine, value); }
		}

		/// <summary> The IsaSequenceNumber property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual Nullable<System.Decimal> IsaSequenceNumber
		{
			// Sequence number may be null, for example when no order has been assigned yet.
			get { return (Nullable<System.Decimal>)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaSequenceNumber, false); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaSequenceNumber, value); }
		}

		/// <summary> The IsaUpdatedBy property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.String IsaUpdatedBy
		{
			get { return (System.String)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaUpdatedBy, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaUpdatedBy, value); }
		}

		/// <summary> The IsaUpdatedOn property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual Nullable<System.DateTime> IsaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaUpdatedOn, false); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.IsaUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity FnIncomeStatementReportAccount<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid, so reading it always yields a value, which may be
			// Guid.Empty.
			get { return (System.Guid)GetValue((int)FnIncomeStatementReportAccountFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnIncomeStatementReportAccountFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subType of another entity (is in an inheritance hierarchy as a subtype)</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnIncomeStatementReportAccountEntity;}}
		#endregion

		#region Custom Entity code

	    /// <summary>
	    /// Add Action callbacks for virtual/navigational properties here
	    /// </summary>
        protected override void OnInitialized()
        {
            

            // The base call stays last, so anything added above it is in place before base
            // initialisation completes.
            base.OnInitialized();
        }
        #endregion
        /// <summary>
        /// Raised only from the IsValidEntity setter, and only after the value has already changed.
        /// </summary>
        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the flag actually flips. Calling ValidateThis
                // repeatedly with the same outcome raises no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs each registered rule. A rule that returns a non-empty message records that message
        /// as an error on the field named by its key. Rules that pass do not remove errors recorded
        /// earlier.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var ruleItem in _validationRules)
            {
                           // A rule signals success by returning null or an empty string. Any
                           // other text is treated as the error message.
                           string result = ruleItem.Value.Invoke();
                           if (!string.IsNullOrEmpty(result))
                           {
                               // The final false argument is passed through unchanged, the same
                               // way SetRelatedEntityFieldError does it. Both paths therefore
                               // record errors the same way.
                               this.SetEntityFieldError(ruleItem.Key, result, false);
                               // PropertyChanged is raised so that bound controls re-read the
                               // error for that field.
                               OnPropertyChanged(ruleItem.Key);
                           }
            }


            // Validity is judged from all errors currently held per field, not only from the rules
            // just run. An error added through SetRelatedEntityFieldError therefore also makes the
            // entity invalid. With no rules and no recorded errors, the entity counts as valid.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
        }

        /// <summary>
        /// Stamps the audit columns by matching field names on their suffix rather than naming them
        /// directly. For this entity that means IsaCreatedBy, IsaCreatedOn, IsaUpdatedBy and
        /// IsaUpdatedOn. Any field added later whose name ends in one of these suffixes will be
        /// overwritten too.
        /// </summary>
        private void SetAuditFields()
        {
            // determine user
            IContextUserService cus = ServiceLocator.Current.GetInstance<IContextUserService>();

            // The user service is resolved on every audited save, even when the entity has no
            // audit columns.
            foreach(var fieldName in Fields.GetFieldNames())
            {
                // Creation stamps are written only while the entity is new. On later saves the
                // existing creator and creation time are kept.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the existing value is kept rather
                        // than overwritten with null.
                        if (cus.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Update stamps are written on every audited save, including the first one. A new
                // record therefore ends up with matching created and updated values.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (cus.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

	    /// <summary>
	    /// Defaults to false, so audit stamping happens unless a caller turns it off explicitly.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is persisted. The order matters. Audit stamps are written
        /// first, so validation rules see the final CreatedBy/UpdatedBy values. Validation then
        /// runs before any key is issued, so a record that fails validation never asks the
        /// generator for a primary key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so base-class handling completes before stamping and
            // validation.
            base.OnBeforeEntitySave();

             // When ByPassAutoAuditing is true, the audit columns keep whatever the caller put in
             // them. This lets an import or copy keep the original creator and timestamps. The
             // caller is then responsible for those values.
             if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validate entity before save
            if (!ValidateThis())
            {
                // invalid fields, cannot save
                StringBuilder sb = new StringBuilder();
                // The error dictionary may be null even when validation has failed.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var fielderror in DataErrorInfoErrorsPerField)
                    {
                        // The newline goes before each message, so the list starts on a fresh line
                        // below the fixed text.
                        sb.Append(Environment.NewLine);
                        sb.Append(fielderror.Value);
                    }

                // Every collected field error is placed on its own line after the fixed message.
                // If DataErrorInfoErrorsPerField is null, only the fixed message is thrown.
                // Throwing here stops the save.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb, this);
            }

            // Check for a new entity with a PK that can be generated
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A value of null is treated as "not yet assigned". Any other value,
                        // including an empty string, counts as a key the caller chose.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved only when a key is actually needed, so
                            // saves of existing records do not depend on it being registered.
                            IPrimaryKeyGenerator pgk = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity type uses the standard key
                            // scheme. If it says no, the key stays null and the save goes ahead
                            // with it.
                            if (pgk.IsEvraToStandardIdentifier(this))
                            {
                                var pkval = pgk.GeneratePrimaryKey(this);
                                // The key is set after validation. Rules that inspect IsaId
                                // therefore see it still null on a new record.
                                PrimaryKeyFields[0].CurrentValue = pkval;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set field an related error from current entity or related entities
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result">Invalid reason</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records the error without touching the field value, then raises PropertyChanged for
            // that field. This lets bound UIs show the message.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
