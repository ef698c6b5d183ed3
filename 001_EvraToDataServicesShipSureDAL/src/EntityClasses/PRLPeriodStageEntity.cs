using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLPeriodStage'.
	/// </summary>
	[Serializable]
	public class PRLPeriodStageEntity : CommonEntityBase
	{
	    #region Custom entity code
	    private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;
	    #endregion

		#region Class Construction

			/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
        static PRLPeriodStageEntity()
		{
			// The static constructor fills both custom property dictionaries before any instance
			// can read them through CustomPropertiesOfType or FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}

        // Contains validation functions for our Entity
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	    	/// <summary> CTor</summary>
		public PRLPeriodStageEntity():base("PRLPeriodStageEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodStageEntity(IEntityFields2 fields):base("PRLPeriodStageEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this PRLPeriodStageEntity</param>
        public PRLPeriodStageEntity(IValidator validator):base("PRLPeriodStageEntity")
        {
            InitClassEmpty(validator, null);
        }
        /// <summary> CTor</summary>
        /// <param name="prsId">PK value for PRLPeriodStage. When set to String.Empty, a new PK value will be generated, which will be returned in the PrsId property.</param>
		public PRLPeriodStageEntity(System.String prsId):base("PRLPeriodStageEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, so it replaces the default value from the
			// freshly created fields.
			this.PrsId = prsId;
		}
		/// <summary> CTor</summary>
		/// <param name="prsId">PK value for PRLPeriodStage. When set to String.Empty, a new PK value will be generated, which will be returned in the PrsId property.</param> 
        /// <param name="validator">The custom validator object for this PRLPeriodStageEntity</param>
        public PRLPeriodStageEntity(System.String prsId, IValidator validator):base("PRLPeriodStageEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the single-argument constructor: the validator is attached during
			// initialization, then the key is assigned.
			this.PrsId = prsId;
		}

		/// <summary> Protected CTor, for (de)serialization initialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPeriodStageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the fixup is skipped. Otherwise field info has to be
			// reattached after the base deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		#region Related entity settings code

		/// <summary> Sets the related entity property to the entity specified. </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Returns the relations for the fieldname passed in</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations for the fieldname passed in. Static version</summary>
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

        /// <summary>
        /// Checks all one-on-one related entities which were previously set if they have to be removed because of the current relation state for this type of entity.
        /// </summary>
        /// <param name="propertyName">Name of the property which is changed which can be used to check which relations should be considered.</param>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                default:
                    numberOfOneWayRelations = 0;
                    break;
            }
            // This entity has no one-way relations, so the answer always comes from the base
            // class.
            return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
        }
        
		/// <summary>
		/// Sets the related entity property to the entity specified. 
		/// </summary>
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

		/// <summary>
		/// Unsets the related entity property to the entity specified. 
		/// </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will signal the manytoone relation for the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

        /// <summary> Gets a List of all entity types where this entity is a depending entity in the graph. Graph contains entity instances as well. </summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
		/// <summary> Gets a List of all entity types where this entity is a depending entity in the graph. Graph contains entity instances as well. </summary>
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

		/// <summary>
		/// Deserializes this entity using the SerializationInfo referenced.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// nothing to do for this entity.
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>
		/// Gets all the relations of this type and simultanously determines whether the relations defined are supported by the relation collection and included with this entity instance
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPeriodStageRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates a new IEntityFactory2 instance of the type which is associated with this entityCore sibling
		/// </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodStageEntityFactory));
		}

		#endregion
		
		#region Collections helper functions
		/// <summary>Adds to the collections queue the elements used in member entity collections which are filled during a call to this object's InitClassMemberCollections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the elements used in member entity collections which are filled during a call to this object's InitClassMemberCollections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member entity collections it self has to save. If so, the save routines will also save these collections
		/// if they are dirty or contain new/modified items.</summary>
		/// <returns>true if the instance has member entity collections to save, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		#endregion

		#region Dataset related functionality

		/// <summary>
		/// Create a relations collection for the member entity collections in this entity
		/// </summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>
		/// Gets the related data. This related entity has to have implemented IRelationEntity by means of templates.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDependencyInjectionOfObjects
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            // Every mapped field gets an empty entry, so a lookup by any field name finds a
            // dictionary rather than failing.
            _fieldsCustomProperties.Add("PrsDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PrsId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PrsOffice", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PrsOpen", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PrsPaid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PrsSeq", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this PRLPeriodStageEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// With no fields passed in, a fresh default field set is created, so the entity starts
			// as new and empty.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

        #region Custom Entity code
        
        /// <summary>Relations factory of the containing entity. Relations are identifiers to create related queries.</summary>
		public static PRLPeriodStageRelations Relations
		{
			// Each access returns a new relations object, so callers should not rely on reference
			// equality between results.
			get { return new PRLPeriodStageRelations(); }
		}

		/// <summary>Static list of custom store property values, which are not stored in the entity. Collection is used by the framework internally.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Contains custom properties which are applicable to a single field of the containing entity. Collection is used by the framework internally</summary>
		[Browsable(false), XmlIgnore]
		protected override  Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLPeriodStageEntity.CustomProperties; }
		}

		/// <summary>Contains the custom property field hashtables. Collection is used by the framework internally</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Contains the custom property field hashtables. Collection is used by the framework internally</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPeriodStageEntity.FieldsCustomProperties; }
		}

		/// <summary> The Description property of the Entity PRLPeriodStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriodStage"."PrsDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/></remarks>
		public virtual System.String PrsDescription
		{
			get { return (System.String)GetValue((int)PRLPeriodStageFieldIndex.PrsDescription, true); }
			set	{ SetValue((int)PRLPeriodStageFieldIndex.PrsDescription, value); }
		}

		/// <summary> The Id property of the Entity PRLPeriodStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriodStage"."PrsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/></remarks>
		public virtual System.String PrsId
		{
			get { return (System.String)GetValue((int)PRLPeriodStageFieldIndex.PrsId, true); }
			set	{ SetValue((int)PRLPeriodStageFieldIndex.PrsId, value); }
		}

		/// <summary> The Office property of the Entity PRLPeriodStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriodStage"."PrsOffice".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/></remarks>
		public virtual System.Boolean PrsOffice
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodStageFieldIndex.PrsOffice, true); }
			set	{ SetValue((int)PRLPeriodStageFieldIndex.PrsOffice, value); }
		}

		/// <summary> The Open property of the Entity PRLPeriodStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriodStage"."PrsOpen".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/></remarks>
		public virtual System.Boolean PrsOpen
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodStageFieldIndex.PrsOpen, true); }
			set	{ SetValue((int)PRLPeriodStageFieldIndex.PrsOpen, value); }
		}

		/// <summary> The Paid property of the Entity PRLPeriodStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriodStage"."PrsPaid".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/></remarks>
		public virtual System.Boolean PrsPaid
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodStageFieldIndex.PrsPaid, true); }
			set	{ SetValue((int)PRLPeriodStageFieldIndex.PrsPaid, value); }
		}

		/// <summary> The Seq property of the Entity PRLPeriodStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriodStage"."PrsSeq".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly.<br/></remarks>
		public virtual System.Nullable<System.Int16> PrsSeq
		{
			// PrsSeq is the only nullable field, so callers must handle a null sequence.
			get { return (System.Nullable<System.Int16>)GetValue((int)PRLPeriodStageFieldIndex.PrsSeq, false); }
			set	{ SetValue((int)PRLPeriodStageFieldIndex.PrsSeq, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLPeriodStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriodStage"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPeriodStageFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPeriodStageFieldIndex.Rowguid, value); }
		}

        /// <inheritdoc cref="IEntityCore.LLBLGenProIsInHierarchyOfType"/>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }
        /// <inheritdoc cref="IEntityCore.LLBLGenProIsInHierarchyAsSubType"/>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }
        /// <inheritdoc cref="IEntityCore.LLBLGenProEntityTypeValue"/>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodStageEntity; }
        }

        /// <inheritdoc/>
        protected override void OnInitialized()
        {
            // The sequence flag is applied to the fields after they are created and before the
            // base initialization handlers run, so every construction path ends up with the same
            // field flags.
            Fields.ApplyEntityFieldsFlags((SharedEntityFieldFlags)EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldFlags.Sequence);
            base.OnInitialized();
            
        }
        
        #region Validation
        
        /// <summary> Handles the event when the entity is Valid or not Valid. 
        /// In this class we override this and perform validation against PRLPeriodStage as configured in fields and custom validators (if any is provided or any DB constraint)</summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Property to get or set if the entity is valid. 
        /// By default, it validates against all the constraints defined in the schema (read from the fields). If the validator is set, calls IValidator.Validate().
        /// </summary>
        /// <returns>True is the entity is valid, else False</returns>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only on a real change, so repeated ValidateThis
                // calls with the same result stay silent.
                if(_isValid != value)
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
        /// This method will allow you to re-validate the entity when using Field/Lazy Loading for example
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // In this class the rule dictionary starts empty and nothing adds to it, so unless
            // rules are registered this loop does nothing and validity rests on the existing field
            // errors.
            foreach (var rules in _validationRules)
            {
                var msg = rules.Value();
                if (!string.IsNullOrEmpty(msg))
                {
                    // An error is recorded under the rule's key, so a rule's key must match a
                    // field name for the error to show against that field.
                    SetEntityFieldError(rules.Key, msg, false);
                    OnPropertyChanged(rules.Key);

                }
            }
            // Validity is taken from the whole per-field error set, not only from the rules above.
            // Errors set elsewhere, for example through SetRelatedEntityFieldError, also make the
            // entity invalid. Nothing here clears an error, so a rule that now returns empty
            // leaves its earlier error in place.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }
        
        #endregion

        #region AutoAds for LLBLGen

        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save. The locator
            // must be configured, otherwise resolving throws before anything is written.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit columns are found only by name suffix, so any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is overwritten. None of this entity's mapped
            // fields match, so nothing is stamped for it.
            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    // Creation fields are set only on a new entity. When the current user id is
                    // null, the field keeps whatever value it already had.
                    if (field.EndsWith("CreatedBy"))
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;

                    if (field.EndsWith("CreatedOn"))
                        Fields[field].CurrentValue = DateTime.Now;
                }

                // Update fields are stamped on every save, including the first insert. A new row
                // therefore gets matching created and updated values.
                if (field.EndsWith("UpdatedBy"))
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;

                // The stamp is local server time from DateTime.Now, not UTC.
                if (field.EndsWith("UpdatedOn"))
                    Fields[field].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// When true, only audit stamping is skipped. Validation and primary key generation still
        /// run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        

        protected override void OnBeforeEntitySave()
        {
            // The base handler runs first, so anything it changes is in place before stamping and
            // validation.
            base.OnBeforeEntitySave();

            // do auto ads column management
            if (!ByPassAutoAuditing)
                SetAuditFields();

            // Validation runs after the audit fields are stamped, so the rules see the stamped
            // values. A failure throws here, before any primary key is generated.
            if (!ValidateThis())
            {
                var messageBuilder = new System.Text.StringBuilder();
                if(DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorInfo in DataErrorInfoErrorsPerField)
                    {
                        messageBuilder.Append(Environment.NewLine);
                        messageBuilder.Append(errorInfo.Value);
                    }
                }
                // Each field error goes on its own line after the fixed header. When there is no
                // per-field error dictionary, the message holds only the header.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + messageBuilder.ToString(), this);
            }



            // we set the primary key field with a generated value if it is a EvraTo standard identifier and has no value yet.
            if (IsNew && PrimaryKeyFields.Count == 1 && ((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(String) && ((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
            {
               
                // Key generation applies only to a new entity with exactly one primary key field,
                // of type string, whose current value is null. A key already assigned, including
                // an empty string, is kept and sent as is.
                var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                // The generator decides whether this entity uses the standard identifier. When it
                // does not, the key field stays null and the save goes on without a generated
                // value.
                if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                {
                    // The generated value is written straight into the key field's current value
                    // after validation has passed, so validation rules never see it.
                    var generatePrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                     ((IEntity2)this).PrimaryKeyFields[0].CurrentValue = generatePrimaryKey; 
                }


            }
            

        }

        #endregion

        #region Setting Related Data Errors

        /// <summary>
        /// Lets callers attach an error coming from related data to a field of this entity. The
        /// error counts against IsValidEntity at the next ValidateThis call and is not cleared
        /// there.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		#endregion
	}
}
