using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'VesselLeftManagementReason'.<br /><br /></summary>
	[Serializable]
	public class VesselLeftManagementReasonEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Class Member Declarations
		private bool _isValid;
        #endregion

	
    	/// <summary> CCtor, sets up custom property hashtables. </summary>
		static VesselLeftManagementReasonEntity()
		{
			// Runs once per type. The per-field dictionaries are created empty, and each field
			// name has to match a mapped field.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// The dictionary starts empty and nothing shown adds to it. With no rules, validity rests
        /// only on errors recorded elsewhere.
        /// </summary>
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
		public VesselLeftManagementReasonEntity():base("VesselLeftManagementReasonEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for the fields</param>
		/// <remarks>For framework usage.</remarks>
		public VesselLeftManagementReasonEntity(IEntityFields2 fields):base("VesselLeftManagementReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator instance which has to be used to validate this entity.</param>
		public VesselLeftManagementReasonEntity(IValidator validator):base("VesselLeftManagementReasonEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="lmrId">PK value for VesselLeftManagementReason which data should be fetched into this VesselLeftManagementReason object</param>
		public VesselLeftManagementReasonEntity(System.String lmrId):base("VesselLeftManagementReasonEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because Fields has to exist before SetValue can
			// store it. The entity still counts as new, so a save inserts it with this key unless
			// it is fetched first.
			this.LmrId = lmrId;
		}

		/// <summary>CTor</summary>
		/// <param name="lmrId">PK value for VesselLeftManagementReason which data should be fetched into this VesselLeftManagementReason object</param>
		/// <param name="validator">The custom validator object for this VesselLeftManagementReasonEntity</param>
		public VesselLeftManagementReasonEntity(System.String lmrId, IValidator validator):base("VesselLeftManagementReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.LmrId = lmrId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselLeftManagementReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization skips the fixup step. Any other mode rebuilds the field info
			// after deserializing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this Entity has for a particular field. This method can be used for automated traversing throughout the graph</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with zero or more relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselLeftManagementReasonEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this Entity has for a particular field. Static version, which doesn't use the instance but the specified fieldname</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with zero or more relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				default:
					break;
			}

			return relations;
		}

		/// <summary>Checks the state of the IEntityInternal clas.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);	// Method will take care of all recursive relationships etc.
			}

			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets the related entity to the property with the name specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field which contains the relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

        /// <summary> This method will remove the relation the object referenced by propertyName is involved in. </summary>
        /// <param name="relatedEntity">Object to remove from the relation</param>
        /// <param name="fieldName">Property on this object setting the relation which has to be removed</param>
        /// <param name="signalRelatedEntityManyToOne">should signal manytoonedependent for one to many or OneToOne</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                default:
                    break;
            }
        }

        /// <summary> Gets a list of all entities referenced by this entity (entities this entity depends on using the defined FK's) </summary>
	    /// <returns>Referenced entities</returns>
	    protected override List<IEntity2> GetDependingRelatedEntities()
	    {
		    List<IEntity2> toReturn = new List<IEntity2>();
		    return toReturn;
	    }
	
	    /// <summary> Gets a list of all entities depending on this entity (entities which depend on this entity by defined FK's) </summary>
	    /// <returns>Entities depending on this entity.</returns>
	    protected override List<IEntity2> GetDependentRelatedEntities()
	    {
		    List<IEntity2> toReturn = new List<IEntity2>();
		    return toReturn;
	    }

        /// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
	    /// <returns>IEntityCollections with all entity collections in this instance.</returns>
	    protected override List<IEntityCollection2> GetMemberEntityCollections()
	    {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
	        return toReturn;
	    }

        /// <summary>
        /// Gets the data of this entity, in a serialized form
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The serialization context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
            // __LLBLGENPRO_USER_CODE_REGION_END

            base.GetObjectData(info, context);
        }

		/// <summary>Gets all the relations of the type 'VesselLeftManagementReasonEntity'</summary>
		/// <returns>List of all the relations of this entity </returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
			return new VesselLeftManagementReasonRelations().GetAllRelations();
        }

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Factory related to this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselLeftManagementReasonEntityFactory));
		}
		
		/// <summary>Add the member entity collections to the collections queue. Used by the DataAccessAdapter to be able to recycle IEntityCollection objects </summary>
		/// <param name="collectionsQueue">Queue to enqueue the collections to</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets the member entity collections out of the queue. Used by the DataAccessAdapter to be able to recycle IEntityCollection objects </summary>
		/// <param name="collectionsQueue">Queue to dequeue the collections from.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

	   	/// <summary>
		/// Determines whether this entity has populated member entity collections, either directly or through its subtypes (if present)
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			
			return false 
				 || base.HasPopulatedMemberEntityCollections()	// check collections in base class
				 ;
		}
		
		/// <summary>
		/// Creates the member entity collections queue. 
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
        /// <summary> Gets a list of related data (navigator propertyname -> entity) to this entity, for constructing a related data item </summary>
        /// <returns>
        /// RelatedDataItem, filled with related data to this entity
        /// </returns>
        // __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            return toReturn;
        }
        // __LLBLGENPRO_USER_CODE_REGION_END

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
            _fieldsCustomProperties.Add("LmrAbbr", fieldHashtable);

            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("LmrDeleted", fieldHashtable);

            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("LmrId", fieldHashtable);

            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("LmrReason", fieldHashtable);

            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("LmrUpdatedBy", fieldHashtable);

            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("LmrUpdatedOn", fieldHashtable);

            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);

        }
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselLeftManagementReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When a fields object is supplied, it is used instead of creating new fields. This is
			// the path the framework uses when it builds entities from fetched data.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up only after Fields and Validator are assigned, so injection and
			// the init hooks can rely on both.
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static VesselLeftManagementReasonRelations Relations
		{
			get	{ return new VesselLeftManagementReasonRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the LLBLGenPro field 'LmrAbbr'.<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselLeftManagementReason"."LmrAbbr".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String LmrAbbr
		{
			get { return (System.String)GetValue((int)VesselLeftManagementReasonFieldIndex.LmrAbbr, true); }
			set	{ SetValue((int)VesselLeftManagementReasonFieldIndex.LmrAbbr, value); }
		}


		/// <summary>Gets / sets the value of the LLBLGenPro field 'LmrDeleted'.<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselLeftManagementReason"."LmrDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean LmrDeleted
		{
			get { return (System.Boolean)GetValue((int)VesselLeftManagementReasonFieldIndex.LmrDeleted, true); }
			set	{ SetValue((int)VesselLeftManagementReasonFieldIndex.LmrDeleted, value); }
		}


		/// <summary>Gets / sets the value of the LLBLGenPro field 'LmrId'.<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselLeftManagementReason"."LmrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String LmrId
		{
			get { return (System.String)GetValue((int)VesselLeftManagementReasonFieldIndex.LmrId, true); }
			set	{ SetValue((int)VesselLeftManagementReasonFieldIndex.LmrId, value); }
		}


		/// <summary>Gets / sets the value of the LLBLGenPro field 'LmrReason'.<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselLeftManagementReason"."LmrReason".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String LmrReason
		{
			get { return (System.String)GetValue((int)VesselLeftManagementReasonFieldIndex.LmrReason, true); }
			set	{ SetValue((int)VesselLeftManagementReasonFieldIndex.LmrReason, value); }
		}


		/// <summary>Gets / sets the value of the LLBLGenPro field 'LmrUpdatedBy'.<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselLeftManagementReason"."LmrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String LmrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselLeftManagementReasonFieldIndex.LmrUpdatedBy, true); }
			set	{ SetValue((int)VesselLeftManagementReasonFieldIndex.LmrUpdatedBy, value); }
		}


		/// <summary>Gets / sets the value of the LLBLGenPro field 'LmrUpdatedOn'.<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselLeftManagementReason"."LmrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime LmrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselLeftManagementReasonFieldIndex.LmrUpdatedOn, true); }
			set	{ SetValue((int)VesselLeftManagementReasonFieldIndex.LmrUpdatedOn, value); }
		}


		/// <summary>Gets / sets the value of the LLBLGenPro field 'Rowguid'.<br/><br/></summary>
		/// <remarks>Mapped on table field: "VesselLeftManagementReason"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			// Rowguid is read with false where the other fields pass true, and it returns null
			// when no value is set.
			get { return (System.Nullable<System.Guid>)GetValue((int)VesselLeftManagementReasonFieldIndex.Rowguid, false); }
			set	{ SetValue((int)VesselLeftManagementReasonFieldIndex.Rowguid, value); }
		}



		/// <summary>Returns false as this entity doesn't have subtypes.</summary>
		/// <remarks>See <see cref="LLBLGenProIsInHierarchyOfType"/> for more information.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype, otherwise false. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the mapped LLBLGenPro entity type for this entity instance (either directly mapped on this entity instance or one of its subtypes)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This type value has to match the one the framework expects for this entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselLeftManagementReasonEntity; } 
		}
		#endregion

		
		#region Custom Entity code

        /// <summary>Called when [initialized].</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
		}

		#region IDXDataErrorInfo members
		public event EventHandler ValidationChanged;
		
		public bool IsValidEntity
        {
            get { return _isValid; }
            set {
                // The event fires only when the value actually changes. Setting the same value
                // twice raises it once.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is copied into a local first, so a subscriber that detaches
                    // between the null check and the call cannot cause a null reference.
                    var handler = ValidationChanged;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }

        }

        public bool ValidateThis()
        {
            
            // Rules add errors but never clear them. A field that was flagged on an earlier call
            // stays flagged until something else clears it. A rule counts as failed only when it
            // returns a non-empty string.
            foreach (var rule in _validationRules)
            {
                var validationResult = rule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(rule.Key, validationResult, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged from every recorded field error, not just the rules run here.
            // Errors added through SetRelatedEntityFieldError also make the entity invalid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		#endregion
			
		#region Before/After Save

		/// <summary>
		/// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. Here only LmrUpdatedBy and LmrUpdatedOn match.
		/// Created fields are stamped only while the entity is new, but Updated fields are stamped
		/// on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on each save. This throws if no ServiceLocator provider has
			// been set, which means saving depends on the locator being configured first.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{ 
						// When the current user has no UserId, the field keeps its old value
						// instead of being set to null. LmrUpdatedBy is not nullable and is
						// limited to 20 characters, so a new record saved without a user must
						// already have it filled in.
						if (userService.GetCurrentUser().UserId != null)
							 Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId; 
					}
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{ 
					if (userService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId; 
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing lets a caller keep audit values it set itself. Without
            // it, every save overwrites UpdatedBy and UpdatedOn.
            if (!ByPassAutoAuditing)
				SetAuditFields();
			
            // Validation runs after the audit stamping, so the rules see the stamped UpdatedBy and
            // UpdatedOn values. A failure throws, which stops the save before any key is
            // generated.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no errors were ever recorded. The
                // loop then adds nothing and the message ends with the header.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var err in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(err.Value);
                    }
                }

                // The message lists each field error on its own line. Two errors give the fixed
                // text, then a newline, then newline plus error one, then newline plus error two.
                throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, sb.ToString()) , this);
            }

			// Key generation runs only after validation passes, so a record that fails validation
			// never takes a generated key. Only a new entity with exactly one string primary key
			// field that is still null gets a key. A key set by the caller, for example through
			// the constructor that takes lmrId, is always kept as it is.
			if (IsNew)
			{
				// Single primary key field
				if (PrimaryKeyFields.Count == 1)
				{
					// and it is a string
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only if the value has not been set previously 
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// get the primary key generator and check whether the primary key is EvraTo Standard Identifier
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// Only entities that the generator reports as standard identifiers get
							// a generated key. For any other entity the key stays null here and is
							// left for the save to deal with.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// Now create a unique Id
								var id = primaryKeyGenerator.GeneratePrimaryKey(this);
								// The generated value goes straight into the key field before the
								// insert runs. The column is NVarChar(8), so the generator's
								// output has to fit in 8 characters.
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}
		
		#endregion

		/// <summary>
		/// Records an error for a field and raises a property change for it. ValidateThis then
		/// treats that field error as invalid too, because it checks all recorded errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}

}
