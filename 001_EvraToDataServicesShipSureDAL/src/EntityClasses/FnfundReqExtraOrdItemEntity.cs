using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnfundReqExtraOrdItem'.</summary>
	[Serializable]
	public class FnfundReqExtraOrdItemEntity : CommonEntityBase
	{
		/// <summary>
		/// These static dictionaries are shared by all instances and are filled once, in the static
		/// constructor. The per-field tables are created empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts as false, so an entity that has never been validated reports itself as invalid.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null/empty when the field
		/// is valid. Because it is a dictionary, there can be at most one rule per field name.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FnfundReqExtraOrdItemEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public FnfundReqExtraOrdItemEntity() : base("FnfundReqExtraOrdItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqExtraOrdItemEntity(IEntityFields2 fields) : base("FnfundReqExtraOrdItemEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FnfundReqExtraOrdItemEntity</param>
		public FnfundReqExtraOrdItemEntity(IValidator validator) : base("FnfundReqExtraOrdItemEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="feiId">PK value for FnfundReqExtraOrdItem which data should be fetched into this FnfundReqExtraOrdItem Entity</param>
		public FnfundReqExtraOrdItemEntity(System.String feiId) : base("FnfundReqExtraOrdItemEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned only after initialization, since Fields must exist before
			// SetValue can be called. Because the key is then set, key generation on save is
			// skipped for this entity.
			this.FeiId = feiId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="feiId">PK value for FnfundReqExtraOrdItem which data should be fetched into this FnfundReqExtraOrdItem Entity</param>
		/// <param name="validator">The custom validator object for this FnfundReqExtraOrdItemEntity</param>
		public FnfundReqExtraOrdItemEntity(System.String feiId, IValidator validator) : base("FnfundReqExtraOrdItemEntity")
		{
			InitClassEmpty(validator, null);
			this.FeiId = feiId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqExtraOrdItemEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Under the Fast serialization option, fix-up after deserialization is skipped, and
			// the base deserialization is relied on instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the mappings are set up with persistence ignorance in mind,
		/// this method performs additional actions to keep the entire model consistent.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of the corresponding entity and fieldname.</summary>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of the corresponding entity and fieldname.</summary>
		/// <returns></returns>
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
		
		/// <summary>Checks the relations to be processed after save.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if there are relations to process for update, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{ 
			int numberOfRelationsToProcess = 0;

			switch(propertyName)
			{
				default:
					// This entity declares no one-way relations of its own, so the answer always
					// comes from the base class.
					return numberOfRelationsToProcess > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity for the related entity property or collection with the name specified to the entity specified.</summary>
		/// <param name="relatedEntity">The entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity for the related entity property or collection with the name specified if the entity specified is the related entity.</summary>
		/// <param name="relatedEntity">The entity to unset.</param>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="signalRelatedEntityManyToOne">should be true when called from the related entity -> not called from the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets the related entities corresponding to the Entity's properties which have an FK on this Entity's PK, corrected for PK/FK overlaps, which have to be deleted.<br/><b>Should not be used by code directly</b>.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets the dependent related entities, which are entities which have to be saved before this entity is saved because this entity needs their PK's before it can be saved.<br/><b>Should not be used by code directly.</b></summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets the entity collections stored as members in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized as well.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			
			// Always call base method!
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, indepent whether the relation is an m:1, 1:1, 1:m or m:n relation.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqExtraOrdItemRelations().GetAllRelations();
		}
		
		/// <summary>Creates the entity factory to use by this entity.</summary>
		/// <remarks>When using inheritance, this method can be overridden to provide the factory for the proper sub type.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqExtraOrdItemEntityFactory));
		}


	
		/// <summary>Adds the member collections which are internally managed to the queue passed, for further processing by save/refetch methods.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the internally managed collections already populated with entities.</summary>
		/// <param name="collectionsQueue">The queue to remove the populated collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if the internally managed member collections hold entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// There are no member collections, so the answer always comes from the base class.
			bool l__FnfundReqExtraOrdItemEntityPopulated = false;
			return l__FnfundReqExtraOrdItemEntityPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the internally managed collections and their queue.</summary>
		/// <param name="collectionsQueue">The queue in which the collections are to be stored.</param>
		/// <param name="requiredQueue">The queue in which the bools are stored that represent whether a collection is to be processed depending on collectionsQueue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>A dictionary with the related data objects</returns>
		protected override Dictionary< string, object> GetRelatedData()
		{
			Dictionary< string, object> fieldNamesAndZeroRelations = new Dictionary< string, object>();
			return fieldNamesAndZeroRelations;
		}

		/// <summary>Method to set the associated custom properties hashtable per entity</summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeiDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeiIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqExtraOrdItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Only when none are given are
			// fresh fields created. A new instance starts with null validation results and no
			// related entities.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized after Fields and Validator are assigned, so injected code
			// already sees the entity's field set.
			InitClassMembers();
				
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnfundReqExtraOrdItemRelations Relations
		{
			// A new relations object is built on every access, so callers can change the
			// collection they get without affecting other callers.
			get { return new FnfundReqExtraOrdItemRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// The same dictionary instance is returned to every caller, so a change made by one
			// caller is seen by all instances.
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		/// <summary>The FeiCreatedBy property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."fei_created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String FeiCreatedBy
		{
			// The casts to value types (DateTime, Boolean, Guid) on the getters below assume the
			// stored value is not null, even though these columns are nullable.
			get { return (System.String)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiCreatedBy, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiCreatedBy, value); }		}

		/// <summary>The FeiCreatedOn property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."fei_created_on".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime FeiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiCreatedOn, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiCreatedOn, value); }		}

		/// <summary>The FeiDesc property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."fei_desc".<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String FeiDesc
		{
			get { return (System.String)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiDesc, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiDesc, value); }		}

		/// <summary>The FeiId property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."fei_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String FeiId
		{
			get { return (System.String)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiId, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiId, value); }		}

		/// <summary>The FeiIsDeleted property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."fei_is_deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean FeiIsDeleted
		{
			get { return (System.Boolean)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiIsDeleted, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiIsDeleted, value); }		}

		/// <summary>The FeiUpdatedBy property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."fei_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String FeiUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiUpdatedBy, value); }		}

		/// <summary>The FeiUpdatedOn property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."fei_updated_on".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime FeiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FeiUpdatedOn, value); }		}

		/// <summary>The FltId property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."flt_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FltId, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FltId, value); }		}

		/// <summary>The FrsId property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."frs_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String FrsId
		{
			get { return (System.String)GetValue((int)FnfundReqExtraOrdItemFieldIndex.FrsId, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.FrsId, value); }		}

		/// <summary>The Rowguid property of the Entity FnfundReqExtraOrdItem<br/><br/></summary>
		/// <remarks>Mapped on  table field: "fnfund_req_extra_ord_item"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqExtraOrdItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqExtraOrdItemFieldIndex.Rowguid, value); }		}



		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		/// <summary>Gets the type of this entity in integer value.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqExtraOrdItemEntity; } }

		/// <summary>Called when the Entity is initialized. Is called from all constructors.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		

		/// <summary>Occurs when the IsValidEntity property changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a flag indicating whether this entity is valid. The flag will be updated whenever the validation rules are checked i.e. in the ValidateThis method call.</summary>
		public bool IsValidEntity {
			get { return _isValid; }
			set {
				// ValidationChanged is raised only when the flag actually changes, not on every
				// validation run.
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Checks all validation rules set for this entity's properties.
		/// Invalid properties are added to the error dictionary.
		/// </summary>
		public bool ValidateThis()
		{
		    // Rules run in the order the dictionary enumerates them, and a passing rule does not
		    // clear an earlier error on its field.
		    foreach (var rule in _validationRules)
		    {
		        var result = rule.Value();
		        // A rule passes by returning null or an empty string. Any other text is recorded
		        // as the error for the field named by the rule's key.
		        if (string.IsNullOrEmpty(result)) continue;
		        SetEntityFieldError(rule.Key, result, false);
		        // The property change is raised after the error is recorded, so bound views that
		        // re-read the error text see the new message.
		        OnPropertyChanged(rule.Key);
		    }
			// Validity is taken from the whole error dictionary, not only from the rules run in
			// this call. An error left over from an earlier call, or from
			// SetRelatedEntityFieldError, keeps the entity invalid even when every rule now
			// passes. With no rules and no recorded errors, the entity counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Work out which auditing fields are on the entity and set the appropriate value.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by a fixed list, so any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field to
			// a name without one of these suffixes silently takes it out of auditing.
			foreach (var fieldName in Fields.GetFieldNames()) {
				// Created stamps are written only while the entity has never been saved. Updated
				// stamps are written on every save, new or not, so a new record gets the same
				// moment in both its created and updated fields.
				if (IsNew == true) {
					if (fieldName.EndsWith( "CreatedBy") == true) {
						// When the current user has no id, the existing value is kept rather than
						// overwritten with null. On a new record this can leave the CreatedBy or
						// UpdatedBy field empty.
						if(userService.GetCurrentUser().UserId != null) {
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn") == true) {
						// This is a DateTime field.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy") == true) {
					if(userService.GetCurrentUser().UserId != null) {
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				// The stamp is local server time from DateTime.Now, not UTC. The column is
				// SmallDateTime, so the stored value is rounded to the minute.
				if (fieldName.EndsWith("UpdatedOn") == true) {
					// This is a DateTime field.
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, prevents the system from automatically populating auditing
		/// parameters such as 'created by', 'created on', 'updated by', and 'updated on'.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// The order here matters: audit stamps are set first, then validation runs, then the key
		/// is generated. Rules that check the audit fields therefore see the stamped values. Rules
		/// that check FeiId on a new record still see it unset, because the key is only generated
		/// afterwards.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auto populate standard auditing fields if we aren't bypassing this behaviour.
			if(ByPassAutoAuditing == false) {
				SetAuditFields();
			}

			// Validate the object before attempting to save
			if (!ValidateThis())
			{
				// The message lists every recorded field error, each on its own line. This
				// includes errors added earlier through SetRelatedEntityFieldError, not only those
				// raised by the rules just run.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}
			// A key is generated only for a new entity with exactly one string primary key field
			// that is still null. An empty string counts as set and is kept as it is. A key set
			// through the FeiId constructors is also never replaced.
			if (IsNew) 
			{
				// Work out the type of the primary key for the core database entity.
				if(this.PrimaryKeyFields.Count == 1) {
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Our key is able to be populated since it is not already set.
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// scheme. If it does not, the key stays null and the save goes ahead
							// without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this) == true)
							{
								string newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the given field error.
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error on a field from outside the rule set. It stays in the error
			// dictionary and makes the next ValidateThis, and so the next save, fail.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
	}
}
