namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;

	/// <summary>
	/// Entity class which represents the entity 'FormParentTable'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FormParentTableEntity : CommonEntityBase // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCodeAttributes
        // __LLBLGENPRO_USER_CODE_REGION_END 
	{
		private EntityCollection<FormAssignmentEntity> _formAssignments;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateClassMembers
		private bool _isValid = false;

		/// <summary>
		/// The static constructor fills the custom property tables before any instance or static
		/// accessor can read them.
		/// </summary>
		static FormParentTableEntity()		{
            SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. The map starts empty and nothing in this class adds to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public FormParentTableEntity():base("FormParentTableEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. Used for passing a set of initialized fields to the entity</param>
		public FormParentTableEntity(IEntityFields2 fields):base("FormParentTableEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this FormParentTableEntity</param>
		public FormParentTableEntity(IValidator validator):base("FormParentTableEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="formParentId">PK value for FormParentTable which data should be fetched into this FormParentTable object</param>
		public FormParentTableEntity(System.String formParentId):base("FormParentTableEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the primary key value. It does not fetch the record, and the key is
			// still read as user-set for the key generation at save time.
			this.FormParentId = formParentId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="formParentId">PK value for FormParentTable which data should be fetched into this FormParentTable object</param>
		/// <param name="validator">The custom validator object for this FormParentTableEntity</param>
		public FormParentTableEntity(System.String formParentId, IValidator validator):base("FormParentTableEntity")
		{
			InitClassEmpty(validator, null);
			this.FormParentId = formParentId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormParentTableEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related collection is restored through the collections
			// queue methods below, so it is read from the info bag only for the other modes.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_formAssignments = (EntityCollection<FormAssignmentEntity>)info.GetValue("_formAssignments", typeof(EntityCollection<FormAssignmentEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "FormAssignments":
					this.FormAssignments.Add((FormAssignmentEntity)entity);
					break;

				default:
					// Property names not handled here are passed to the partial hook, so custom
					// relations can be bound without changing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}

		}
		
		/// <summary>Gets the relations of this entity to the entity type specified by the FieldName.</summary>
		/// <param name="fieldName">Name of the FieldName indicating the related entity to retrieve the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FormParentTableEntity.GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations of an entity to the entity type specified by the FieldName.</summary>
		/// <param name="fieldName">Name of the FieldName indicating the related entity to retrieve the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FormAssignments":
					toReturn.Add(Relations.FormAssignmentEntityUsingParentTableId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if, for this Entity, there are one or more complex hierarchical _related_ entities which it has to save prior to this entity.
		/// This is used for entity types having self-referencing relations, which thus cannot be sorted on dependency.
		/// By default this method returns false, but if overriden and returns true, be sure to also implement
		/// SavePreProcessHierarchyRelations()</summary>
		/// <returns>True if there are complex hierarchical _related_ entities which have to be saved prior to this entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName) 
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			// No property is listed as a one-way relation here, so the answer always comes from
			// the base class.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
		// __LLBLGENPRO_USER_CODE_REGION_END



		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FormAssignments":
					this.FormAssignments.Add((FormAssignmentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FormAssignments":
					base.PerformRelatedEntityRemoval(this.FormAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}	
		/// <summary>Gets a list of all entities which are related to this entity by a relationship which specifies that those entities are depending on this entity.
		/// For example, an Order entity depends on the Customer who placed the order, so the Order instance is depending on the Customer instance.</summary>
		/// <returns>List of entities related to this entity using dependency relations</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No relation here makes this entity depend on another, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities which are related to this entity by a relationship which specifies that those entities are dependent on this entity.
		/// Example: an Order entity depends on the Customer who placed the order, so the Customer instance is a dependent of the Order instance</summary>
		/// <returns>List of entities related to this entity using dependent relations</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// FormAssignments is held as a collection, not as a dependent single entity, so this
			// list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entity collections which store entities which are depending on this entity.</summary>
		/// <returns>List of entity collections which store entities depending on this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FormAssignments);
			return toReturn;
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START SetValueMemberFieldHook
		// __LLBLGENPRO_USER_CODE_REGION_END



		/// <summary>Serializes this entity using the custom serialization routine optimized for LLBLGen Pro, which is more efficient than the .NET build in serializer.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// In non-fast serialization the collection is written only when it holds items and
				// the entity is not marked for deletion. Otherwise null is stored, so an empty
				// collection comes back as null.
				info.AddValue("_formAssignments", ((_formAssignments!=null) && (_formAssignments.Count>0) && !this.MarkedForDeletion)?_formAssignments:null);
		
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all related data objects, stored in member variables of this entity.</summary>
		/// <returns>A list of all instantiated related entities, related to this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new FormParentTableRelations().GetAllRelations();
		}
		
		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFormAssignments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters assignments whose ParentTableId equals this record's FormParentId. If
			// FormParentId is still null, the predicate compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormAssignmentFields.ParentTableId, null, ComparisonOperator.Equal, this.FormParentId));

			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the exact same type as this entity.</summary>
		/// <returns>A new IEntityFactory2 capable of creating entities of the exact same type as this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormParentTableEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue, because deserialization reads the queue by
			// position.
			collectionsQueue.Enqueue(_formAssignments);
		}

		/// <summary>Gets the member collections from the collections queue. Used by deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_formAssignments = (EntityCollection<FormAssignmentEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has entity collections already populated with entities.</summary>
		/// <returns>true if this instance has populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This reports true as soon as the collection exists, even if it is empty.
			toReturn |= (_formAssignments != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the entity collections queue for the member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required queue must be dequeued exactly once here, in step with the base call,
			// or every later collection in the queue is misaligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormAssignmentEntityFactory))) : null);
		}
		

		/// <summary>Gets a Dictionary of related entities, stored in member variables of this entity</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("FormAssignments", _formAssignments);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the custom property hashtables for the typed view and typed row.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty property table, so lookups by field name for these three
			// fields never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TableName", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormParentTableEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields passed in by the caller are used as given, and a fresh set is created only
			// when none is supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		///// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FormParentTableRelations Relations
		{
			// A new relations object is built on every access, so callers should cache it when it
			// is used repeatedly.
			get	{ return new FormParentTableRelations(); }
		}

		/// <summary>Returns a prefetch path element which can be used by a new query with this FormParentTable as the target.
		///  For FormParentTable this will be always set to the complete path, regardless of whether there are visited elements. This is done to force a complete new prefetch.
		///  </summary>
		public static IPrefetchPathElement2 PrefetchPathFormAssignments
		{
			// The relation is taken from index 0 of GetRelationsForField, which returns exactly
			// one relation for "FormAssignments". Renaming that case would leave the list empty
			// and make this access throw.
			get { return new PrefetchPathElement2(new EntityCollection<FormAssignmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormAssignmentEntityFactory))),
					(IEntityRelation)GetRelationsForField("FormAssignments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormParentTableEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormAssignmentEntity, 0, null, null, null, null, "FormAssignments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return FormParentTableEntity._customProperties; }
		}

		/// <summary>The custom properties per field for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return FormParentTableEntity._fieldsCustomProperties; }
		}

		/// <summary>The custom properties per field for this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FormParentTableEntity.FieldsCustomProperties;}
		}





		/// <summary>Gets / sets the value of the FormParentId property.<br/><br/>
        /// 
		/// </summary>
        /// <summary>A Globally Unique Identifier that also serves as the primary key of the record. This GUID key value is assigned when the record is first created. GUIDs are used throughout the ShipSure DCS to enable safe data replication across geographically disparate databases that all require unique identifiers. GUID value assigned to each record in this table. This value is used to define a <b>single use</b> unique identifier. /// </summary>
		/// <remarks>Mapped on  table field: "FormParentTable"."FormParentId".<br/>
		/// Table field type characteristics (type, precision, scale, length): AnsiString, 0, 0, 32.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false
		/// Other characteristics: 
		/// </remarks>	
		public virtual System.String FormParentId
		{ 
			get { return (System.String)GetValue((int)FormParentTableFieldIndex.FormParentId, true);}
			set	{ SetValue((int)FormParentTableFieldIndex.FormParentId, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid property.<br/><br/>
        /// 
		/// </summary>
        /// <summary>Contains the globally unique identifier (GUID) of the associated record. A GUID value is assigned whenever a row is created in this table.<br/></summary>
		/// <remarks>Mapped on  table field: "FormParentTable"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false
		/// Other characteristics: 
		/// </remarks>	
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)FormParentTableFieldIndex.Rowguid, true);}
			set	{ SetValue((int)FormParentTableFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the TableName property.<br/><br/>
        /// 
		/// </summary>
        /// <summary>The name of the parent table for this record. For example, the parent table name of a GC 33 record is GC_33_Generic_Cargo. The primary purpose of this column is to help ShipManager identify the DCS form in which each record was entered, once the record has been replicated from a ship's ShipSure database to ShipManager. But having the parent table name may also turn out to be convenient for other coding tasks.<br/></summary>
		/// <remarks>Mapped on  table field: "FormParentTable"."TableName".<br/>
		/// Table field type characteristics (type, precision, scale, length): AnsiString, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false
		/// Other characteristics: 
		/// </remarks>	
		public virtual System.String TableName
		{ 
			get { return (System.String)GetValue((int)FormParentTableFieldIndex.TableName, true);}
			set	{ SetValue((int)FormParentTableFieldIndex.TableName, value); }
		}

        /// <summary>Retrieves the related entity of type 'FormAssignmentEntity' using the relation 'FK_FormAssignment_FormParentTable', using eager loading. If no entities were found, an empty collection is returned.</summary>
		[TypeContainedAttribute(typeof(FormAssignmentEntity))]
		public virtual EntityCollection<FormAssignmentEntity> FormAssignments
		{
			// The collection is created lazily on first access, so reading this property always
			// returns a non-null collection.
			get { return GetOrCreateEntityCollection<FormAssignmentEntity, FormAssignmentEntityFactory>("FormParentTable", true, false, ref _formAssignments); }
		}

		// __LLBLGENPRO_USER_CODE_REGION_START BlobSupportProperties
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the current type is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormParentTableEntity; }
		}
		
		/// <summary>Called when a new entity instance is completely initialized, use this method to initialize defaults.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedHandler
		    Fields.CreateAuditOverrides();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary> Sets the Validation changed property</summary>
		public event EventHandler ValidationChanged;
			/// <summary>Sets if the entity is valid and calls the validation changed event</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the validity flag actually flips, so
				// repeated validations with the same outcome raise no event.
				if (_isValid == value) return;

				_isValid = value;

				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> Validates all the validation rules</summary>
		/// <returns>bool that is the value of the validation</returns>
		public bool ValidateThis()
		{
			// loop through validation rules
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				// Call the validation rule
				string value = kvp.Value();
				// Only rules that return a non-empty message set a field error. A passing rule
				// clears nothing, so an error set earlier on that field stays until it is cleared
				// elsewhere.
				if (string.IsNullOrEmpty(value) == false)
				{
					// if no error then we don't care to assign this info
					this.SetEntityFieldError(kvp.Key, value, false);
					//This is to FORCE a level of validation
					OnPropertyChanged(kvp.Key);
				}
			}
			// The result reflects every recorded field error, not just those raised by the rules
			// above, so a null or empty error set means valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			// The context user service comes from the service locator, so a registration for
			// IContextUserService must exist before any audited save, or this lookup fails.
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

			//Set the audit fields
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are stamped only on new entities, while UpdatedBy and
				// UpdatedOn are stamped on every save that does not bypass auditing. Matching is
				// by name suffix, so any field whose name ends in these words is overwritten.
				if (IsNew)
					if (fieldname.EndsWith(@"CreatedBy")) if (service.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
				if (IsNew)
					if (fieldname.EndsWith(@"CreatedOn")) Fields[fieldname].CurrentValue = DateTime.Now;
				// Updated-by is left unchanged when the current user has no UserId.
				if (fieldname.EndsWith(@"UpdatedBy")) if (service.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
				if (fieldname.EndsWith(@"UpdatedOn")) Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// The flag defaults to false, so auditing runs unless a caller turns it off for this
		/// instance.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }






		/// <summary>Fires prior to validation for saving. Use this event to alter the Entity further before it gets validated for saving</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips all audit stamping, which leaves caller-supplied
			// audit values untouched, for example when copying records that already carry them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so audit values set above are in place when
			// the rules and field errors are checked. Any error left in
			// DataErrorInfoErrorsPerField, even one not raised by a rule here, blocks the save
			// with an ORMEntityValidationException.
			if (!ValidateThis())
			{
				StringBuilder stringBuilder = new StringBuilder(); 
				if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(kvp.Value);
                    }
                }
				// The error text is built from every field error, each message on its own line,
				// and the entity is attached to the exception for the caller.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}
			// A key is generated only for a new entity whose single primary key field is a string
			// and still null. An existing key, even an empty string, is kept as it stands, and the
			// generator is asked whether this entity uses the standard identifier before it
			// assigns one.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
			{
				if (PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						string id = primaryKeyGenerator.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = id;
					}
				}
			}
		}

		/// <summary>
		///  Sets an error on this entity, which is actually stored on this
		///  entity.  This entity needs to be saved for this error to even make sense.
		/// </summary>
		/// <remarks>This is intended to be a save-time override.  What typically happens is, a save fails at the RDBMS level, but
		/// the dialog has thrown up an OK.  We need a channel back to the ui, for the dialog layer to examine and see that such an error
		/// exists, thus allowing the user to change the value to something they want, but is within the existing rules.</remarks>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{						
				// The error is recorded without being appended to existing ones, and the property
				// change is then raised so bound UI picks it up. The error also makes the next
				// ValidateThis report invalid and blocks the save.
				this.SetEntityFieldError(fieldname, result, false); //This is to FORCE a level of validation.  
				OnPropertyChanged(fieldname); 
		}


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods


        // __LLBLGENPRO_USER_CODE_REGION_END

        #region Class Property Declarations

        /// <summary>Member names</summary>
        public static class MemberNames
        {
            /// <summary>Member for FormAssignments</summary>
            public static readonly string FormAssignments = "FormAssignments";
        }
  
        #endregion
	}
}
