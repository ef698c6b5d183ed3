using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'TimeExclusion'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class TimeExclusionEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary>
		/// These shared dictionaries are built once in the static constructor. Callers must not
		/// change them, since every instance sees the same objects.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Member Declarations
		private bool _isValid;
		
		/// <summary>
		/// Maps a field name to a rule returning an error text, or null or empty when the field is
		/// fine. The dictionary starts empty and is filled only by code that adds rules, so by
		/// default only externally set errors can make the entity invalid.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static TimeExclusionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public TimeExclusionEntity():base("TimeExclusionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TimeExclusionEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("TimeExclusionEntity")
		{
			InitClassEmpty(null, fields);
		}
						
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TimeExclusionEntity</param>
		public TimeExclusionEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("TimeExclusionEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="exclusionFile">PK</param>
		/// <param name="invoiceNo">PK</param>
		/// <param name="lineText">PK</param>
		/// <param name="lineValue">PK</param>
		/// <param name="postingEntity">PK</param>
		public TimeExclusionEntity(System.String exclusionFile, System.String invoiceNo, System.String lineText, System.Decimal lineValue, System.String postingEntity):base("TimeExclusionEntity")
		{
			InitClassEmpty(null, null);
			// The key parts are assigned after initialization, since setting values needs the
			// fields that InitClassEmpty creates.
			this.ExclusionFile = exclusionFile;
			this.InvoiceNo = invoiceNo;
			this.LineText = lineText;
			this.LineValue = lineValue;
			this.PostingEntity = postingEntity;
		}
		
		/// <summary> CTor</summary>
		/// <param name="exclusionFile">PK</param>
		/// <param name="invoiceNo">PK</param>
		/// <param name="lineText">PK</param>
		/// <param name="lineValue">PK</param>
		/// <param name="postingEntity">PK</param>
		/// <param name="validator">The custom validator object for this TimeExclusionEntity</param>
		public TimeExclusionEntity(System.String exclusionFile, System.String invoiceNo, System.String lineText, System.Decimal lineValue, System.String postingEntity, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("TimeExclusionEntity")
		{
			InitClassEmpty(validator, null);
			this.ExclusionFile = exclusionFile;
			this.InvoiceNo = invoiceNo;
			this.LineText = lineText;
			this.LineValue = lineValue;
			this.PostingEntity = postingEntity;
		}

		/// <summary>Required for Xml Serialization purposes only. Do not use.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected TimeExclusionEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under fast serialization the base has already restored the field data, so the
			// field-info fixup is skipped.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor    
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START AfterDeserialization
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			else
			{
				// __LLBLGENPRO_USER_CODE_REGION_START FastDeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				// no fixup needed.
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Returns the relations the entity object has for the specified field. </summary>
		/// <param name="fieldName">Name of the field to get the relation of. These names are the C# type fieldnames like CustomerId.</param>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return TimeExclusionEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Returns the relations the type TimeExclusionEntity has for the specified field. </summary>
		/// <param name="fieldName">Name of the field to get the relation of. These names are the C# type fieldnames like CustomerId.</param>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Returns true if the property name specified is a relation between this entity and another Entity, which is by default
		/// a 1:1 relationship or an m:1 relationship (so not 1:n or m:n)
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The count is always zero here because this entity has no relations, so the
					// answer comes entirely from the base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName); 
		}

		/// <summary>Sets the related entity of the type 'EntityBase' which has to be set using a fieldname. Which fieldname is specified in fieldName</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which has to be used to set the relatedEntity in this entity.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the type 'EntityBase' which has to be unset using a fieldname. Which fieldname is specified in fieldName</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which has to be used to unset the relatedEntity in this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Creates a list with IEntity2 instances which are depending on this Entity instance. When this entity
		/// instance is deleted, these related entities will be deleted as well. This method is used by the DependentRelationsVisitor
		/// toafford deletion of a hierarchy of depending entities graph. </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		/// <summary>Creates a list with IEntity2 instances which are depends on this Entity instance. When the related entities
		/// returned in this method are deleted, this entity instance will be deleted as well. This method is used by the DependentRelationsVisitor
		/// to afford deletion of a hierarchy of depending entities graph. </summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		/// <summary>Creates a list of IEntityCollection2 which are used in the EntityDependencyCalculator .</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Serializes the object data of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the TimeExclusionEntity.</summary>
		/// <returns>The list of relations.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeExclusionRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The cached entity factory.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TimeExclusionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Empty because this entity holds no related entities or collections.
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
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

		/// <summary> Sets the hashtables for the CustomPropertyHashtable and CustomFieldsPropertyHashtable </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// Each of the five key fields gets its own empty property dictionary, so a lookup by
			// any field name finds an entry rather than failing.
			_fieldsCustomProperties.Add("ExclusionFile", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNo", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineText", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineValue", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingEntity", fieldHashtable);
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields Object to control Entity Fields</param>
		/// <param name="validator">The custom validator object for this TimeExclusionEntity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; otherwise fresh fields are created, so
			// the entity starts empty and new.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			// Must follow the assignments to Fields and Validator, because dependency injection
			// and the completion hook may read them.
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeExclusionRelations Relations
		{
			// Returns a new relations object on every call, so callers should not compare
			// instances.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.TimeExclusionRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{ 
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The data returned is keyed on fieldname. The value of the Dictionary
		/// is another Dictionary which contains the custom properties for a field.</summary>
		/// <remarks>Do not manipulate the data in the returned dictionary, as the dictionaries returned are not re-created for each call, but are
		/// shared.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The data returned is keyed on fieldname. The value of the Dictionary
		/// is another Dictionary which contains the custom properties for a field.</summary>
		/// <remarks>Do not manipulate the data in the returned dictionary, as the dictionaries returned are not re-created for each call, but are
		/// shared.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties;}
		}

		#region Included Code
		public virtual string ExclusionFile
		{
			get { return (string)GetValue((int)TimeExclusionFieldIndex.ExclusionFile, true); }
			set { SetValue((int)TimeExclusionFieldIndex.ExclusionFile, value); }
		}
		public virtual string InvoiceNo
		{
			get { return (string)GetValue((int)TimeExclusionFieldIndex.InvoiceNo, true); }
			set { SetValue((int)TimeExclusionFieldIndex.InvoiceNo, value); }
		}
		public virtual string LineText
		{
			get { return (string)GetValue((int)TimeExclusionFieldIndex.LineText, true); }
			set { SetValue((int)TimeExclusionFieldIndex.LineText, value); }
		}
		public virtual decimal LineValue
		{
			get { return (decimal)GetValue((int)TimeExclusionFieldIndex.LineValue, true); }
			set { SetValue((int)TimeExclusionFieldIndex.LineValue, value); }
		}
		public virtual string PostingEntity
		{
			get { return (string)GetValue((int)TimeExclusionFieldIndex.PostingEntity, true); }
			set { SetValue((int)TimeExclusionFieldIndex.PostingEntity, value); }
		}
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// The number identifying this entity type to the framework. It must match the factory
			// and the field-info provider, so do not change it on its own.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TimeExclusionEntity; }
		}
		#endregion

		#region Custom Code
		/// <summary />
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.OnInitialized();
		}

		#region IDataErrorInfo
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validation with the same
				// outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
        }
        #endregion

        public bool ValidateThis()
        {
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Passing false adds this error to any already recorded for the field instead
					// of replacing them. The property-changed event makes bound views show the
					// error.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity is valid only when no field error is recorded at all, counting errors set
			// by SetRelatedEntityFieldError as well as by the rules above.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
        }

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.
				GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix, so any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. None of the five fields here match, so
			// nothing is written unless fields with such names are present.
			foreach (string field in Fields.GetFieldNames())
			{
				// Creation stamps are written only on first insert; update stamps are written on
				// every save, including the first, so a new record has equal created and updated
				// times.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null over it. GetCurrentUser is called twice, so both calls must return
						// the same user.
						if (userService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
						Fields[field].CurrentValue = DateTime.Now;
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// fields as the caller set them, for example when copying records that already carry
			// their audit history.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Runs after audit stamping, so the stamped values are part of what the rules see.
			// Fields already flagged stay flagged: this loop only adds errors, never clears them,
			// so a field that was once invalid keeps the entity invalid until its error is cleared
			// elsewhere.
			if (!ValidateThis())
			{
				System.Text.StringBuilder sbErrors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						sbErrors.Append(Environment.NewLine);
						sbErrors.Append(error.Value);
					}
				}
				// The message lists every recorded field error on its own line. The exception
				// stops the save, so no row is written and no key is generated for invalid data.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. " +
					"Please review the following errors - " + Environment.NewLine + sbErrors.ToString(), this);
			}

			// Auto-PrimaryKey Generation if there is only one primary key.
			if (IsNew)
			{
				// Only a single-column key can be generated. This entity has five key parts, so
				// for it this block never assigns a key and every key part must be set by the
				// caller before saving.
				if (((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					// The key is generated only when it is a string and still unset. A
					// caller-supplied key is never overwritten, and the generator decides through
					// IsEvraToStandardIdentifier whether this entity takes a standard key at
					// all.
					if (((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
						if (((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								string newId = keyGen.GeneratePrimaryKey(this);
								((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore)this).PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
				}
			}
		}

		/// <summary>
		/// Lets code outside this entity mark one of its fields invalid. The error then makes the
		/// next ValidateThis call, and so the save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
