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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'TimeAcccompany'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class TimeAcccompanyEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Member Declarations
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static TimeAcccompanyEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public TimeAcccompanyEntity()
			: base("TimeAcccompanyEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by DataAccessAdapter to create entity objects.</remarks>
		public TimeAcccompanyEntity(IEntityFields2 fields)
			: base("TimeAcccompanyEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TimeAcccompanyEntity</param>
		public TimeAcccompanyEntity(IValidator validator)
			: base("TimeAcccompanyEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTOR</summary>
		/// <param name="accmp">PK value for TimeAcccompany which data should be fetched into this TimeAcccompany object</param>
		public TimeAcccompanyEntity(System.Int32 accmp):base("TimeAcccompanyEntity")
		{
			InitClassEmpty(null, null);
			this.Accmp = accmp;
		}

		/// <summary> CTOR</summary>
		/// <param name="accmp">PK value for TimeAcccompany which data should be fetched into this TimeAcccompany object</param>
		/// <param name="validator">The custom validator object for this TimeAcccompanyEntity</param>
		public TimeAcccompanyEntity(System.Int32 accmp, IValidator validator):base("TimeAcccompanyEntity")
		{
			InitClassEmpty(validator, null);
			this.Accmp = accmp;
		}
		
#if !CF
		/// <summary> Protected CTOR for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TimeAcccompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
#endif
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is incorrect, it will silently do nothing.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations object which represent the relations this entity has with a target entity where this entity is the 'source' (so the source end of the relation).
		/// As relations in LLBLGen Pro are full blown objects, modifying the returned object collection isn't allowed. After the creation of the relations
		/// object collection, it's not possible to add new relations to the underlying collection.  </summary>
        /// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations object which represent the relations this entity has with a target entity where this entity is the 'source'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a collection with all relations possible with an entity of type 'TimeAcccompanyEntity'. Not all yielded relations are valid for this entity. It's depending on the other end of the relation of type 'TimeAcccompanyEntity'.</summary>
		/// <returns>collection with all possible relations</returns>
        /// <remarks>Uses no reflection.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary> Determines whether the property passed in takes part in a one-way relation of this entity.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check for the entity as a whole.</param>
		/// <returns>true if the property takes part in a one-way relation, false otherwise</returns>
		/// <remarks>Generated Code</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0)||base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CheckForOneWayRelation
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Gets the custom properties hashtable per field, which contains custom properties name-value pairs specified in the CustomProperties collection in the Entity Designer.
		/// </summary>
		/// <value>The custom properties of type System.Collections.Generic.Dictionary`2[System.String,System.Collections.Generic.Dictionary`2[System.String,System.String]].</value>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		/// Gets the custom properties for this entity type.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return TimeAcccompanyEntity.FieldsCustomProperties;}
		}

		/// <summary>
		/// Gets the custom properties hashtable, which contains custom properties name-value pairs specified in the CustomProperties collection in the Entity Designer.
		/// </summary>
		/// <value>The custom properties of type System.Collections.Generic.Dictionary`2[System.String,System.String].</value>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Gets the custom properties for this entity type.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return TimeAcccompanyEntity.CustomProperties;}
		}

		/// <summary> Gets the entities this entity depends on.</summary>
		/// <returns>list of the related entities this entity depends on</returns>
		/// <remarks>Generated Code</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the entities which depend on this entity.</summary>
		/// <returns>list of the related entities which depend on this entity</returns>
		/// <remarks>Generated Code</remarks>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the member entity collections of this entity.</summary>
		/// <returns>list of the member entity collections</returns>
		/// <remarks>Generated Code</remarks>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables
		// __LLBLGENPRO_USER_CODE_REGION_END		

#if !CF
		/// <summary> Obsolete. Not available in the new dependency injection based VDA. Gets the object data which is to be serialized</summary>
		/// <param name="info">The serialization info object to use.</param>
		/// <param name="context">The streaming context to use.</param>
		/// <exception cref="EntityCouldNotBeSerializedException">Thrown when it couldn't be serialized</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}	
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfoEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif
		/// <summary>
		/// Gets all relations of this entity, including 1:1 relations. Used for authorization.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TimeAcccompanyRelations().GetAllRelations();
		}
		
		/// <summary>Creates the entity factory instance.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TimeAcccompanyEntityFactory));
		}
		
		/// <summary> Adds all entitycollections on foreign keys in this account to collectionsQueue. (Performs a recursive depth-first enumeration) </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Generated Code</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}
		
		/// <summary> Gets all entitycollections on foreign keys in this account (Performs a recursive depth-first enumeration) </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <remarks>Generated Code</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}
				
		/// <summary> Determines whether this entity has 1 or more populated member entity collections by querying all member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}
		
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue to be filled.</param>
		/// <param name="requiredQueue">Contains flags which entity collections -of the type BidirectionalEntityCollection&lt;EntityType&gt;- have to be loaded</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data for this instance and returns it.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		
		/// <summary> Method which initializes the hashtables for the custom properties and fields custom properties. Is called from a static ctor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Accmp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Enabled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);

		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TimeAcccompanyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeAcccompanyRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeAcccompanyRelations();	}}

		/// <summary>The Accmp property of the Entity TimeAcccompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeAcccompany"."ACCMP".<br/>Table field type characteristics (type, precision, scale, length): Integer, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		/// <remarks>Server generates value: False</remarks>
		public virtual System.Int32 Accmp
		{
			get { return (System.Int32)GetValue((int)TimeAcccompanyFieldIndex.Accmp, true); }
			set	{ SetValue((int)TimeAcccompanyFieldIndex.Accmp, value); }
		}

		/// <summary>The CoyId property of the Entity TimeAcccompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeAcccompany"."COY_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		/// <remarks>Server generates value: False</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)TimeAcccompanyFieldIndex.CoyId, true); }
			set	{ SetValue((int)TimeAcccompanyFieldIndex.CoyId, value); }
		}

		/// <summary>The Enabled property of the Entity TimeAcccompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeAcccompany"."ENABLED".<br/>Table field type characteristics (type, precision, scale, length): Int2, 5, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		/// <remarks>Server generates value: True</remarks>
		public virtual Nullable<System.Int16> Enabled
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeAcccompanyFieldIndex.Enabled, false); }
			set	{ SetValue((int)TimeAcccompanyFieldIndex.Enabled, value); }
		}

		/// <summary>The Name property of the Entity TimeAcccompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeAcccompany"."NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		/// <remarks>Server generates value: False</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)TimeAcccompanyFieldIndex.Name, true); }
			set	{ SetValue((int)TimeAcccompanyFieldIndex.Name, value); }
		}

		/// <summary>The UsrId property of the Entity TimeAcccompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeAcccompany"."USR_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		/// <remarks>Server generates value: False</remarks>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)TimeAcccompanyFieldIndex.UsrId, true); }
			set	{ SetValue((int)TimeAcccompanyFieldIndex.UsrId, value); }
		}

		/// <summary> The forced indication of the inheritance hierarchy type this entity is in (read-only)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns true if this instance is a subtype in an inheritance structure</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> The EntityType value of this entity instance. If no type is defined for this entity, it returns 0. </summary>
		[Browsable(false)]
		[XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TimeAcccompanyEntity; }}
		#endregion

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassMemberCode
		/// <summary>
		/// Notifies the listeners of the change in the validation process.
		/// </summary>
		public event EventHandler ValidationChanged;

		#region Validation fields and methods
		private bool _isValid;

		/// <summary>
		/// Its the validation rules
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>
		/// Holds the value if the entity's data are valid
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
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the entity. All fields are validated against the validation rules.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Validate only when there are validation rules.
			foreach (var validationRule in _validationRules)
			{
				var error = validationRule.Value(); // executes the validation rule
				if (!string.IsNullOrEmpty(error))
				{
					SetEntityFieldError(validationRule.Key, error, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		#region Audit fields methods

		/// <summary>
		/// Sets the audit fields for the current entity.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var property in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (property.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						    Fields[property].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (property.EndsWith("CreatedOn"))
					{
						Fields[property].CurrentValue = DateTime.Now;
					}
				}

				if (property.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[property].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (property.EndsWith("UpdatedOn"))
				{
					Fields[property].CurrentValue = DateTime.Now;
				}
			}
		}

#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END
        #region SaveEvent

        /// <summary>
        /// By Pass the Audit from  the Code .
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// This event will validate the entity data and set the audit fields of the current entity
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!this.ByPassAutoAuditing)
                this.SetAuditFields();

            if (!this.ValidateThis())
            {
                StringBuilder validationErrors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        validationErrors.Append(Environment.NewLine);
                        validationErrors.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine + validationErrors, this);
            }


            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    // need to set PK with Identifier type to specific identifier type

                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                            .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // check for the pk whether it is of evrato specific identifier
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // generate the primary key
                                string keyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }

                    }
                }
            }

        }
        #endregion SaveEvent

        #region ICrossValidate members

        /// <summary>
        /// Setting  the Field error from the  outside when reference data is fetched  from the  server 
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
		#endregion ICrossValidate members
    }
}
