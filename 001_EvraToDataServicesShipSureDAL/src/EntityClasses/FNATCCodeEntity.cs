using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNATCCode'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FNATCCodeEntity : CommonEntityBase
	{
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		        private bool _isValid;
		
		/// <summary>
		/// Runs once per type, so the custom property tables are shared by every instance and exist
		/// before any instance is built.
		/// </summary>
		static FNATCCodeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Keyed by field name; the key is also used as the field to mark in error. The dictionary
		/// starts empty, and with no rules ValidateThis depends only on errors already recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		
		/// <summary> Initializes a new instance of the <see cref="FNATCCodeEntity"/> class.</summary>
		public FNATCCodeEntity() : base("FNATCCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FNATCCodeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNATCCodeEntity(IEntityFields2 fields) : base("FNATCCodeEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="FNATCCodeEntity"/> class using a <see cref="IValidator"/></summary>
		/// <param name="validator">The custom validator object for this FNATCCodeEntity</param>
		public FNATCCodeEntity(IValidator validator) : base("FNATCCodeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FNATCCodeEntity"/> class.</summary>
		/// <param name="accId">PK value for FNATCCode which data should be fetched into this FNATCCode object</param>
		public FNATCCodeEntity(System.String accId) : base("FNATCCodeEntity")
		{
			InitClassEmpty(null, null);
			this.AccId = accId;
		}

		/// <summary> Initializes a new instance of the <see cref="FNATCCodeEntity"/> class using a <see cref="IValidator"/></summary>
		/// <param name="validator">The custom validator object for this FNATCCodeEntity</param>
		/// <param name="accId">PK value for FNATCCode which data should be fetched into this FNATCCode object</param>
		public FNATCCodeEntity(System.String accId, IValidator validator) : base("FNATCCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.AccId = accId;
		}

		/// <summary>Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNATCCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the base handles field setup itself; any other
			// mode needs the fields fixed up against the field info provider after
			// deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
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
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations for field of type, which are defined for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field we need the relations for</param>
		/// <returns>RelationCollection with zero or more IEntityRelation objects, defining the relations the field has with other entity types</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for field, which are defined for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field we need the relations for</param>
		/// <returns>RelationCollection with zero or more IEntityRelation objects, defining the relations the field has with other entity types</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			switch(fieldName)
			{
				default:
					return new RelationCollection();
			}
		}
		
		/// <summary>Determines whether one-way relations should be checked when looking for related entities. One-way relations
		/// are where there is no inverse property defined for the relation. Setting this to false gives increased performance 
		/// when fetching related entities.</summary>
		/// <returns>True if one-way relations should be checked, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This point is reached if we're trying to get all referenced entities in general e.g. from a dataportal
					// method in SelfServicing. (propertyName will be null).
					// We therefor return the count of actual one-way relations, not -1, which we would've returned
					// if this.LLBLGenProIsSubType == true
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
				default:
					return  base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related field, or String.Empty if it's not a field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					// unknown field/property, do nothing.
					break;
			}
		}

		/// <summary>Unsets the related entity property by reference.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related field, or String.Empty if it's not a field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					// unknown field/property, do nothing.
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which depends on this entity. (properties prefixed with 'DependingOn')
		/// This method is used by the @see CleanUpRemovedNewReferences</summary>
		/// <returns>Referenced dependent entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity which are dependent on this entity. (properties prefixed with 'DependentOn')
		/// This method is used by the @see CleanUpRemovedNewReferences</summary>
		/// <returns>Referenced dependent entities which are dependent on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member EntityCollections residing in this entity.
		/// This method is used by <see cref="CommonEntityBase.CleanUpCollections"/>.</summary>
		/// <returns>EntityCollection objects contained in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Populates the object with data for serialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This branch is empty because the entity has no related members of its own to write;
			// all data goes through the base call.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. If this entity is not in a hierarchy, it returns Hierarchy.None.
		/// If it is in a hierarchy, it returns TargetPerEntity or TargetPerEntityHierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a list of all entity relations for this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FNATCCodeRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FNATCCodeEntityFactory));
		}

		/// <summary>Adds the member collections which should be contained in the queue specified to that queue.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
				base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Removes the sync logic for member collections from the queue specified. Removes only those collections which
		/// where added during a CreateMemberEntityCollectionsQueue() call, not those from base classes. </summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
				base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated member (related) entities via the queue objects</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false; 
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the queues for the member (related) entities to fetch</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The 1:1 required/optional queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Gets the related data of this entity.</summary>
		/// <returns>
		/// A dictionary with the related data; empty, as this entity has no related entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}


		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table, so a lookup by any of these twelve field names
			// succeeds; a name missing from this list would throw on lookup.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccGuidelinesCriteria", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNATCCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as it is; only when it is null is a fresh set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
			
		///<summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FNATCCodeRelations Relations
		{
			get	{ return new FNATCCodeRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FNATCCodeEntity.CustomProperties;}
		}


		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. F.e. _fieldsCustomProperties["myfield"]["hello"] = "world".</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Myfield.Add("hello" "world").</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FNATCCodeEntity.FieldsCustomProperties;}
		}


		/// <summary>The AccCode property of the Entity FNATCCode.</summary>
		public virtual System.String AccCode
		{
			get { return (System.String)GetValue((int)FNATCCodeFieldIndex.AccCode, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccCode, value); }
		}
		
		/// <summary>The AccCreatedBy property of the Entity FNATCCode.</summary>
		public virtual System.String AccCreatedBy
		{
			get { return (System.String)GetValue((int)FNATCCodeFieldIndex.AccCreatedBy, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccCreatedBy, value); }
		}
		
		/// <summary>The AccCreatedOn property of the Entity FNATCCode.</summary>
		public virtual Nullable<System.DateTime> AccCreatedOn
		{
			// Nullable date fields are read with the second argument false, unlike the other
			// fields, which read with true.
			get { return (Nullable<System.DateTime>)GetValue((int)FNATCCodeFieldIndex.AccCreatedOn, false); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccCreatedOn, value); }
		}
		
		/// <summary>The AccDescription property of the Entity FNATCCode.</summary>
		public virtual System.String AccDescription
		{
			get { return (System.String)GetValue((int)FNATCCodeFieldIndex.AccDescription, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccDescription, value); }
		}
		
		/// <summary>The AccGuidelinesCriteria property of the Entity FNATCCode.</summary>
		public virtual System.String AccGuidelinesCriteria
		{
			get { return (System.String)GetValue((int)FNATCCodeFieldIndex.AccGuidelinesCriteria, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccGuidelinesCriteria, value); }
		}
		
		/// <summary>The AccId property of the Entity FNATCCode.</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FNATCCodeFieldIndex.AccId, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccId, value); }
		}
		
		/// <summary>The AccIsDeleted property of the Entity FNATCCode.</summary>
		public virtual System.Boolean AccIsDeleted
		{
			get { return (System.Boolean)GetValue((int)FNATCCodeFieldIndex.AccIsDeleted, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccIsDeleted, value); }
		}
		
		/// <summary>The AccUpdatedBy property of the Entity FNATCCode.</summary>
		public virtual System.String AccUpdatedBy
		{
			get { return (System.String)GetValue((int)FNATCCodeFieldIndex.AccUpdatedBy, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccUpdatedBy, value); }
		}
		
		/// <summary>The AccUpdatedOn property of the Entity FNATCCode.</summary>
		public virtual Nullable<System.DateTime> AccUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FNATCCodeFieldIndex.AccUpdatedOn, false); }			set	{ SetValue((int)FNATCCodeFieldIndex.AccUpdatedOn, value); }
		}
		
		/// <summary>The ActId property of the Entity FNATCCode.</summary>
		public virtual System.String ActId
		{
			get { return (System.String)GetValue((int)FNATCCodeFieldIndex.ActId, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.ActId, value); }
		}
		
		/// <summary>The CntId property of the Entity FNATCCode.</summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)FNATCCodeFieldIndex.CntId, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.CntId, value); }
		}
		
		/// <summary>The Rowguid property of the Entity FNATCCode.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNATCCodeFieldIndex.Rowguid, true); }			set	{ SetValue((int)FNATCCodeFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets whether this instance is sub type.</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of the entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Type number the framework uses to identify this entity; it has to stay in step with
			// the matching entity type value used by the factories.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNATCCodeEntity; }
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		/// <summary>Occurs when entity has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary> gets if this entity is valid or not</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			// The event is raised only when the value actually changes, so setting the same value
			// twice raises it once.
			set
			{
				if (_isValid == value)
					return;
				_isValid = value;
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>This method validates all rules against the entity</summary>
		/// <returns>if valid</returns>
		public bool ValidateThis()
        {
			foreach (var entityRule in this._validationRules)
			{
				var result = entityRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(entityRule.Key, result, false);
					this.OnPropertyChanged(entityRule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
        }

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in "CreatedBy", "CreatedOn",
		/// "UpdatedBy" or "UpdatedOn" is filled, not only the Acc-prefixed ones. Created fields are
		/// set only while the entity is new; updated fields are set on every save, so a new record
		/// gets both. A null current user id leaves the existing "By" value untouched, while the
		/// "On" fields always take the local time from DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// GetCurrentUser is called twice per matching field, once for the null check and
				// once for the value, so both calls are expected to return the same user.
				if (IsNew && fieldName.EndsWith("CreatedBy")) if (contextService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
				if (IsNew && fieldName.EndsWith("CreatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
				if (fieldName.EndsWith("UpdatedBy")) if (contextService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn")) this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Not serialized with the fields and defaults to false, so auditing is on unless a caller
		/// turns it off for this instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		
		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the caller owns the audit columns; whatever values
			// they hold are saved as they are.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any validation failure stops the save by throwing; nothing after this point runs for
			// an invalid entity.
			if (!ValidateThis())
			{
				// Each field error is placed on its own line after the fixed message, so two
				// failing fields give the header plus two lines. If DataErrorInfoErrorsPerField is
				// null only the header is sent.
				var contricateErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						contricateErrors.Append(Environment.NewLine);
						contricateErrors.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + contricateErrors.ToString(), this);
			}

			// Auto generation of primary keeys (only if a single primary key exists) 
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if ((this.PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{

							var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator service decides whether this entity uses the standard
							// identifier; if it says no, the key stays null and the save goes
							// ahead with it.
							if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
							{
								var vaildIdentifier = primaryKeyGeneratorService.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = vaildIdentifier;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Lets code outside the entity, such as checks on related data, record a field error that
		/// the next ValidateThis will count, and notifies bindings of the change.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}				
	}
}
