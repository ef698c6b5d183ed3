using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewPolicyTemplate'.</summary>
	[Serializable]
	public class CrewPolicyTemplateEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMapTemplatePolicyHeaderEntity> _crewMapTemplatePolicyHeaders;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips. Setting the same
				// value again raises nothing.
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
		/// This runs once per type, before first use, so the static custom property dictionaries
		/// are never null when read.
		/// </summary>
		static CrewPolicyTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> 
		/// Runs validation on all ValidationRules of this type, erases per field the current ErrorInfo text and adds 
		/// the new validation results. If all validation rules pass (IDataErrorInfo.Error returns empty, IsValidEntity is set to true 
		/// </summary> 
		/// <returns></returns> 
		public bool ValidateThis()
		{
			//Get each result from the rules and supply the failed results to Error 
			foreach (KeyValuePair<string, Func<string>> entry in _validationRules)
			{
				// A rule returns an empty or null string to pass. Any other text is stored as that
				// field's error and raises a property change so bound views refresh.
				var result = entry.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// A passing rule does not touch the field's error entry. Only failing rules
					// write here.
					SetEntityFieldError(entry.Key, result, false);
					OnPropertyChanged(entry.Key);
				}
			}

			// update isValid state 
			IsValidEntity =
				// _dataErrorInfoErrorsPerField will be null if all passed 
				DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{

			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, such as SftCreatedBy here. Created stamps are
			// written only while IsNew; updated stamps are written on every save.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// The current user is looked up on every matching field. When its UserId is
					// null, the field keeps whatever value it already had.
					if (fieldName.EndsWith("CreatedBy")) if (userService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					// DateTime.Now is local server time and is read once per field. SftCreatedOn
					// and SftUpdatedOn on a new row can therefore differ by a few ticks.
					if (fieldName.EndsWith("CreatedOn")) { Fields[fieldName].CurrentValue = DateTime.Now; }
				}

				if (fieldName.EndsWith("UpdatedBy")) { if (userService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId; }
				if (fieldName.EndsWith("UpdatedOn")) { Fields[fieldName].CurrentValue = DateTime.Now; }

			}

		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are filled before validation, so any rule that checks the audit columns
			// sees the values about to be written. With ByPassAutoAuditing set, the caller's own
			// audit values are kept and validated as they stand.
			if (ByPassAutoAuditing == false) SetAuditFields();

			// A failed validation throws below, so nothing reaches the database and the primary
			// key step is skipped.
			if (!ValidateThis())
			{
				StringBuilder errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var e in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(e.Value);
					}

				// Each field error is on its own line after the fixed heading. The exception
				// carries this entity, so callers can read the field errors from it.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errorMessages.ToString()), this);
			}

			if (IsNew)
			{

				// A key is generated only for a new entity with a single string primary key column
				// whose value is still null. An empty string counts as set and is kept.
				if (PrimaryKeyFields.Count == 1)
				{

					if (PrimaryKeyFields[0].DataType == typeof(string))
					{

						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
										.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// scheme applies. When it does not, the key stays null and the
							// database or caller must supply it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								//generate an identifier string
								var result = primaryKeyGenerator.GeneratePrimaryKey(this);

								//Set this value on the primary key field
								PrimaryKeyFields[0].CurrentValue = result;
							}
						}

					}
				}
			}

		}


		/// <summary>
		/// This lets other code put an error on one of this entity's fields. The error then counts
		/// against IsValidEntity on the next ValidateThis call.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		public CrewPolicyTemplateEntity() : base("CrewPolicyTemplateEntity")
		{
			InitClassEmpty(null, null);
		}
		
		
	
		/// <summary>Creates a new CrewPolicyTemplateEntity object using the passed in IEntityFields object.</summary>
		/// <param name="fields">IEntityFields instance which will be used as the fields mapping for this entity object</param>
		public CrewPolicyTemplateEntity(IEntityFields2 fields) : base("CrewPolicyTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalConstructors2
		/// <summary> Initializes a new instance of the <see cref="CrewPolicyTemplateEntity"/> class. </summary>
		/// <param name="validator">The custom validator object for this CrewPolicyTemplateEntity</param>
		public CrewPolicyTemplateEntity(IValidator validator) : base("CrewPolicyTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Creates a new CrewPolicyTemplateEntity object using the values passed in via parameter.</summary>
		/// <param name="sftId">The value for the SftId field.</param>
		public CrewPolicyTemplateEntity(System.String sftId) : base("CrewPolicyTemplateEntity")
		{
			InitClassEmpty(null, null);
			// SftId is set after InitClassEmpty because the Fields object must exist before any
			// value can be stored.
			this.SftId = sftId;
		}
		
		/// <summary>Creates a new CrewPolicyTemplateEntity object using the values passed in via parameter.</summary>
		/// <param name="validator">The custom validator object for this CrewPolicyTemplateEntity</param>
		/// <param name="sftId">The value for the SftId field.</param>
		public CrewPolicyTemplateEntity(System.String sftId, IValidator validator) : base("CrewPolicyTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.SftId = sftId;
		}

		/// <summary>Protected constructor, for internal use only. Used when deserializing. </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewPolicyTemplateEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// Under Fast serialization the member collection is not read here. This must stay in
			// step with GetObjectData, which writes it only under the same condition.
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				_crewMapTemplatePolicyHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMapTemplatePolicyHeaderEntity>)info.GetValue("_crewMapTemplatePolicyHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMapTemplatePolicyHeaderEntity>));
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMapTemplatePolicyHeaders":
					this.CrewMapTemplatePolicyHeaders.Add((CrewMapTemplatePolicyHeaderEntity)entity);
					break;
				default:
					// Unknown property names go to the OnSetRelatedEntityProperty hook.
					// SetRelatedEntity and UnsetRelatedEntity ignore them silently.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMapTemplatePolicyHeaders":
					toReturn.Add(Relations.CrewMapTemplatePolicyHeaderEntityUsingSftId);
					break;
			}
			return toReturn;
		}		
		/// <summary>Performs any additional checks for one-way relations whether associated entities are dirty.</summary>
		/// <param name="propertyName">Property name for which checks should be performed.</param>
		/// <returns>true if associated entities are dirty, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDirtyOneWayCollections = 0;
			switch(propertyName)
			{
				default:
					return (numberOfDirtyOneWayCollections>0) || base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation for which the related entity is set.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMapTemplatePolicyHeaders":
					this.CrewMapTemplatePolicyHeaders.Add((CrewMapTemplatePolicyHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation for which the related entity is set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMapTemplatePolicyHeaders":
					base.PerformRelatedEntityRemoval(this.CrewMapTemplatePolicyHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the related entities this entity depends upon. This entity has none.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This returns an empty list, so the save graph orders nothing before this entity on
			// its account.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the related entities which depend upon this entity. This entity returns none.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used for recursive graph isDirty/isNew handling.</summary>
		/// <remarks>Only 1:n related collections are returned.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the policy header collection takes part in recursive dirty and new checks
			// across the graph.
			toReturn.Add(this.CrewMapTemplatePolicyHeaders);
			return toReturn;
		}
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is then null and is recreated
				// on first access.
				info.AddValue("_crewMapTemplatePolicyHeaders", ((_crewMapTemplatePolicyHeaders!=null) && (_crewMapTemplatePolicyHeaders.Count>0) && !this.MarkedForDeletion)?_crewMapTemplatePolicyHeaders:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the CrewPolicyTemplateEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyTemplateRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPolicyTemplateEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base collections are queued first, then this entity's.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must take
			// them out in the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewMapTemplatePolicyHeaders);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewMapTemplatePolicyHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMapTemplatePolicyHeaderEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even when it holds no entities.
			toReturn |=_crewMapTemplatePolicyHeaders != null;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each member collection. When the flag is
			// false, null is queued in place of a new collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMapTemplatePolicyHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMapTemplatePolicyHeaderEntityFactory))) : null);
		}
	
		/// <summary>Gets the related data of this Entity object, by type. This method is not intended to be called directly. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMapTemplatePolicyHeaders", _crewMapTemplatePolicyHeaders);
			return toReturn;
		}

		

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SftUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// When no fields object is passed, a fresh field set for this type is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMapTemplatePolicyHeaderEntity' which are related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewMapTemplatePolicyHeaders
		{
			// GetRelationsForField returns exactly one relation for this name, so index 0 is the
			// 1:n relation keyed on SftId.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMapTemplatePolicyHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMapTemplatePolicyHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMapTemplatePolicyHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMapTemplatePolicyHeaderEntity, 0, null, null, null, null, "CrewMapTemplatePolicyHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return CrewPolicyTemplateEntity._customProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return CrewPolicyTemplateEntity._fieldsCustomProperties; }
		}

		/// <summary> The Rowguid property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewPolicyTemplateFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.Rowguid, value); }
		}
		/// <summary> The SftCreatedBy property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.String SftCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyTemplateFieldIndex.SftCreatedBy, true); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.SftCreatedBy, value); }
		}
		/// <summary> The SftCreatedOn property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.DateTime SftCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyTemplateFieldIndex.SftCreatedOn, true); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.SftCreatedOn, value); }
		}
		/// <summary> The SftDeleted property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SftDeleted
		{
			// Unlike the other getters, this read passes false, and the value is a nullable bool
			// that may be null.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewPolicyTemplateFieldIndex.SftDeleted, false); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.SftDeleted, value); }
		}
		/// <summary> The SftId property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.String SftId
		{
			get { return (System.String)GetValue((int)CrewPolicyTemplateFieldIndex.SftId, true); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.SftId, value); }
		}
		/// <summary> The SftIsActive property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.Boolean SftIsActive
		{
			get { return (System.Boolean)GetValue((int)CrewPolicyTemplateFieldIndex.SftIsActive, true); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.SftIsActive, value); }
		}
		/// <summary> The SftName property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.String SftName
		{
			get { return (System.String)GetValue((int)CrewPolicyTemplateFieldIndex.SftName, true); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.SftName, value); }
		}
		/// <summary> The SftUpdatedBy property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.String SftUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPolicyTemplateFieldIndex.SftUpdatedBy, true); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.SftUpdatedBy, value); }
		}
		/// <summary> The SftUpdatedOn property of the Entity CrewPolicyTemplate<br/><br/></summary>
		public virtual System.DateTime SftUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewPolicyTemplateFieldIndex.SftUpdatedOn, true); }
			set { SetValue((int)CrewPolicyTemplateFieldIndex.SftUpdatedOn, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'CrewMapTemplatePolicyHeaderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewMapTemplatePolicyHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMapTemplatePolicyHeaderEntity> CrewMapTemplatePolicyHeaders
		{
			// The collection is created on first read, so this getter never returns null. That is
			// why SetRelatedEntity can add to it directly.
			get	{ return GetOrCreateEntityCollection<CrewMapTemplatePolicyHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewMapTemplatePolicyHeaderEntityFactory>("CrewPolicyTemplate", true, false, ref _crewMapTemplatePolicyHeaders); }
		}

		///<summary>Determines how the entity inheritance hierarchy is defined and how it's deserialized.</summary> 
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines whether this entity is a subtype</summary> 
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyTemplateRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on getting the
			// same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewPolicyTemplateRelations(); }
		}

		/// <summary>The EntityType value which represents this entity object type in numeric form. The value is equal to the value in the EvraTo.DataServices.ShipSure.DAL.EntityType enum.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPolicyTemplateEntity; }
		}

		
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related field(s) and the expressions.</summary>
		/// <remarks>Only add the filterbucket when the 1:n is self-recursive.</remarks>
		/// <returns>IRelationPredicateBucket with data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMapTemplatePolicyHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The related headers are matched on their SftId. While SftId is still null on a new
			// entity, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMapTemplatePolicyHeaderFields.SftId, null, ComparisonOperator.Equal, this.SftId));
			return bucket;
		}
		
		/// <summary> Executes the logic which is custom to perform when this entity has been initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public static class MemberNames
		{
			public static readonly string CrewMapTemplatePolicyHeaders = "CrewMapTemplatePolicyHeaders";
		}
	}
}
