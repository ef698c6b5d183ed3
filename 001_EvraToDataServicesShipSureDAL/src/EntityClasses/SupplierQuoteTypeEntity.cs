using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SupplierQuoteType'.<br/><br/></summary>
	[Serializable]
	public class SupplierQuoteTypeEntity : CommonEntityBase
	{		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		#region Class Constructors

		static SupplierQuoteTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="SupplierQuoteTypeEntity"/> class.</summary>
		public SupplierQuoteTypeEntity():base("SupplierQuoteTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierQuoteTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SupplierQuoteTypeEntity(IEntityFields2 fields):base("SupplierQuoteTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierQuoteTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SupplierQuoteTypeEntity</param>
		public SupplierQuoteTypeEntity(IValidator validator):base("SupplierQuoteTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="SupplierQuoteTypeEntity"/> class.</summary>
		/// <param name="sqtId">PK value for SupplierQuoteType which data should be fetched into this SupplierQuoteType object</param>
		public SupplierQuoteTypeEntity(System.String sqtId):base("SupplierQuoteTypeEntity")
		{
			InitClassEmpty(null, null);
			this.SqtId = sqtId;
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierQuoteTypeEntity"/> class.</summary>
		/// <param name="sqtId">PK value for SupplierQuoteType which data should be fetched into this SupplierQuoteType object</param>
		/// <param name="validator">The custom validator object for this SupplierQuoteTypeEntity</param>
		public SupplierQuoteTypeEntity(System.String sqtId, IValidator validator):base("SupplierQuoteTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.SqtId = sqtId;
		}

		/// <summary>Initializes a new instance of the <see cref="SupplierQuoteTypeEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SupplierQuoteTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is null, it will iterate all known relations of the related entity to find the correct one.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>

		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity, with the field relationFieldName in it. Used by the DataAccessAdapter.FetchEntityCollection routines for prefetch path fetches.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity, with the fieldname specified in it.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return SupplierQuoteTypeEntity.GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations of this entity, with the field relationFieldName in it.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations of this entity, with the fieldname specified in it.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			return new RelationCollection();
		}

		/// <summary>
		/// Determines whether this entity supports relations of the given property using the one-way relation(s) it has. (one way relations are where this entity has a field pointing to another entity)
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a SetRelatedEntity() call is allowed, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations==0)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return true;
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is null, it will iterate all known relations of the related entity to find the correct one. If the relatedEntity specified is a Typed or Strong Typed Entity, the patch to the related entity's foreign key field which points back to this entity will be automatically set (one-way or two-way depending on the related entity)</summary>
		/// <param name="relatedEntity">The related entity to set the relation with</param>
		/// <param name="fieldName">Name of the related entity's fieldname to set the relation with</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the referenced entity and removes the relation resolver. If the related entity is a Typed or Strong Typed Entity, the foreign key field in that entity, which is the pointer to this entity will be set to null as well (one-way or two-way depending on the related entity)</summary>
		/// <param name="relatedEntity">The related entity to unset the relation with</param>
		/// <param name="fieldName">Name of the related entity's fieldname to set the relation with</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true then the one-to-many collection on the related entity's opposite side will also be told to synchronize itself by removing it's relation to this object</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>Gets a collection of all entities which are related to the current entity and which have to be persisted after the current entity was persisted. This is a recursive process.</summary>
		/// <returns>List with entities depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a collection of all entities which are currently not saved and for which the user has to take a decision to either save the entity or reset it to some original value. This is a recursive process.</summary>
		/// <returns>List with entities depending on this entity that currently are in a state which is unresolved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Collects the member entity collections which are referenced by this entity. This is used for recursive graph iteration.</summary>
		/// <returns>Collections which this entity references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity. Used for recursive graph iteration. Only relations to other persistent objects should be returned.</summary>
		/// <returns>List with all relations of this entity to other persistent objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SupplierQuoteTypeRelations().GetAllRelations();
		}


		/// <summary>Gets an instance of the IEntityFactory object which is related to this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SupplierQuoteTypeEntityFactory));
		}
		
#if !CF
		/// <summary>Adds the member collections to the collections queue (used by Clone()).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>

		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member collections (used by Clone()).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Determines whether the entity has populated any of its referenced member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(base.HasPopulatedMemberEntityCollections())
			{
				return true;
			}
			return false;
		}
	
		/// <summary>Creates the member entity collections queue (used by Clone()).</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif
	
	
		/// <summary>Gets the data of this entity in a string format to be used in change logging.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
	
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqtDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqtUpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SupplierQuoteTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>


		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SupplierQuoteTypeRelations Relations
		{
			get	{ return new SupplierQuoteTypeRelations(); }
		}

		#region Custom Property Hashtables
		/// <summary>Gets all custom properties of the current entity.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary>Gets all custom properties of the entity type of this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return SupplierQuoteTypeEntity.CustomProperties; } }
		
		/// <summary>Gets all custom field properties, of all fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>Gets all custom field properties of the entity type of this instance, of all fields.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SupplierQuoteTypeEntity.FieldsCustomProperties; } }
#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets field value for property Rowguid in Entity. </summary>
		/// <remarks>Mapped on table field: "SupplierQuoteType"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SupplierQuoteTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SupplierQuoteTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets field value for property SqtDesc in Entity. </summary>
		/// <remarks>Mapped on table field: "SupplierQuoteType"."sqt_desc"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SqtDesc
		{
			get { return (System.String)GetValue((int)SupplierQuoteTypeFieldIndex.SqtDesc, true); }
			set	{ SetValue((int)SupplierQuoteTypeFieldIndex.SqtDesc, value); }
		}

		/// <summary>Gets / sets field value for property SqtId in Entity. </summary>
		/// <remarks>Mapped on table field: "SupplierQuoteType"."sqt_id"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SqtId
		{
			get { return (System.String)GetValue((int)SupplierQuoteTypeFieldIndex.SqtId, true); }
			set	{ SetValue((int)SupplierQuoteTypeFieldIndex.SqtId, value); }
		}

		/// <summary>Gets / sets field value for property SqtUpdatedBy in Entity. </summary>
		/// <remarks>Mapped on table field: "SupplierQuoteType"."sqt_updated_by"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String SqtUpdatedBy
		{
			get { return (System.String)GetValue((int)SupplierQuoteTypeFieldIndex.SqtUpdatedBy, true); }
			set	{ SetValue((int)SupplierQuoteTypeFieldIndex.SqtUpdatedBy, value); }
		}

		/// <summary>Gets / sets field value for property SqtUpdatedOn in Entity. </summary>
		/// <remarks>Mapped on table field: "SupplierQuoteType"."sqt_updated_on"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime SqtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SupplierQuoteTypeFieldIndex.SqtUpdatedOn, true); }
			set	{ SetValue((int)SupplierQuoteTypeFieldIndex.SqtUpdatedOn, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierQuoteTypeEntity; }
		}

		#endregion
		
		#region Custom Entity code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// Check for Entity validation customisations and raise an event
        /// 
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// returns True if the entity is in a valid state, otherwise False
        /// 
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
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        
        /// <summary>
        /// Entry point to run entity validation
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
	
			foreach (string fieldNames in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldNames.EndsWith("CreatedBy"))
					{
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldNames].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
					}
		
					if (fieldNames.EndsWith("CreatedOn"))
					{
						Fields[fieldNames].CurrentValue = DateTime.Now;
					}
				}
		
				if (fieldNames.EndsWith("UpdatedBy"))
				{
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldNames].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
				}
		
				if (fieldNames.EndsWith("UpdatedOn"))
				{
					Fields[fieldNames].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			if (!ValidateThis())
			{
				var errorSummaryBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var result in DataErrorInfoErrorsPerField)
					{
						errorSummaryBuilder.Append(Environment.NewLine);
						errorSummaryBuilder.Append(result.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorSummaryBuilder, this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null) 
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion
	}
}
