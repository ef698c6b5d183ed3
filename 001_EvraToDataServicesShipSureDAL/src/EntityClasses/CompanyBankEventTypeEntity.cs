using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CompanyBankEventType'.<br/><br/></summary>
	[Serializable]
	public class CompanyBankEventTypeEntity : CommonEntityBase
	{
		private EntityCollection<CompanyBankAuditLogEntity> _companyBankAuditLogs;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Indicates wheter this entity is valid</summary>
		private bool _isValid;

		/// <summary> A collection which holds the validation rule per entity field</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name CompanyBankAuditLogs</summary>
			public static readonly string CompanyBankAuditLogs = "CompanyBankAuditLogs";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CompanyBankEventTypeEntity()
		{
			// These dictionaries are built once per type and shared by every instance. Each field
			// entry starts empty.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public CompanyBankEventTypeEntity():base("CompanyBankEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CompanyBankEventTypeEntity(IEntityFields2 fields):base("CompanyBankEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CompanyBankEventTypeEntity</param>
		public CompanyBankEventTypeEntity(IValidator validator):base("CompanyBankEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}		
		
		/// <summary>CTor</summary>
		/// <param name="cbeId">PK value for CompanyBankEventType which data should be fetched into this CompanyBankEventType object</param>
		public CompanyBankEventTypeEntity(System.String cbeId):base("CompanyBankEventTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after InitClassEmpty so that the fields object exists before
			// SetValue runs.
			CbeId = cbeId;
		}

		/// <summary>CTor</summary>
		/// <param name="cbeId">PK value for CompanyBankEventType which data should be fetched into this CompanyBankEventType object</param>
		/// <param name="validator">The custom validator object for this CompanyBankEventTypeEntity</param>
		public CompanyBankEventTypeEntity(System.String cbeId, IValidator validator):base("CompanyBankEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the single-key constructor: initialize first, then set the key.
			CbeId = cbeId;
		}
				
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyBankEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must test the same optimization setting as GetObjectData. In Fast mode the
			// collection travels through the member-collections queue methods below, not through
			// SerializationInfo.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_companyBankAuditLogs = (EntityCollection<CompanyBankAuditLogEntity>)info.GetValue("_companyBankAuditLogs", typeof(EntityCollection<CompanyBankAuditLogEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}

		}
		#endregion

		/// <summary> Sets MemberEntity to the value to MappedMemberName.</summary>
		/// <param name="propertyName">Name of the property which maps to the member to synchronize</param>
		/// <param name="entity">Entity to which the member should be synchronized</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CompanyBankAuditLogs":
					(this.CompanyBankAuditLogs).Add((CompanyBankAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field in this entity.</summary>
		/// <param name="fieldName">Name of the field to get the relation for. Can't be null</param>
		/// <returns>RelationCollection with the relations for the specified field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CompanyBankAuditLogs":
					// This is the only relation this entity exposes. Other field names return an
					// empty collection.
					toReturn.Add(Relations.CompanyBankAuditLogEntityUsingCbeId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check if the entity has any single-sided relations.</param>
		/// <returns>true if the relation is single-sided (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				case null:	// check all
				default:
					break;
			}
			
			// There are no single-sided relations here, so the answer always comes from the base.
			return (numberOfOneWayRelations>0 ? true : base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which represents the relation of the entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CompanyBankAuditLogs":
					(this.CompanyBankAuditLogs).Add((CompanyBankAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which represents the relation of the entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the many-to-one side of the relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CompanyBankAuditLogs":
					// The flag is passed through so the audit log side can be told about the
					// removal when requested.
					this.PerformRelatedEntityRemoval(this.CompanyBankAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related entities which this entity depends on.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// There are no depending entities, so callers always get an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all directly related entities which are dependent upon this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// There are no dependent entities listed, so the audit logs are not returned here.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all entity collections held by this entity.</summary>
		/// <remarks>Used for prefetching purposes. </remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if needed, so the list never contains
			// null.
			toReturn.Add(this.CompanyBankAuditLogs);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and collections of an entity marked for deletion, are written
				// as null. The reader then gets null, and the CompanyBankAuditLogs getter creates
				// a new collection when it is next read.
				info.AddValue("_companyBankAuditLogs", ((_companyBankAuditLogs != null) && (_companyBankAuditLogs.Count > 0) && !this.MarkedForDeletion) ? _companyBankAuditLogs : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CompanyBankEventTypeRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Returns the relations object with which has to be used to traverse any of the relations the entity named 'CompanyBankEventType' has</summary>
		public static RelationClasses.CompanyBankEventTypeRelations Relations
		{
			// Each access returns a new relations object.
			get { return new CompanyBankEventTypeRelations(); }
		}

		/// <summary>Returns a static singleton instance of a IDictionary which contains custom properties for this entity type.<br/><br/>
		/// Keys: Name of the custom property, Value: value.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Returns prefetch path element which can be used to eagerly fetch the contained related entities in one query.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyBankAuditLogs
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for
				// "CompanyBankAuditLogs". Any other name gives an empty collection, and indexing
				// it would fail.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyBankAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyBankAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankAuditLogEntity, 0, null, null, null, null, "CompanyBankAuditLogs", RelationType.OneToMany);
			}
		}

		/// <summary>Returns the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns a static singleton instance of a IDictionary which contains custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CbeId property of the Entity CompanyBankEventType</summary>
		public virtual System.String CbeId
		{
			// The CbeId, CbeName and CbeUpdatedBy values are returned as stored, so they can be
			// null.
			get { return (System.String)GetValue((int)CompanyBankEventTypeFieldIndex.CbeId, true); }
			set	{ SetValue((int)CompanyBankEventTypeFieldIndex.CbeId, value); }
		}

		/// <summary>The CbeName property of the Entity CompanyBankEventType</summary>
		public virtual System.String CbeName
		{
			get { return (System.String)GetValue((int)CompanyBankEventTypeFieldIndex.CbeName, true); }
			set	{ SetValue((int)CompanyBankEventTypeFieldIndex.CbeName, value); }
		}

		/// <summary>The CbeUpdatedBy property of the Entity CompanyBankEventType</summary>
		public virtual System.String CbeUpdatedBy
		{
			get { return (System.String)GetValue((int)CompanyBankEventTypeFieldIndex.CbeUpdatedBy, true); }
			set	{ SetValue((int)CompanyBankEventTypeFieldIndex.CbeUpdatedBy, value); }
		}

		/// <summary>The CbeUpdatedOn property of the Entity CompanyBankEventType</summary>
		public virtual System.DateTime CbeUpdatedOn
		{
			// The value is cast to DateTime, so a null stored value would fail the cast rather
			// than return null.
			get { return (System.DateTime)GetValue((int)CompanyBankEventTypeFieldIndex.CbeUpdatedOn, true); }
			set	{ SetValue((int)CompanyBankEventTypeFieldIndex.CbeUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CompanyBankEventType</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CompanyBankEventTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CompanyBankEventTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CompanyBankAuditLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CompanyBankAuditLogEntity))]
		public virtual EntityCollection<CompanyBankAuditLogEntity> CompanyBankAuditLogs
		{
			// The collection is created on first access, so code that reads _companyBankAuditLogs
			// directly may see null.
			get { return GetOrCreateEntityCollection<CompanyBankAuditLogEntity, CompanyBankAuditLogEntityFactory>("CompanyBankEventType", true, false, ref _companyBankAuditLogs); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyBankEventTypeEntity; }
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyBankAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches audit log rows whose CbeId equals this entity's key. Before the key is
			// generated for a new entity, it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyBankAuditLogFields.CbeId, null, ComparisonOperator.Equal, this.CbeId));

			return bucket;
		}
		#endregion

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of this entity on demand.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CompanyBankEventTypeEntityFactory));
		}
		
		#region Custom Entity code
		
		#region < Deserialization & Serialization >
		/// <summary> Override to allow for queueing of the members.</summary>
		/// <param name="collectionsQueue">Queue where the collections for this entity for deserialization need to be placed.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue and the
			// enqueue in CreateMemberEntityCollectionsQueue. The base runs first in all three, so
			// its items come before this one.
			collectionsQueue.Enqueue(this._companyBankAuditLogs);
		}

		/// <summary>Override to allow for retrieval of the entities from the queue from serialization</summary>
		/// <param name="collectionsQueue">Queue holding collections for this entity.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This relies on the same base-first order as the enqueue. A mismatch would cast the
			// wrong collection or throw.
			this._companyBankAuditLogs = (EntityCollection<CompanyBankAuditLogEntity>) collectionsQueue.Dequeue();
		}

		// Base checks for association; if valid we'll just check the collections
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool value = false;
			// A collection counts as populated once it exists, even if it is empty. The field
			// stays null until the getter or deserialization creates it.
			value |= this._companyBankAuditLogs != null;
			return value || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create all collections used by this entity.</summary>
		/// <param name="collectionsQueue">Queue where the collections for this entity need to be placed</param>
		/// <param name="requiredQueue">Queue same as collectionsQueue but bool typed containing true if requested, false otherwise.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Take exactly one flag from requiredQueue for each collection, in the same order.
			// When the flag is false, a null placeholder keeps the queue positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CompanyBankAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CompanyBankAuditLogEntityFactory))) : null);
		}
		#endregion

		#region < DataBinding related code >
		/// <summary>Override for binding entities</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The raw field is passed, so this may be null if the collection was never created.
			toReturn.Add("CompanyBankAuditLogs", this._companyBankAuditLogs);
			return toReturn;
		}
		#endregion

		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook sees the
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CompanyBankEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// A null fields object means a brand-new entity gets fresh fields. The framework
			// constructor passes in existing fields instead.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion
		
		#region Included Code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
        
public event EventHandler ValidationChanged;

/// <summary>
/// Gets or sets whether this entity is valid or not. 
/// </summary>
public bool IsValidEntity
{
    get
    {
        return _isValid;
    }
    set
    {
        // The event fires only on a real change, so repeated validations with the same outcome
        // raise nothing.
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
/// Runs validation on the entity and returns a value indicating if it is valid.
/// </summary> 
public bool ValidateThis()
{
    // Start validation.
    foreach (KeyValuePair<string, Func<string>> element in _validationRules)
    {
        // We are using a Func to get the string value. For every property add validation code in the validationRules dictionary in this class.
        var validateValue = element.Value.Invoke();

        // If we got a value, set an error.
        if ((!string.IsNullOrEmpty(validateValue)))
        {
            // Set an error.
            SetEntityFieldError(element.Key, validateValue, false);
            // Raising PropertyChanged makes bound controls re-read the field and show the error.
            OnPropertyChanged(element.Key); // Force propertychanged in case the user is updating (properties).
        }
    }

    // Return the validation function. Non existing or empty collections mean no errors! Just return true.
    IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0); //handle nulls.

    return IsValidEntity;
}

        #region IsNew / Set BaseFields Data Handling

        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fldName in Fields.GetFieldNames())
            {
                // CreatedBy and CreatedOn fields are stamped only when the row is inserted, so
                // later saves leave them alone.
                if (IsNew) 
                {
                    if (fldName.EndsWith("CreatedBy")) // UserId
                    {
                        // When the current user has no UserId, the field keeps its existing value
                        // instead of being set to null.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                        
                    if (fldName.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC. Two stamps in the same loop can
                        // differ by a few ticks.
                        Fields[fldName].CurrentValue = System.DateTime.Now;
                    }
                }

                // Matching is by name suffix, so CbeUpdatedBy is stamped here. Any field whose
                // name ends in UpdatedBy is stamped on every save, new or not.
                if (fldName.EndsWith("UpdatedBy")) // UserId
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                        
                // Stamped on every save. For example, a save at 14:05 local time writes 14:05 into
                // CbeUpdatedOn.
                if (fldName.EndsWith("UpdatedOn"))
                {
                    Fields[fldName].CurrentValue = System.DateTime.Now;
                }
            }
        }


        public bool ByPassAutoAuditing { get; set; }
        
        // Performed in the SaveEntity.
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // Audit stamps are applied before validation, so rules see the stamped values. With
            // ByPassAutoAuditing set, UpdatedBy and UpdatedOn keep whatever the caller assigned.
            if(!ByPassAutoAuditing)
                SetAuditFields(); //only set if it is not disabled.

            // Ensure the entity is valid.
            if (!ValidateThis())
            {
                // Exceptional'ize: we need to check this in the 'higher level'..
                var description = new System.Text.StringBuilder();

                // The errors dictionary can be null, so it is checked before the loop.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        description.Append(Environment.NewLine);
                        description.Append(error.Value);
                    }

                // The message lists one error per line after the heading. For example, two field
                // errors produce the heading, a newline, and then each error on its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + description, this);
            }
            
            // The key is generated after validation passes, so the validation rules run while a
            // new key may still be null.
            if(IsNew)
            {
				// Peform primarykey creation if and only if the pk is of type string!
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // Only a null key triggers generation. An empty string is not null, so it is
                    // kept and sent to the database as it is.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                        // The generator decides whether this entity uses the standard identifier
                        // format. If it does not, the key stays null.
                        if (generator.IsEvraToStandardIdentifier(this))
                        {
                            var newPkVal = generator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = newPkVal;
                        }
                    }
                }
            }
        }
        #endregion /IsNew / Set BaseFields Handling


        /// <summary>
        /// Sets the related entity field error.
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Set an error.
            SetEntityFieldError(fieldname, result, false);
            // PropertyChanged is raised after setting the error so bound controls refresh, as in
            // ValidateThis.
            OnPropertyChanged(fieldname); // Force propertychanged in case the user is updating (properties).
        }

		#endregion
	}
}
