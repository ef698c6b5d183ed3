using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompServHistory'.<br/><br/></summary>
	[Serializable]
	public class CompServHistoryEntity : CommonEntityBase
		
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CompServHistoryEntity()
		{
			// The static constructor fills the shared dictionaries once, before any instance
			// exists, so the CustomProperties getters never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Default constructor.</summary>
		public CompServHistoryEntity():base("CompServHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Constructor to create a new entity using a custom object filled with initial data.</summary>
		/// <param name="fields">Fields object with initialization data for the new entity</param>
		public CompServHistoryEntity(IEntityFields2 fields):base("CompServHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Constructor to create a new entity using a custom validator</summary>
		/// <param name="validator">Custom validator object for this entity instance.</param>
		public CompServHistoryEntity(IValidator validator):base("CompServHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Constructor to create a new entity and fetch it using a primary key entity fetch query</summary>
		/// <param name="cshId">PK value for CompServHistory which data should be fetched into this CompServHistory object</param>
		public CompServHistoryEntity(System.String cshId):base("CompServHistoryEntity")
		{
			// This constructor only assigns the key value. No data is read here.
			InitClassEmpty(null, null);
			this.CshId = cshId;
		}
	    /// <summary>Constructor to create a new entity and fetch it using a primary key entity fetch query</summary>
		/// <param name="cshId">PK value for CompServHistory which data should be fetched into this CompServHistory object</param>
		/// <param name="validator">Custom validator object for this entity instance.</param>
		public CompServHistoryEntity(System.String cshId, IValidator validator):base("CompServHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.CshId = cshId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompServHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the field info fix-up is skipped.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			string propNameSwitch = propertyName;
			
			switch(propNameSwitch)
			{
				default:
					{
						// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
						OnSetRelatedEntityProperty(propertyName, entity);
						// __LLBLGENPRO_USER_CODE_REGION_END
						break;
					}
			}
		}
		/// <summary>Gets the relations to an related entity / the related entity collection specified by the fieldname. Used by DataAccessAdapter classes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>ActOn relations to an related entity / related entity collection.</returns>
		/// <remarks>Used by data access logic, do not use directly.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CompServHistoryEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations to an related entity / the related entity collection specified by the fieldname. Used by DataAccessAdapter classes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>ActOn relations to an related entity / related entity collection.</returns>
		/// <remarks>Used by data access logic, do not use directly.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An empty relation collection is returned for every field name because no relations
			// are declared.
			RelationCollection toReturn = new RelationCollection();
			string fieldNameSwitch = fieldName;
			
			switch(fieldNameSwitch)
			{
				default:
					{
						// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
						// __LLBLGENPRO_USER_CODE_REGION_END
						break;
					}
			}
			return toReturn;
		}
		/// <summary>CheckOneWayRelations is used to check if two member variables are set to each other. If not, it attempts to sets it. If that's not possible, it will throw
		/// an exception.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int setToNullCount = 0;
			string propNameSwitch = propertyName;
			
			switch(propNameSwitch)
			{
				default:
					{
						// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
						// __LLBLGENPRO_USER_CODE_REGION_END
						break;
					}
			}
			
			// This entity declares no relations of its own, so the answer always comes from the
			// base class.
			return setToNullCount > 0 || base.CheckOneWayRelations(propertyName);
			
		}

		/// <summary>Sets the value of the member entity field with the fieldname specified to the value specified.</summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Name of the field to find matching member entity.</param>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			string fieldNameSwitch = fieldName;
			switch(fieldNameSwitch)
			{
				default:
					{
						// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
						// __LLBLGENPRO_USER_CODE_REGION_END
						break;
					}
			}
		}
		/// <summary>Unsets the value of the member entity field with the fieldname specified. Matching member entity is set to null.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the field to find matching member entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			string fieldNameSwitch = fieldName;
			switch(fieldNameSwitch)
			{
				default:
					{
						// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
						// __LLBLGENPRO_USER_CODE_REGION_END
						break;
					}
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on.. These are all entities which are referenced by this entity but not vice-versa.</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities which depend on this entity.. These are all entities which reference this entity in any form.</summary>
		/// <remarks>Used by data access logic, do not use directly.</remarks>
		/// <returns>Entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections. These are collections containing entities of type 'CompServHistoryEntity'</summary>
		/// <remarks>Used by data access logic, do not use directly.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

			
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base class serializes the entity's state in every mode. Event handlers are not
			// part of it.
			base.GetObjectData(info, context);
		}

		/// <summary>Obtains the Relation objects which represent the relations this entity has.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CompServHistoryRelations().GetAllRelations();
		}

		/// <summary>Creates an EntityFactory object which is capable of creating new entity objects of the type of this entity object.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being created for each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(CompServHistoryEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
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

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if it has populated member entity collections; otherwise, false.</returns>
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

		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			
			return toReturn;
		}


		#region Custom Entity code

		/// <summary>Perform initialization DI</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            		
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are static and shared by every instance. Each field has an empty
			// custom-property dictionary keyed by its name, so a lookup by any of these field
			// names finds an entry.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloseCancelBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloseCancelOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CloseCancelReason", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsBlocked", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CshId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Remarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcId", fieldHashtable);
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as given. Otherwise a fresh, empty field set
			// for this entity type is created.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;
			// Fields and validator must be in place before member initialization and dependency
			// injection run, and OnInitialized always comes last.
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Relation Static Classes
		/// <summary>Gets the relations object of the entity CompServHistory</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompServHistoryRelations Relations
		{
			// A new relations object is created on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CompServHistoryRelations(); }
		}
		#endregion


		#endregion
		#region Custom Entity Collection code
		
		/// <summary>Gets the custom properties hashtable which is static per entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance. Is a stripped version of the static custom properties hashtable containing only
		/// elements for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the field custom properties hashtable which is static per entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the field custom properties hashtable of this entity instance. Is a stripped version of the static field custom properties hashtable containing
		/// only elements for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		
		
		#endregion
		#region Included Code

		#region Fields

        /// <summary>Gets or sets the AddedBy field</summary>
        public virtual System.String AddedBy
        {
	        // Passing true to GetValue makes a null database value come back as the type's
	        // default, which keeps the casts on the non-nullable properties (Byte, DateTime, Guid)
	        // from failing. The nullable properties pass false and can return null.
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.AddedBy, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.AddedBy, value);}
		}

        /// <summary>Gets or sets the AddedOn field</summary>
        public virtual Nullable<System.DateTime> AddedOn
        {
	        get { return (Nullable<System.DateTime>)GetValue((int)CompServHistoryFieldIndex.AddedOn, false);}
			set	{ SetValue((int)CompServHistoryFieldIndex.AddedOn, value);}
		}

        /// <summary>Gets or sets the CloseCancelBy field</summary>
        public virtual System.String CloseCancelBy
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.CloseCancelBy, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CloseCancelBy, value);}
		}

        /// <summary>Gets or sets the CloseCancelOn field</summary>
        public virtual Nullable<System.DateTime> CloseCancelOn
        {
	        get { return (Nullable<System.DateTime>)GetValue((int)CompServHistoryFieldIndex.CloseCancelOn, false);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CloseCancelOn, value);}
		}

        /// <summary>Gets or sets the CloseCancelReason field</summary>
        public virtual System.String CloseCancelReason
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.CloseCancelReason, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CloseCancelReason, value);}
		}

        /// <summary>Gets or sets the CmpId field</summary>
        public virtual System.String CmpId
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.CmpId, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CmpId, value);}
		}

        /// <summary>Gets or sets the CmsBlocked field</summary>
        public virtual System.Byte CmsBlocked
        {
	        // A null CmsBlocked reads as 0.
	        get { return (System.Byte)GetValue((int)CompServHistoryFieldIndex.CmsBlocked, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CmsBlocked, value);}
		}

        /// <summary>Gets or sets the CmsDeleted field</summary>
        public virtual Nullable<System.Boolean> CmsDeleted
        {
	        get { return (Nullable<System.Boolean>)GetValue((int)CompServHistoryFieldIndex.CmsDeleted, false);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CmsDeleted, value);}
		}

        /// <summary>Gets or sets the CmsId field</summary>
        public virtual System.String CmsId
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.CmsId, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CmsId, value);}
		}

        /// <summary>Gets or sets the CmsUpdatedBy field</summary>
        public virtual System.String CmsUpdatedBy
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.CmsUpdatedBy, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CmsUpdatedBy, value);}
		}

        /// <summary>Gets or sets the CmsUpdatedOn field</summary>
        public virtual System.DateTime CmsUpdatedOn
        {
	        // A null CmsUpdatedOn reads as DateTime.MinValue.
	        get { return (System.DateTime)GetValue((int)CompServHistoryFieldIndex.CmsUpdatedOn, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CmsUpdatedOn, value);}
		}

        /// <summary>Gets or sets the CmtId field</summary>
        public virtual System.String CmtId
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.CmtId, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CmtId, value);}
		}

        /// <summary>Gets or sets the CshId field</summary>
        public virtual System.String CshId
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.CshId, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.CshId, value);}
		}

        /// <summary>Gets or sets the EndDate field</summary>
        public virtual Nullable<System.DateTime> EndDate
        {
	        get { return (Nullable<System.DateTime>)GetValue((int)CompServHistoryFieldIndex.EndDate, false);}
			set	{ SetValue((int)CompServHistoryFieldIndex.EndDate, value);}
		}

        /// <summary>Gets or sets the Remarks field</summary>
        public virtual System.String Remarks
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.Remarks, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.Remarks, value);}
		}

        /// <summary>Gets or sets the Rowguid field</summary>
        public virtual System.Guid Rowguid
        {
	        // A null Rowguid reads as Guid.Empty.
	        get { return (System.Guid)GetValue((int)CompServHistoryFieldIndex.Rowguid, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.Rowguid, value);}
		}

        /// <summary>Gets or sets the StartDate field</summary>
        public virtual Nullable<System.DateTime> StartDate
        {
	        get { return (Nullable<System.DateTime>)GetValue((int)CompServHistoryFieldIndex.StartDate, false);}
			set	{ SetValue((int)CompServHistoryFieldIndex.StartDate, value);}
		}

        /// <summary>Gets or sets the Status field</summary>
        public virtual System.String Status
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.Status, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.Status, value);}
		}

        /// <summary>Gets or sets the VcId field</summary>
        public virtual System.String VcId
        {
	        get { return (System.String)GetValue((int)CompServHistoryFieldIndex.VcId, true);}
			set	{ SetValue((int)CompServHistoryFieldIndex.VcId, value);}
		}



		#endregion

		#region Custom Entity Collection Class Specifics
        /// <summary>Returns the inheritance hierarchy type of this particular object. If the value returned equals InheritanceHierarchyType.None, it means the
        /// this object isn't part of a hierarchy. If you have assigned a value to the IsParentEntity property in the entity properties, you will have to override
        /// this method in the entity class and have it return the value of this property.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; } 
        }

		/// <summary>Returns if this object (entity) is an actual subtype entity in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the type of the entity as a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum. This uses a hardcoded const value but
		/// is in reality a direct mapping between the entity type and a value of that enum.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompServHistoryEntity; }
		}
		#endregion

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region ValidationBehavior
        /// <summary>
        /// Event declaration for validation state change.
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Allows binding of validation changed
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // Assigning the same value is a no-op, so ValidationChanged fires only on a real
                // change between valid and invalid.
                if (_isValid == value) return;
                _isValid = value;
                // Having no subscribers is allowed. The event is raised only when a handler is
                // attached.
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }



        /// <summary>
        /// Validation event
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Every rule runs on each call. A rule that returns null or an empty string adds no
            // error.
            foreach (var variable in _validationRules)
            {
                string result = variable.Value();
                if (string.IsNullOrEmpty(result)) continue;
                // A failing rule records its message against the field named by the rule's key,
                // and the change notification lets bound views show the error.
                SetEntityFieldError(variable.Key, result, false);
                OnPropertyChanged(variable.Key);
            }

            // Validity is derived from all errors currently recorded per field, not only from the
            // rules just run. This loop never clears anything, so errors set earlier, including
            // those set through SetRelatedEntityFieldError, also make the entity invalid.
            IsValidEntity = !(DataErrorInfoErrorsPerField != null && DataErrorInfoErrorsPerField.Count > 0);
            return IsValidEntity;
        }
        #endregion

        #region AuditingBehavior
        /// <summary>
        /// Fields are chosen by the suffix of their name. For example, "CmsUpdatedBy" ends in
        /// "UpdatedBy" and "CmsUpdatedOn" ends in "UpdatedOn", so both are stamped on every save,
        /// new or existing.
        /// </summary>
        private void SetAuditFields()
        {
        	// The user service is resolved from the service locator on each call, so
        	// IContextUserService must be registered before any save that does not bypass
        	// auditing.
        	IContextUserService UserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance< IContextUserService>();
        	foreach (var field in Fields.GetFieldNames())
        	{
        		// Fields ending in "CreatedBy" or "CreatedOn" are stamped only when the record is
        		// new, so the creation details are never overwritten on later saves.
        		if (IsNew)
        		{
        			if (field.EndsWith("CreatedBy"))
        			{
        				// When the current user has no UserId, the field keeps its existing value
        				// instead of being cleared.
        				if (UserService.GetCurrentUser().UserId != null)
        				{
        					Fields[field].CurrentValue = UserService.GetCurrentUser().UserId;
        				}
        			}
        			if (field.EndsWith("CreatedOn"))
        			{
        				// DateTime.Now gives local server time, not UTC.
        				Fields[field].CurrentValue = DateTime.Now;
        			}
        		}
        		if (field.EndsWith("UpdatedBy"))
        		{
        			if (UserService.GetCurrentUser().UserId != null)
        			{
        				Fields[field].CurrentValue = UserService.GetCurrentUser().UserId;
        			}
        		}
        		if (field.EndsWith("UpdatedOn"))
        		{
        			// The update time is stamped on every save, even when the user id was not
        			// available.
        			Fields[field].CurrentValue = DateTime.Now;
        		}
        	}
        }
        #endregion

        #region OnBeforeEntitySaveBehavior
        /// <summary>
        /// Allows property ByPassAutoAuditing to adjust the auditing behavior for the current context.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// This method adds the generation of a new primary key, if one has not already been provided by client.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, then audit stamping, then validation, so the rules see the
            // stamped audit values and a record that fails validation never reaches key generation
            // below.
            base.OnBeforeEntitySave();
            // With ByPassAutoAuditing set, audit fields keep whatever the caller put in them, and
            // validation still runs.
            if (!ByPassAutoAuditing)
            {
            	SetAuditFields();	
            }
            
            // Failed validation aborts the save by throwing. The audit values written above stay
            // on the entity.
            if (!ValidateThis())
            {
                var errorsText = new StringBuilder();

                // DataErrorInfoErrorsPerField can be null when no field error was ever recorded,
                // so it is checked before enumeration.
                if (DataErrorInfoErrorsPerField != null)
                {
                	foreach (KeyValuePair<string, string> keyPair in DataErrorInfoErrorsPerField)
                	{
                		// Each field error goes on its own line after the fixed lead-in text. For
                		// example, two errors "A" and "B" give the lead-in, a newline, then
                		// "\nA\nB".
                		errorsText.Append(Environment.NewLine);
                		errorsText.Append(keyPair.Value);
                	}
                }
                // The entity itself is passed to the exception so the caller can read the
                // per-field errors from it.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorsText, this);
            }
            // A key is generated only for new records. Existing records keep the key they were
            // loaded with.
            if (IsNew)
            {
            	// Only a single-column primary key is handled. Composite keys and non-string keys
            	// are always left as the caller set them.
            	if (PrimaryKeyFields.Count == 1)
            	{
            		if (PrimaryKeyFields[0].DataType == typeof (String))
            		{
            			// Only a null key counts as missing. A caller-supplied value, including an
            			// empty string, is kept unchanged.
            			if (PrimaryKeyFields[0].CurrentValue == null)
            			{
            				// The generator is resolved from the service locator at save time, so
            				// a provider for IPrimaryKeyGenerator must be registered before the
            				// first save of a new record.
            				EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
            				// The generator decides whether this entity uses the standard
            				// identifier scheme. If it does not, the key stays null and the save
            				// goes ahead with it.
            				if (generator.IsEvraToStandardIdentifier(this))
            				{
            					var result = generator.GeneratePrimaryKey(this);
            					PrimaryKeyFields[0].CurrentValue = result;
            				}
            			}
            		}
            	}
            }
        }
		#endregion

		/// <summary>
		/// overrides to set invalid state
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Unlike the rule loop, this records an error from outside the entity's own rules. The
			// error counts toward IsValidEntity at the next ValidateThis call and, because nothing
			// there clears it, it makes the next save throw.
			SetEntityFieldError(fieldname, result, false);
			// The change notification is raised so bound controls refresh their error display for
			// this field.
			this.OnPropertyChanged(fieldname);
		}
    }
}
