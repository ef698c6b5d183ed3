///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.2
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'MaintainerFurtherControlMeasure'.<br/><br/></summary>
	[Serializable]
	public class MaintainerFurtherControlMeasureEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
        // __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// These are filled once by the static constructor and shared by all instances. Every
		/// mapped field gets an empty dictionary, so lookups by field name find an entry.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// This maps a field name to a rule that returns an error message, or null or empty when
		/// the value is valid. It is per instance, so rules added to one entity do not apply to
		/// others.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Class Constructors

		/// <summary>CCtor</summary>
		static MaintainerFurtherControlMeasureEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="MaintainerFurtherControlMeasureEntity"/> class.</summary>
		public MaintainerFurtherControlMeasureEntity():base("MaintainerFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="MaintainerFurtherControlMeasureEntity"/> class, using a predefined field collection object.</summary>
		/// <param name="fields">A field collection object, which was predefined with values, which will be used to initialized the new instance.</param>
		public MaintainerFurtherControlMeasureEntity(IEntityFields2 fields):base("MaintainerFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MaintainerFurtherControlMeasureEntity"/> class, using a user defined IValidator instance.</summary>
		/// <param name="validator">The validator object for this MaintainerFurtherControlMeasureEntity</param>
		public MaintainerFurtherControlMeasureEntity(IValidator validator):base("MaintainerFurtherControlMeasureEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="MaintainerFurtherControlMeasureEntity"/> class, using a predefined primary key object.</summary>
		/// <param name="mfcId">PK value for MaintainerFurtherControlMeasure which data should be fetched into this MaintainerFurtherControlMeasure object</param>
		public MaintainerFurtherControlMeasureEntity(System.String mfcId):base("MaintainerFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only marks which row to fetch. The entity stays new until it is
			// filled from the database.
			this.MfcId = mfcId;
		}

		/// <summary>Initializes a new instance of the <see cref="MaintainerFurtherControlMeasureEntity"/> class, using a predefined primary key object and user defined IValidator object</summary>
		/// <param name="mfcId">PK value for MaintainerFurtherControlMeasure which data should be fetched into this MaintainerFurtherControlMeasure object</param>
		/// <param name="validator">The custom validator object for this MaintainerFurtherControlMeasureEntity</param>
		public MaintainerFurtherControlMeasureEntity(System.String mfcId, IValidator validator):base("MaintainerFurtherControlMeasureEntity")
		{
			InitClassEmpty(validator, null);
			this.MfcId = mfcId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MaintainerFurtherControlMeasureEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization, field info is restored by the framework's own path, so the
			// fixup is needed only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		/// <summary>Sets the related entity property to a specific entity. Used by prefetch path logic, but also by custom code. For persistence logic see <see cref="M:AddToRelatedEntityCollectionIfObjectGraphRecursionIsNotDetected" />.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			string setRelatedEntityPropertyToCase = propertyName;
			switch(setRelatedEntityPropertyToCase)
			{
				default:
					break;
			}
			// This entity has no related entity properties, so every name falls through to the
			// hook.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations for field of type. See GetRelationsForField </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return MaintainerFurtherControlMeasureEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field. These are all the relations this entity has with other entities, which are related to the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>All relations for the passed in field name. If there are no relations found, the returned set will be empty, and never null.</returns>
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

		/// <summary>Uses the passed propertyName to check if a this 1:1 dependent relation actually has a counterpart.</summary>
		/// <param name="propertyName">Name of the relation-property to check.</param>
		/// <returns>True if this object has the relation indicated by propertyName, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			if(propertyName == null)
			{
				int count = 0;
				// The entity has no one-way relations of its own, so the count stays zero and the
				// answer comes from the base class.
				return (count > 0) || base.CheckOneWayRelations(null);
			}
			else
			{
				switch (propertyName)
				{
					default:
						break;
				}
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Adds the related entity to the internal list. The context parameter is used to avoid going into endless loops.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the related entity from the internal list. The context parameter is used to avoid going into endless loops.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the passed entity (when not null), otherwise it won't. This parameter is used to avoid go into endless loops.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>A list containing all the depending related entities, or an empty list if none are found.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>A list containing all the dependent related entities, or an empty list if none are found.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Serializes this entity using the .NET serialization framework. This member is serialized by .NET when .NET serialization is applied. This can be used to transport an entity to a different system</summary>
		/// <param name="info">The serialization info object where the state has to be written to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{

			}

			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalV2Serialization
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Returns all relations this entity has, as a List of IEntityRelation objects. Used by LLBLGenProLinqFilter only.</summary>
		/// <returns>List of all relations for this entity.</returns>
		/// <remarks>Not available in the Silverlight version.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MaintainerFurtherControlMeasureRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MaintainerFurtherControlMeasureEntityFactory));
		}







		/// <summary>Adds the member entity collections queue, so recursive sub entities will be fetched</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue, so they will be populated recursively</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasAny = false;
			return hasAny || base.HasPopulatedMemberEntityCollections();

		}

		/// <summary> Create the member entity collections queue, so recursive sub entities structures of this entity will be deleted</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which indicates for each of the entity collections in the entity graph whether they're required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects. If this entity is a subtype, it will collect all data objects of its supertypes as well. Only available for read-only entities. </summary>
		protected override Dictionary< string, object > GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
			
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcActionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcFurtherRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcReviewDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MfcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MaintainerFurtherControlMeasureEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed-in fields are used as given, for example when the data comes from a fetch.
			// Otherwise a fresh field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Dictionary with custom properties for this entity class. Contains per supported culture a dictionary with FieldName, Value pairs. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Custom Properties (hashtable of [string, string]) for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MaintainerFurtherControlMeasureEntity.CustomProperties;}
		}

		/// <summary>Dictionary with the field custom properties for this entity class. Contains per fieldname a Dictionary with name value pairs. Is used to initialize the Fields objects in this factory. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Field Custom Properties (hashtable of [string, hashtable[string,string]) for this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MaintainerFurtherControlMeasureEntity.FieldsCustomProperties;}
		}
		#endregion
		
		/// <summary>Models the navigator properties the entity has to other Entities. Used by the Linq provider (LLBLGenProProvider2)</summary>
		public static RelationClasses.MaintainerFurtherControlMeasureRelations Relations { get { return new RelationClasses.MaintainerFurtherControlMeasureRelations(); } }


		#region Custom Entity properties

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityGetter
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>The EntityType value, mapped to ints for entityfactory look up.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MaintainerFurtherControlMeasureEntity; } }
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>The MfcActionDate property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.DateTime? MfcActionDate
		{
			// Passing false returns null for an unset value, matching the nullable type. The
			// non-nullable properties pass true so they get the type's default instead of a failed
			// cast.
			get { return (System.DateTime?)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcActionDate, false); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcActionDate, value); }
		}

		/// <summary>The MfcCreatedBy property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.String MfcCreatedBy
		{
			get { return (System.String)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcCreatedBy, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcCreatedBy, value); }
		}

		/// <summary>The MfcCreatedOn property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.DateTime MfcCreatedOn
		{
			// This is overwritten on the first save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcCreatedOn, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcCreatedOn, value); }
		}

		/// <summary>The MfcDeleted property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.Boolean MfcDeleted
		{
			get { return (System.Boolean)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcDeleted, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcDeleted, value); }
		}

		/// <summary>The MfcFurtherRisk property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.String MfcFurtherRisk
		{
			get { return (System.String)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcFurtherRisk, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcFurtherRisk, value); }
		}

		/// <summary>The MfcId property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.String MfcId
		{
			// This is the primary key. When it is left null on a new record, it may be filled in
			// at save time by the key generator.
			get { return (System.String)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcId, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcId, value); }
		}

		/// <summary>The MfcNo property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.Int32? MfcNo
		{
			get { return (System.Int32?)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcNo, false); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcNo, value); }
		}

		/// <summary>The MfcReviewDate property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.DateTime? MfcReviewDate
		{
			get { return (System.DateTime?)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcReviewDate, false); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcReviewDate, value); }
		}

		/// <summary>The MfcUpdatedBy property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.String MfcUpdatedBy
		{
			get { return (System.String)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcUpdatedBy, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcUpdatedBy, value); }
		}

		/// <summary>The MfcUpdatedOn property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.DateTime MfcUpdatedOn
		{
			// This is overwritten on every save unless auditing is bypassed.
			get { return (System.DateTime)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcUpdatedOn, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MfcUpdatedOn, value); }
		}

		/// <summary>The MrhId property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.String MrhId
		{
			get { return (System.String)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.MrhId, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.MrhId, value); }
		}

		/// <summary>The Rowguid property of the Entity MaintainerFurtherControlMeasure</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MaintainerFurtherControlMeasureFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MaintainerFurtherControlMeasureFieldIndex.Rowguid, value); }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



        // __LLBLGENPRO_USER_CODE_REGION_START EntityIsDirty
        #region AmIDirty processing
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Starts false, so a fresh entity reports invalid until ValidateThis has run at least
        /// once.
        /// </summary>
        private bool _isValid;
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only on a real change, so repeated validations with the same
                // outcome do not notify subscribers again.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the registered validation rules, records an error for each field whose rule returns a message,
        /// and returns true if the entity has no field errors.
        /// </summary>
        public bool ValidateThis()
        {
            // Rules are evaluated in dictionary order, and a null or empty message counts as a
            // pass. A field that fails gets its error set and a property-changed notice so bound
            // views refresh.
            foreach (var validations in this._validationRules)
            {
                var message = validations.Value();
                if (!string.IsNullOrEmpty(message))
                {
                    // Errors are only added here, never cleared. A field that failed once stays in
                    // error after its rule later passes, until something else clears it.
                    SetEntityFieldError(validations.Key,
                        message, false);
                    OnPropertyChanged(validations.Key);
                }
            }

            // Validity comes from the whole error-per-field set, not only from the rules run here.
            // An error left on a field by other code, including SetRelatedEntityFieldError, still
            // makes the entity invalid even when every rule passes.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }

        #endregion

        /// <summary>
        /// Automatically populated the CreatedBy, CreatedOn, UpdatedBy & UpdatedOn fields
        /// </summary>
        /// <remarks>this needs to be run before the check for validations</remarks>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save, so a container
            // registration for IContextUserService must exist whenever auditing is not bypassed.
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means
            // MfcCreatedBy, MfcCreatedOn, MfcUpdatedBy and MfcUpdatedOn.
            foreach (var fieldProperty in this.Fields.GetFieldNames())
            {
                // Creator fields are stamped only on the first save. Updater fields are stamped on
                // every save, so on insert both pairs get the same user and nearly the same local
                // time.
                if (this.IsNew)
                {
                    if (fieldProperty.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the existing CreatedBy value is kept
                        // rather than overwritten with null. The date fields are always
                        // overwritten.
                        if (userService.GetCurrentUser().UserId != null)
                            this.Fields[fieldProperty].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    // The stamp is local server time, not UTC.
                    if (fieldProperty.EndsWith("CreatedOn"))
                        this.Fields[fieldProperty].CurrentValue = DateTime.Now;
                }

                if (fieldProperty.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[fieldProperty].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldProperty.EndsWith("UpdatedOn"))
                    this.Fields[fieldProperty].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Callers that set the audit fields themselves, for example when copying records, set this
        /// to true before saving.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order on save: audit stamping (unless bypassed), then validation, then key assignment
        /// for new records. Moving key generation above validation would consume a key for a record
        /// that is then rejected.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the audit fields keep whatever the caller set, and
            // validation still runs on those values.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validation runs after the audit fields are stamped, so rules that check creator,
            // updater or their dates see the values about to be saved. Any failing rule aborts the
            // save by throwing, so no key is generated for an invalid new record.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();
                // Validation can fail with the error set null only if IsValidEntity is set
                // elsewhere, so the null check keeps message building from throwing in that case.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var dataErrorInfo in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(dataErrorInfo.Value);
                    }
                }

                // The message lists one error per line after the header, in the order the
                // error-per-field set yields them. The entity is passed along so callers can read
                // the field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
            if (this.IsNew)
            {
                // A key is generated only for a new record with a single string primary key that
                // is still null. An empty string counts as set and is kept as is, and composite or
                // non-string keys are left alone.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The key generator is resolved only when a key is actually needed, so
                            // an IPrimaryKeyGenerator registration is only required for new
                            // records saved without a key.
                            IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides per entity whether the standard identifier
                            // scheme applies. When it does not, the key stays null and the save
                            // goes ahead with no generated value.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var id = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = id;
                            }
                        }
                    }
                }
            }
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>
        /// This lets outside code, such as a parent checking related data, put an error on a field
        /// of this entity. The error then counts against the next ValidateThis, and the save fails
        /// until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}
