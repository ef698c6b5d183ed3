using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewStatusColorCode'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewStatusColorCodeEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static CrewStatusColorCodeEntity()
		{
			// The static tables must exist before any instance or property lookup uses them, so
			// they are built once in the type initializer.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The re-usable validation rules for the entity.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CrewStatusColorCodeEntity"/> class.</summary>
		public CrewStatusColorCodeEntity():base("CrewStatusColorCodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewStatusColorCodeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set into this entity as the fields for this entity</param>
		public CrewStatusColorCodeEntity(IEntityFields2 fields):base("CrewStatusColorCodeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewStatusColorCodeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewStatusColorCodeEntity</param>
		public CrewStatusColorCodeEntity(IValidator validator):base("CrewStatusColorCodeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewStatusColorCodeEntity"/> class.</summary>
		/// <param name="cccId"> PK value for CrewStatusColorCode which data should be fetched into this CrewStatusColorCode object</param>
		public CrewStatusColorCodeEntity(System.String cccId):base("CrewStatusColorCodeEntity")
		{
			// The key is set after initialization. Setting it earlier would be overwritten when
			// the fields are created.
			InitClassEmpty(null, null);
			this.CccId = cccId;
		}
		/// <summary> Initializes a new instance of the <see cref="CrewStatusColorCodeEntity"/> class.</summary>
		/// <param name="cccId"> PK value for CrewStatusColorCode which data should be fetched into this CrewStatusColorCode object</param>
		/// <param name="validator">The custom validator object for this CrewStatusColorCodeEntity</param>
		public CrewStatusColorCodeEntity(System.String cccId, IValidator validator):base("CrewStatusColorCodeEntity")
		{
			InitClassEmpty(validator, null);
			this.CccId = cccId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewStatusColorCodeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization handles its own fixup. Only the other modes need the field info
			// reattached here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

					
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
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

		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName"></param>
		/// <returns>IEntityRelation object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewStatusColorCodeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName"></param>
		/// <returns>IEntityRelation object.</returns>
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
		

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it checks if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which mapps onto the relation to check, or null to check if the entity has any relation which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to NULL, or removes it from the related entity collection if that is the case.</summary>
		/// <param name="relatedEntity">Instance of the entity to remove from any present relations. If null, all entities are removed.</param>
		/// <param name="fieldName">Name of the field mapping onto the relation to remove the entity for. </param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to NULL, or removes it from the related entity collection if that is the case.</summary>
		/// <param name="relatedEntity">Instance of the entity to remove from any present relations. If null, all entities are removed.</param>
		/// <param name="fieldName">Name of the field mapping onto the relation to remove the entity for. </param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal if the manytoone relations (which point to this entity's table) should be signalled with the clearing of the release. Used to break recursive loops in recursive calls.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity has a depending relationship with. An depending relationship means that this entity needs those entities to be saved first, since without them it can't be saved (e.g. FK).</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary_>Gets a list of all entities this entity has a dependent relationship with. An dependent relationship means that the entities returned are depending on this entity to be saved first (e.g. PK).</summary_>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections of all properties of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewStatusColorCodeRelations().GetAllRelations();
		}

		/// <summary> Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are any member entity collections with data for this entity, including nested entities </summary>
		/// <returns>true if it has any related entities, otherwise false
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data of the related entities in all member entity collections.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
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

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name must have an entry here, even an empty one. Lookups by field name
			// expect a key for each mapped field.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccBackgroundColor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccBorderColor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCategory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccFkmatch", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccForegroundColor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CccUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewStatusColorCodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because dependency injection and
			// the completion hook may read field values.
			OnInitializing();

			// A null fields argument produces a fresh set of fields, leaving the entity new and
			// empty.
			this.Fields = fields ?? CreateFields();

			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Returns an instance of the sub-type factory this entity uses.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewStatusColorCodeEntityFactory));
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewStatusColorCodeRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewStatusColorCodeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewStatusColorCodeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewStatusColorCodeEntity.FieldsCustomProperties;}
		}

		/// <summary> The BackgroundColor property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccBackgroundColor".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CccBackgroundColor
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccBackgroundColor, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccBackgroundColor, value); }
		}

		/// <summary> The BorderColor property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccBorderColor".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CccBorderColor
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccBorderColor, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccBorderColor, value); }
		}

		/// <summary> The Cancelled property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccCancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CccCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewStatusColorCodeFieldIndex.CccCancelled, false); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccCancelled, value); }
		}

		/// <summary> The Category property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccCategory".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CccCategory
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccCategory, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccCategory, value); }
		}

		/// <summary> The CreatedBy property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CccCreatedBy
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccCreatedBy, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccCreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> CccCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewStatusColorCodeFieldIndex.CccCreatedOn, false); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccCreatedOn, value); }
		}

		/// <summary> The Description property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccDescription".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CccDescription
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccDescription, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccDescription, value); }
		}

		/// <summary> The Fkmatch property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccFkmatch".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CccFkmatch
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccFkmatch, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccFkmatch, value); }
		}

		/// <summary> The ForegroundColor property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccForegroundColor".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CccForegroundColor
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccForegroundColor, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccForegroundColor, value); }
		}

		/// <summary> The Id property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccId".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CccId
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccId, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccId, value); }
		}

		/// <summary> The Type property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccType".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> CccType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewStatusColorCodeFieldIndex.CccType, false); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccType, value); }
		}

		/// <summary> The UpdatedBy property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CccUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewStatusColorCodeFieldIndex.CccUpdatedBy, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccUpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.CccUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> CccUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewStatusColorCodeFieldIndex.CccUpdatedOn, false); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.CccUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewStatusColorCode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewStatusColorCode.Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewStatusColorCodeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewStatusColorCodeFieldIndex.Rowguid, value); }
		}
		

		/// <summary> Gets the type of the hierarchy this entity is in. When the hierarchy is TargetPerEntity this property returns a value different than 'None'. If the entity isn't in a hierarchy or in a hierarchy of type TargetPerEntity it returns InheritanceHierarchyType.None. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The LLBL Entity Type without requiring an object instance. Is inherited from EntityBase.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewStatusColorCodeEntity; }
		}

		/// <summary>Called at the end of the constructor after all members are set. This can be used for example to set some additional properties. For framework use</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation

		public event System.EventHandler ValidationChanged;
		/// <summary>Returns a boolean indicating if the entity is valid according to the validation rules</summary>
		public bool IsValidEntity
		{
		    get {return _isValid;}
		    set
		    {
		        // The event fires only when the validity value actually changes, so setting the
		        // same value twice raises it once at most.
		        if (_isValid != value)
		        {
		            _isValid = value;
		            // The handler is read twice, here and on the next line. This is not guarded
		            // against a subscriber being removed between the check and the call.
		            if (ValidationChanged != null)
		            {
		                ValidationChanged(this, EventArgs.Empty);
		            }
		        }
		    }
		}

		/// <summary>
		/// Method to do dynamic entity validation, to be called by the application.
		/// </summary>
		/// <returns>
		/// boolean indicating if the validation was successful
		/// </returns>
		public bool ValidateThis()
		{
		    // Every rule runs, even after one has failed, so all failing fields are reported
		    // together rather than only the first one.
		    foreach (var rule in _validationRules)
		    {
		        // A rule reports failure by returning a non-empty string, which becomes the
		        // field's error text. Returning null or an empty string means the field passed.
		        var result = rule.Value();
		        if (!string.IsNullOrEmpty(result))
		        {
		            // Not valid.
		            this.SetEntityFieldError(rule.Key, result, false);
		            this.OnPropertyChanged(rule.Key);
		        }
		    }

		    // Validity is judged from all per-field errors present, not just those added in this
		    // pass. An error left over from an earlier pass still makes the entity invalid. If
		    // there are no rules and no recorded errors, the entity counts as valid.
		    IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
		    // The result returned is the value just stored, so callers and ValidationChanged
		    // subscribers always agree on it.
		    return IsValidEntity;
		}

        /// <summary>
        ///  Used to set values on Audit properties in an Entity.
        /// </summary>
        private void SetAuditFields()
		{
		
		   // Get CurrentUser
		    var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		    // Set CreatedBy, CreatedDate, ModifiedBy, ModifiedDate
		    foreach(var field in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save. Later saves leave them
				// untouched.
				if (this.IsNew)
				{
					// Fields are matched by name suffix, so any field ending in CreatedBy is
					// stamped. In this entity that is CccCreatedBy.
					if(field.EndsWith("CreatedBy"))
					{
						// If there is no current user id, the existing value is kept, not cleared.
						if(userContext.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = userContext.GetCurrentUser().UserId;
					}
					if(field.EndsWith("CreatedOn"))
					{
						// The timestamp is local server time from DateTime.Now, not UTC. The
						// created and updated times of one save can differ slightly because each
						// reads the clock separately.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}				
				// Updated fields are stamped on every save, including the first one, so a new row
				// gets both its created and its updated values.
				if(field.EndsWith("UpdatedBy"))
				{
					if(userContext.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = userContext.GetCurrentUser().UserId;
				}
				if(field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}                
			}
		}
		#endregion
		
		

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs inside the save pipeline, in this order: audit stamping, then validation, then key
		/// injection. Stamping comes first so the UpdatedBy and UpdatedOn values are in place when
		/// the rules run. Validation comes before key generation so an invalid entity throws before
		/// a key is requested.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets on the fields is seen by the auditing
			// and validation below.
			base.OnBeforeEntitySave();
		    // When ByPassAutoAuditing is true, the audit fields keep whatever the caller put in
		    // them. This lets imported or migrated rows keep their original stamps.
		    if(!this.ByPassAutoAuditing)
		    {
		        this.SetAuditFields();
		    }
		    // A failed validation aborts the save by throwing, so nothing after this block runs
		    // for an invalid entity.
		    if (!this.ValidateThis())
		    {
		        // The message lists one error per line, taken from the per-field errors that
		        // ValidateThis left behind. If there are no per-field errors, the message ends
		        // after the fixed text.
		        var detail = new StringBuilder();
		        if (this.DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var error in this.DataErrorInfoErrorsPerField)
		            {
		                detail.Append(Environment.NewLine);
		                detail.Append(error.Value);
		            }
		        }
		        // The entity itself is passed to the exception so that callers can inspect its
		        // field errors.
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
		                                                Environment.NewLine +
		                                                detail.ToString(), this);
		    }
			//check to see that the table has a char as pk - if so inject a value if not already set
			if(this.IsNew)
			{
				// The key is only injected when the primary key is a single string field.
				// Composite or non-string keys are left for the database or the caller to supply.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller has already set is never overwritten. Only a null value
						// is filled in.
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved only when a key is actually needed, so
							// saves that already have a key do not require it to be registered.
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					        // The generator decides whether this entity uses the standard
					        // identifier scheme. If it does not, the key stays null and the save
					        // goes ahead with it.
					        if (generator.IsEvraToStandardIdentifier(this))
					        {
					            var key = generator.GeneratePrimaryKey(this);
					            // The key is written to the field only after validation has
					            // passed, so the validation rules never see the generated value.
					            this.PrimaryKeyFields[0].CurrentValue = key;
					        }

						}
					}
				}
			}
		}
		
		/// <summary>
		/// This records an error against a field on behalf of related-entity checks, the same way
		/// ValidateThis does. It does not update IsValidEntity; that only happens on the next
		/// ValidateThis call.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
