using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'PrlAllotmentsProcessStatus'.<br/><br/></summary>
	[Serializable]
	public class PrlAllotmentsProcessStatusEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PrlAllotmentsProcessStatusEntity()
		{
			// The static dictionaries are built once per AppDomain, before the first instance is
			// created, and are shared by every instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public PrlAllotmentsProcessStatusEntity():base("PrlAllotmentsProcessStatusEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlAllotmentsProcessStatusEntity(IEntityFields2 fields):base("PrlAllotmentsProcessStatusEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PrlAllotmentsProcessStatusEntity</param>
		public PrlAllotmentsProcessStatusEntity(IValidator validator):base("PrlAllotmentsProcessStatusEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>CTor</summary>
		/// <param name="rowguid">PK value for PrlAllotmentsProcessStatus which data should be fetched into this PrlAllotmentsProcessStatus object</param>
		public PrlAllotmentsProcessStatusEntity(System.Guid rowguid):base("PrlAllotmentsProcessStatusEntity")
		{
			InitClassEmpty(null, null);
			// Assigning Rowguid only sets the key value on a new, empty entity. It does not load
			// the row from the database by itself.
			this.Rowguid = rowguid;
		}
		/// <summary>CTor</summary>
		/// <param name="rowguid">PK value for PrlAllotmentsProcessStatus which data should be fetched into this PrlAllotmentsProcessStatus object</param>
		/// <param name="validator">The custom validator object for this PrlAllotmentsProcessStatusEntity</param>
		public PrlAllotmentsProcessStatusEntity(System.Guid rowguid, IValidator validator):base("PrlAllotmentsProcessStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.Rowguid = rowguid;
		}

		/// <summary>Protected CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlAllotmentsProcessStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the fixup is skipped, because the base class
			// restores field info on its own in that mode.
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
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified, which point to a different entity than this entity</summary>
		/// <param name="fieldName">Name of the field for which to retrieve the various relationships for.</param>
		/// <returns>Relations collection with all the relations this entity has with an other entity than this entity, for the field specified.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{		
			return GetRelationsForField(fieldName);
		}
		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();

			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks for one-way relations, of the entity type passed in. If the parameter is null, performs the check for all one-way relations this entity has.</summary>
		/// <param name="propertyName">Propertyname to check one-way relations for, or null for all.</param>
		/// <returns>true if there is a related entity containing SerializationInfo on a related entity of this entity, otherwise false</returns>
		/// <remarks>Called from a property getter</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int typeRelationsToCheck = 0;

			switch(propertyName)
			{
				case null:
					break;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// The entity has no relations, so typeRelationsToCheck stays 0 and the decision always
			// falls through to the base class.
			return typeRelationsToCheck > 0 ? true : base.CheckOneWayRelations(null);
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set the relation for.</param>
		/// <remarks>2 handling methods exist for setting a related entity to this entity: SetRelatedEntity (this one) and SetRelatedEntityProperty, which is used by prefetch path code, but not by the code generated for .SET() UsingRelations code.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property which points to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">The entity which is related to this entity</param>
		/// <param name="fieldName">Name of the field on which the prefetch path is defined</param>
		/// <param name="signalRelatedEntityManyToOne">not used by this overload</param>
		/// <remarks>2 handling methods exist for unsetting a related entity from this entity: UnsetRelatedEntity (this one) and UnsetRelatedEntityProperty, which is used by prefetch path code, but not by the code generated for .SET() UsingRelations code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which have to be saved before this entity.</summary>
		/// <returns>A list of all entities which this entity depends on</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which have to be saved after this entity.</summary>
		/// <returns>A list of all entities which are dependent on this entity</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collection objects which have m:1 recursion checks, and thus could find other entities deeper in the object tree.</summary>
		/// <returns>A list of all entity collections objects which have m:1 recursion checks</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Writes the entity data into the serialization info.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Returns an collection of IEntityRelation objects which describes all the relations the entity represented by this instance has.</summary>
		/// <returns>An array of entity relations the entity represented by this instance has.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlAllotmentsProcessStatusRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new entity factory for PrlAllotmentsProcessStatus. Descendents can override this method to provide descendents of the regular EntityFactory class for usage in model coupled persistence logic code.</summary>
		/// <returns>EntityFactory instance suited for the GetNewEntity method</returns>
		/// <remarks>Has to be overriden in every individual entity class as this method is used by LLBLGen Pro.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlAllotmentsProcessStatusEntityFactory))					as IEntityFactory2;
		}

		/// <summary>Adds the member entity collections of this entity to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections of this entity from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no member collections, the answer comes only from the base class.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Determines which collections are in the queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Returns a hashtable with [Key]=related entity name, [Value]=entity field count. The hashtable contains all related data per directly related entity populated with this entity.</summary>
		/// <returns>Hashtable with per related entity name (key) the amount of entity fields (value).</returns>
		/// <remarks>Only for self servicing usage, not for custom projections</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}



		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection instance with all relations the entity of this type has, which will be used for the prefetch path generation for this entity.</summary>
		/// <returns>Collection with SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection instances</returns>
		/// <remarks>Do not cache the returned object!</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlAllotmentsProcessStatusRelations Relations => new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrlAllotmentsProcessStatusRelations();

		/// <summary>Returns the custom properties of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties => _customProperties;

		/// <summary>Returns the custom properties of this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType => CustomProperties;

		/// <summary>Returns the custom field properties of this entity type in a Dictionary, with the fieldname as the key. If no custom properties for any field is defined, an empty Dictionary is returned.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties => _fieldsCustomProperties;

		/// <summary>Returns the custom field properties of this entity type in a Dictionary, with the fieldname as the key. If no custom properties for any field is defined, an empty Dictionary is returned.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType => FieldsCustomProperties;

		/// <summary>The CreatedOn property of the Entity PrlAllotmentsProcessStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlAllotmentsProcessStatus"."CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlAllotmentsProcessStatusFieldIndex.CreatedOn, true); }
			set { SetValue((int)PrlAllotmentsProcessStatusFieldIndex.CreatedOn, value); }
		}

		/// <summary>The IsInProcess property of the Entity PrlAllotmentsProcessStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlAllotmentsProcessStatus"."IsInProcess".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual bool IsInProcess
		{
			get { return (bool)GetValue((int)PrlAllotmentsProcessStatusFieldIndex.IsInProcess, true); }
			set { SetValue((int)PrlAllotmentsProcessStatusFieldIndex.IsInProcess, value); }
		}

		/// <summary>The PtaId property of the Entity PrlAllotmentsProcessStatus<br/><br/>TheKey of the month. Eg: March 2020 is 202003<br/></summary>
		/// <remarks>Mapped on  table field: "PrlAllotmentsProcessStatus"."PtaId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PtaId
		{
			get { return (System.String)GetValue((int)PrlAllotmentsProcessStatusFieldIndex.PtaId, true); }
			set { SetValue((int)PrlAllotmentsProcessStatusFieldIndex.PtaId, value); }
		}

		/// <summary>The Rowguid property of the Entity PrlAllotmentsProcessStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlAllotmentsProcessStatus"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlAllotmentsProcessStatusFieldIndex.Rowguid, true); }
			set { SetValue((int)PrlAllotmentsProcessStatusFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets a value indicating the entity hierarchy type is of root level hierarchy</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;

		/// <summary>Indicates whether the current entity instance is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue => (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlAllotmentsProcessStatusEntity;

		#endregion
		
		#region InitClass

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			// There is one empty dictionary per mapped field, keyed by the property name. A new
			// mapped field needs an entry here, or lookups through FieldsCustomProperties for that
			// field fail.
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsInProcess", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlAllotmentsProcessStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Supplied fields are used as given. Only a null argument makes this entity create its
			// default field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

	
			OnInitialized();
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
			
        public event EventHandler ValidationChanged;

        #region IValidationExceptionHandler members

        /// <summary>
        /// Indicates whether the entity is free of validation errors. Setting a new value fires the ValidationChanged event.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually changes. Setting the same value
                // twice raises it once.
                if (!_isValid.Equals(value))
                {
                    _isValid = value;
                    // The handler is read twice, so a subscriber removed between the check and the
                    // call on another thread could cause a NullReferenceException.
                    if (ValidationChanged != null) //has the receiver specified an event handler
                    {
                        ValidationChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Validates the entity against the full complete set of business rules that has been wired up for the entity.
        /// This action does not check against the whole graph of objects, only the immedaite entity.
        /// The returns a boolean, which indicates whether the entity is ok or not in terms of business checks. Each broken rule
        /// sets its error message on the field concerned.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // _validationRules is never populated in this class, so unless rules are added
            // elsewhere the loop does nothing. The result then depends only on field errors
            // already recorded, for example through SetRelatedEntityFieldError.
            foreach (KeyValuePair<string, Func<string>> item in _validationRules)
            {
                //Getting error details
                string sResult = item.Value();

                //Post error details
                if (!string.IsNullOrEmpty(sResult))
                {
                    // Errors are only added here, never cleared. A field error set by an earlier
                    // call stays and keeps the entity invalid until it is removed elsewhere.
                    this.SetEntityFieldError(item.Key, sResult, false);
                    
                    OnPropertyChanged(item.Key);
                }
            }

            // Validity is worked out from every recorded field error, not only the ones this loop
            // just set. No errors, whether the collection is null or empty, means valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Method to help when setting an error for a field; sets the error and raises property changed for the field.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
                this.SetEntityFieldError(fieldname, result, false);
           
            OnPropertyChanged(fieldname);

        }
        #endregion
		/// <summary>
		/// Audit fields are matched by name suffix, not by an exact name. For example, with this
		/// entity's fields (CreatedOn, IsInProcess, PtaId, Rowguid) only CreatedOn matches. It is
		/// set on insert and left alone on update, because the Created checks only run while IsNew
		/// is true.
		/// </summary>
		void SetAuditFields()
        {
            // The service is resolved from ServiceLocator.Current on every save, so a locator
            // provider must be configured before any save or this line throws.
            IContextUserService _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field as it was instead of writing null. The
                        // current user is fetched again for each check and each assignment.
                        if (_contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC, and each matched field reads
                        // the clock on its own, so two fields stamped in one save can differ
                        // slightly.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Updated fields are stamped on every save, both inserts and updates, so on insert
                // the Updated values match the Created ones.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (_contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = _contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

		
        /// <summary>
        /// When true, the save keeps whatever values the caller assigned to the audit fields.
        /// Validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            //Auditing must be first!
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            
            
            // A failed validation throws before key generation and before the row is written, so
            // an invalid entity never gets a generated key. The message lists one line per field
            // that has errors.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when no field has an error, so the loop
                // is guarded and the message may carry no detail lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var keyValue in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(keyValue.Value);
                    }
                }

                // The exception carries this entity so that handlers can inspect the failing
                // fields.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }



            // Key generation runs only for new entities with exactly one primary key field of type
            // string. This entity's key is Rowguid, a Guid, so it is never filled here and callers
            // must set Rowguid themselves, through the Guid constructors or the property.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                                // An existing key value is never overwritten. A null key on a
                                // single string key asks the registered IPrimaryKeyGenerator for
                                // one, and only when it reports the entity as a standard
                                // identifier.
                                if (PrimaryKeyFields[0].CurrentValue == null)
                                {
                                    IPrimaryKeyGenerator _primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                    if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                                    {
                                        string _generatedKey = _primaryKeyGenerator.GeneratePrimaryKey(this);
                                        PrimaryKeyFields[0].CurrentValue = _generatedKey;
                                    }

                                }
                    }
                }
            }
        }
	}
}
