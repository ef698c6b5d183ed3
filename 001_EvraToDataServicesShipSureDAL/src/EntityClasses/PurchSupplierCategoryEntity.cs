using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PurchSupplierCategory'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PurchSupplierCategoryEntity : CommonEntityBase
	{
		/// <summary>
		/// Stays null until PurchSupplierCategoryMappings is first read, or until it is restored by
		/// deserialization or a fetch.
		/// </summary>
		private EntityCollection<PurchSupplierCategoryMappingEntity>	_purchSupplierCategoryMappings;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static PurchSupplierCategoryEntity()
		{
			// Fills the shared dictionaries before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Nothing in this class adds rules, so ValidateThis depends on errors already stored on
		/// the entity unless rules are added to this dictionary.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
				
		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public  static PurchSupplierCategoryRelations Relations { get { return new PurchSupplierCategoryRelations(); } }
		
		/// <summary> Gets the custom properties for this entity type</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for this entity type. </summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		
		/// <summary> Gets the fields custom properties. </summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The fields custom properties. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value><c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validations with the same result stay quiet.
				if (_isValid == value)
					return; // nothing to do since it already has the value being set

				_isValid = value;

				// raise the event since the value has changed
				if (ValidationChanged != null)
				{
					// Subscribers are called synchronously, inside ValidateThis and therefore
					// during a save.
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <remarks>This method can called multiple time in order to validate this entity. It will call
		/// all the validation rules that is has stored.</remarks>
		public bool ValidateThis()
		{
			// iterate through all of the validation rules that is has stored
			// and call it to perform validation of the specified field.
			foreach (var rule in _validationRules)
			{
				// Each rule returns an error message, or null or empty when the field passes.
				// Rules that pass leave any earlier error on their field in place, so an error is
				// only cleared elsewhere.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored under the rule's key, which is taken as the field name.
					// OnPropertyChanged then lets bound views pick up the new error text.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is decided by every error currently stored on the entity, not only by the
			// rules run here. An error set through SetRelatedEntityFieldError therefore also makes
			// the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on every save, so a container must be configured before any entity of this
			// type is saved with auditing turned on.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(var fieldName in this.Fields.GetFieldNames())
			{
				// Creator fields are written only while the record is new. Updater fields are
				// written on every save, so a new record gets the same user and time stamps in
				// both pairs.
				if (IsNew ) {
					// Fields are matched by name suffix, so any field ending in "CreatedBy" is
					// stamped, for example PucCreatedBy.
					if (fieldName.EndsWith("CreatedBy")) {
						// With no user id the field keeps whatever value it already had. The
						// timestamp fields are still set.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}	
		}

		/// <summary>
		/// When true, saves leave the four audit fields exactly as the caller set them. Validation
		/// and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Called when [before entity save]. Override this method to implement custom logic before the save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters. Audit fields are filled before validation so that rules checking
			// them see the stamped values, and validation comes before key generation so that no
			// key is produced for a record that will be rejected.
			base.OnBeforeEntitySave();
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}
			// always re-validate the entity before saving
			if (!ValidateThis())
			{
				// Each stored field error is placed on its own line after the fixed message. If
				// errors exist but the per-field dictionary is null, only the fixed text is
				// thrown.
				StringBuilder errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var pair in DataErrorInfoErrorsPerField)
					{
						// add a new line before each message 
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(pair.Value);
					}
				}

				// Throwing here stops the save. The entity is passed along so the caller can read
				// its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}
			if (IsNew)
			{
				// Keys are generated only for a single string key column that has no value yet.
				// Composite keys, non-string keys and keys the caller has already set are never
				// touched.
				if (PrimaryKeyFields.Count==1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
							if (PrimaryKeyFields[0].CurrentValue == null)
							{
								var service = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								// The generator decides whether this entity follows the standard
								// key scheme. If it does not, the key stays null and the save goes
								// ahead without one.
								if (service.IsEvraToStandardIdentifier(this))
								{
									var result = service.GeneratePrimaryKey(this);
									// The key is set after validation, so validation rules never
									// see a generated key.
									PrimaryKeyFields[0].CurrentValue = result;
								}
							}
					}
				}
			}
		}

		#region Class Property Declarations

		/// <summary> The PucCreatedBy property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual System.String PucCreatedBy
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryFieldIndex.PucCreatedBy, true); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.PucCreatedBy, value); }
		}

		/// <summary> The PucCreatedOn property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual System.DateTime PucCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchSupplierCategoryFieldIndex.PucCreatedOn, true); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.PucCreatedOn, value); }
		}

		/// <summary> The PucDescription property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual System.String PucDescription
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryFieldIndex.PucDescription, true); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.PucDescription, value); }
		}

		/// <summary> The PucId property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual System.String PucId
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryFieldIndex.PucId, true); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.PucId, value); }
		}

		/// <summary> The PucIsDeleted property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual System.Boolean PucIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PurchSupplierCategoryFieldIndex.PucIsDeleted, true); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.PucIsDeleted, value); }
		}

		/// <summary> The PucSortOrder property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual Nullable<System.Int32> PucSortOrder
		{
			// Passing false lets a null database value come back as null. The other getters pass
			// true.
			get { return (Nullable<System.Int32>)GetValue((int)PurchSupplierCategoryFieldIndex.PucSortOrder, false); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.PucSortOrder, value); }
		}

		/// <summary> The PucUpdatedBy property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual System.String PucUpdatedBy
		{
			get { return (System.String)GetValue((int)PurchSupplierCategoryFieldIndex.PucUpdatedBy, true); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.PucUpdatedBy, value); }
		}

		/// <summary> The PucUpdatedOn property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual System.DateTime PucUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PurchSupplierCategoryFieldIndex.PucUpdatedOn, true); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.PucUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PurchSupplierCategory<br/><br/>
		/// 
		/// </summary>
		public  virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PurchSupplierCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurchSupplierCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PurchSupplierCategoryMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PurchSupplierCategoryMappingEntity))]
		 public  virtual EntityCollection<PurchSupplierCategoryMappingEntity> PurchSupplierCategoryMappings { get { return GetOrCreateEntityCollection<PurchSupplierCategoryMappingEntity, PurchSupplierCategoryMappingEntityFactory>("PurchSupplierCategory", true, false, ref _purchSupplierCategoryMappings); } }
		
		/// <summary>Gets the InheritanceHierarchyType value of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this instance represents a subtype of a real in-database type.
		/// This property will be true when LLBLGenProIsInHierarchyOfType doesn't return 
		/// InheritanceHierarchyType.None.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false;
			}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchSupplierCategoryEntity;
			}	
		}
		#endregion

		#region Custom Methods
		/// <summary>
		/// Sets an error on the specified field and signals the property change.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			// Lets code outside the entity, for example code checking related records, mark a
			// field invalid. That error then fails the next ValidateThis and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this PurchSupplierCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument gives a fresh, empty field set.
			this.Fields = fields ?? CreateFields();

			// A null validator is allowed. All the public constructors except the ones that take a
			// validator pass null.
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Each field gets its own empty dictionary. The keys must match the property names
			// exactly, because lookups are done by name.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucSortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PucUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>The relation object holding the relation between this entity and the PurchSupplierCategoryMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// PurchSupplierCategory.PucId - PurchSupplierCategoryMapping.PucId</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchSupplierCategoryMappings { get { return new PrefetchPathElement2(new EntityCollection<PurchSupplierCategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchSupplierCategoryMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PurchSupplierCategoryMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchSupplierCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchSupplierCategoryMappingEntity, 0, null, null, null, null, "PurchSupplierCategoryMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new, empty PurchSupplierCategoryEntity.</summary>
		public PurchSupplierCategoryEntity():base("PurchSupplierCategoryEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> Creates a new PurchSupplierCategoryEntity with the specified fields.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity</param>
		public PurchSupplierCategoryEntity(IEntityFields2 fields):base("PurchSupplierCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new, empty PurchSupplierCategoryEntity using the specified validator.</summary>
		/// <param name="validator">The custom validator object for this PurchSupplierCategoryEntity</param>
		public PurchSupplierCategoryEntity(IValidator validator):base("PurchSupplierCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PurchSupplierCategoryEntity"/> class.</summary>
		/// <param name="pucId">PK value for PurchSupplierCategory which data should be fetched into this PurchSupplierCategory object</param>
		public PurchSupplierCategoryEntity(System.String pucId):this(pucId, null)
		{
		}

		/// <summary> Initializes a new instance of the <see cref="PurchSupplierCategoryEntity"/> class.</summary>
		/// <param name="pucId">PK value for PurchSupplierCategory which data should be fetched into this PurchSupplierCategory object</param>
		/// <param name="validator">The custom validator object for this PurchSupplierCategoryEntity</param>
		public PurchSupplierCategoryEntity(System.String pucId, IValidator validator):base("PurchSupplierCategoryEntity")
		{
			InitClassEmpty(validator, null);
			// The key is only assigned here and nothing is fetched, so the entity still counts as
			// new until data is loaded into it.
			PucId = pucId;
		}

		/// <summary> Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchSupplierCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collection is written and read through the member queues,
			// so reading it here would not match what was written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// May come back null, because GetObjectData stores null when the collection is
				// empty.
				_purchSupplierCategoryMappings = (EntityCollection<PurchSupplierCategoryMappingEntity>)info.GetValue("_purchSupplierCategoryMappings", typeof(EntityCollection<PurchSupplierCategoryMappingEntity>));

				// Restores the field metadata that is not carried in the serialized data.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PurchSupplierCategoryMappings":
					// The cast throws InvalidCastException if the entity is not a mapping entity.
					this.PurchSupplierCategoryMappings.Add((PurchSupplierCategoryMappingEntity)entity);
					break;
				default:
					// Names not handled here go to the partial hook, so custom relations can be
					// added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity with a certain fieldname.</summary>
		/// <param name="fieldName">Name of fieldname to get the relations for.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a certain fieldname. Static version.</summary>
		/// <param name="fieldName">Name of fieldname to get the relations for.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PurchSupplierCategoryMappings":
					// Relations is a new object on each read, so the relation instance returned
					// here is new on every call.
					toReturn.Add(Relations.PurchSupplierCategoryMappingEntityUsingPucId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relations to the related Entities are satisfied. If there is an unsatisfied relation, and the relation relates to a field in this entity, the field will be updated with
		/// the value calculated based on the relation and the exception field list. Then, signals the related entity to perform a cascading action, i.e. if entity A is deleted, and A is related to B and C,
		/// those entities have to be saved after A is saved (refetched). The check is performed on reference related entities (e.g. A->B means A has a reference to B, A is the source entity of the relation which is named 'fake'), 
		/// entity related (e.g. A->B means A has an entity reference in B, A is the target entity of a relation which is named 'fake') and hierarchical relations. With the related entities fetched in the right direction,
		/// the action can take place.
		/// This method is recursive.</summary>
		/// <returns>True if one or more fields were found to be out of sync, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFieldsSynced = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no many-to-one relations of its own, so only the base class can
			// report fields that are out of sync.
			return (numberOfFieldsSynced > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the specified entity as the related entity of this entity. FieldName specifies for which field the entity is related to this entity. Used by prefetch path logic.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) {
			switch(fieldName) {
				case "PurchSupplierCategoryMappings":
					this.PurchSupplierCategoryMappings.Add((PurchSupplierCategoryMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the specified related entity from this entity. FieldName specifies from which field the entity is related is from this entity</summary>
		/// <remarks>Used by prefetch path logic. The property specified by unset is marked dirty</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PurchSupplierCategoryMappings":
					// The base call removes the entity from the collection and, depending on the
					// flag, tells the mapping side to drop its reference.
					base.PerformRelatedEntityRemoval(this.PurchSupplierCategoryMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, stored in the properties of this object. Properties of this object which are null are ignored.</summary>
		/// <remarks>Only the related entity properties of this entity are iterated. The referencing ID fields (foreign key fields) are automatically synched so they are not persisted separately. Inheritance related
		/// entities are added as well.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity refers to no parent entity that would need saving before
			// it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in the properties of this object. Properties of this object which are null are ignored.</summary>
		/// <remarks>Only the related entity properties of this entity are iterated. The referencing ID fields (foreign key fields) are automatically synched so they are not persisted separately. Inheritance related
		/// entities are added as well.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty because the mappings are cascaded through the member collections, not through
			// this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets member entity collections, i.e. collections of entities which are referenced using a foreign key field in the entity of the collection. </summary>
		/// <returns>List with IEntityCollection objects with all member entity collections, may be empty.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection if it is missing, so this list never
			// holds null.
			toReturn.Add(PurchSupplierCategoryMappings);
			return toReturn;
		}

		/// <summary>Adds the member entity collections to the serialization info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null for an empty collection, or for an entity marked for deletion, which
				// keeps the serialized data smaller.
				info.AddValue("_purchSupplierCategoryMappings", ((_purchSupplierCategoryMappings!=null) && (_purchSupplierCategoryMappings.Count>0) && !this.MarkedForDeletion)?_purchSupplierCategoryMappings:null);
			}
			// Runs after the collection is added, in both optimization modes, so the base data is
			// always written.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a set of all the relations in the database for this entity</summary>
		/// <returns>List of all relationships available in the database. </returns>
		protected override List<IEntityRelation> GetAllRelations() {
			return new PurchSupplierCategoryRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entities which are related to this entity with a relationship of type RelationInfo, using a relation info object.</summary>
		/// <returns>IRelationPredicateBucket instance which contains the predicateexpression and relations that are to be used to retrieve the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchSupplierCategoryMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Matches mappings by this entity's PucId. If PucId is null the predicate compares
			// with null and may return no rows.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PurchSupplierCategoryMappingFields.PucId, null, ComparisonOperator.Equal, this.PucId));

			return toReturn;
		}

		/// <summary> Creates new <see cref="IEntityFactory2"/> instance to create new entities of the type defined by this entity (or an subtype of it).</summary>
		/// <returns>A new instance of <see cref="IEntityFactory2"/>.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchSupplierCategoryEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collections queue: PurchSupplierCategoryMappings.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// May enqueue null. The order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, so the base entries come first in each of them.
			collectionsQueue.Enqueue(_purchSupplierCategoryMappings);
		}

		/// <summary> Process the entities from a fetch action for member collections: PurchSupplierCategoryMappings.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Takes the next entry in the same position it was added, which may be null.
			_purchSupplierCategoryMappings = (EntityCollection<PurchSupplierCategoryMappingEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether the entity has any populated referenced member entity collections, which have to be cascaded on save.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True once the collection has been created, even if it holds no items.
			toReturn |= _purchSupplierCategoryMappings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary> Creates the member entity collections queue based on which entity collections are populated, or need to be saved later.
		/// The created queue can be used to create new entities by getting fetched entities in the same order as they were put inside in the queue.</summary>
		/// <param name="collectionsQueue">The queue of entity collections to fill.</param>
		/// <param name="requiredQueue">The queue of bits specifying whether the entity collection referenced has to be retrieved in a fetch action.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag for this collection. Adding or removing collections means
			// changing all three queue methods together.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PurchSupplierCategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchSupplierCategoryMappingEntityFactory))) : null);
		}
		/// <summary> Gets a dictionary containing the related data of this entity, keyed by property name.</summary>
		/// <returns>The related data of this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The value may be null when the collection has never been created.
			toReturn.Add("PurchSupplierCategoryMappings", _purchSupplierCategoryMappings);

			return toReturn;
		}
		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Member names of the related entity properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PurchSupplierCategoryMappings</summary>
			public static readonly string PurchSupplierCategoryMappings = "PurchSupplierCategoryMappings";
		}
	}
}
