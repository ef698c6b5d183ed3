using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FNFundReqExclBdgAcc'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FnfundReqExclBdgAccEntity : CommonEntityBase
	{
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool	_isValid;


		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is  used. </summary>
		static FnfundReqExclBdgAccEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name, so each field can have at most one rule, and the key is
		/// the field that receives the error text. The dictionary starts empty, so with no rules
		/// added the outcome rests only on errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>CTor</summary>
		public FnfundReqExclBdgAccEntity():base("FnfundReqExclBdgAccEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfundReqExclBdgAccEntity(IEntityFields2 fields):base("FnfundReqExclBdgAccEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this FnfundReqExclBdgAccEntity</param>
		public FnfundReqExclBdgAccEntity(IValidator validator):base("FnfundReqExclBdgAccEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="feaId">PK value for FnfundReqExclBdgAcc which data should be fetched into this FnfundReqExclBdgAcc object</param>
		public FnfundReqExclBdgAccEntity(System.String feaId):base("FnfundReqExclBdgAccEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, because InitClassEmpty replaces the fields and
			// would otherwise lose the value.
			this.FeaId = feaId;
		}

		/// <summary>CTor</summary>
		/// <param name="feaId">PK value for FnfundReqExclBdgAcc which data should be fetched into this FnfundReqExclBdgAcc object</param>
		/// <param name="validator">The custom validator object for this FnfundReqExclBdgAccEntity</param>
		public FnfundReqExclBdgAccEntity(System.String feaId, IValidator validator):base("FnfundReqExclBdgAccEntity")
		{
			// As above, the key must be assigned after the fields exist.
			InitClassEmpty(validator, null);
			this.FeaId = feaId;
		}
				
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqExclBdgAccEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// With fast serialization the base class restores field metadata itself; otherwise the
			// field info has to be fixed up here, or the deserialized fields have no metadata.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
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
			// The entity has no relations, so every field maps to an empty collection rather than
			// null.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with related entity objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with related entity objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnfundReqExclBdgAccEntity</summary>
		/// <returns>List of relation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqExclBdgAccRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqExclBdgAccEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are built once per type in the static constructor and shared by all
			// instances. Every field gets an empty entry, so looking up any mapped field name
			// never fails.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
					fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeaIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeaIsSplit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FeaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqExclBdgAccEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the fields passed in are null, a fresh set is created, so every constructor
			// leaves the entity with usable fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static FnfundReqExclBdgAccRelations Relations
		{
			// A new relations object is made on each access, and nothing is cached.
			get	{ return new FnfundReqExclBdgAccRelations(); }
		}



		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
			
		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AccId property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnfundReqExclBdgAccFieldIndex.AccId, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.AccId, value); }
		}

		/// <summary> The FeaCreatedBy property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.String FeaCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqExclBdgAccFieldIndex.FeaCreatedBy, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FeaCreatedBy, value); }
		}

		/// <summary> The FeaCreatedOn property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.DateTime FeaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqExclBdgAccFieldIndex.FeaCreatedOn, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FeaCreatedOn, value); }
		}

		/// <summary> The FeaId property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.String FeaId
		{
			get { return (System.String)GetValue((int)FnfundReqExclBdgAccFieldIndex.FeaId, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FeaId, value); }
		}

		/// <summary> The FeaIsDeleted property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.Boolean FeaIsDeleted
		{
			get { return (System.Boolean)GetValue((int)FnfundReqExclBdgAccFieldIndex.FeaIsDeleted, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FeaIsDeleted, value); }
		}

		/// <summary> The FeaIsSplit property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual Nullable<System.Boolean> FeaIsSplit
		{
			// The getter passes false where the other getters pass true, and the value is
			// nullable, so a database null comes back as null and not as a default bool.
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqExclBdgAccFieldIndex.FeaIsSplit, false); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FeaIsSplit, value); }
		}

		/// <summary> The FeaUpdatedBy property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.String FeaUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqExclBdgAccFieldIndex.FeaUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FeaUpdatedBy, value); }
		}

		/// <summary> The FeaUpdatedOn property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.DateTime FeaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqExclBdgAccFieldIndex.FeaUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FeaUpdatedOn, value); }
		}

		/// <summary> The FltId property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FnfundReqExclBdgAccFieldIndex.FltId, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FltId, value); }
		}

		/// <summary> The FrsId property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.String FrsId
		{
			get { return (System.String)GetValue((int)FnfundReqExclBdgAccFieldIndex.FrsId, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.FrsId, value); }
		}

		/// <summary> The Rowguid property of the Entity FnfundReqExclBdgAcc<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqExclBdgAccFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqExclBdgAccFieldIndex.Rowguid, value); }
		}

	

	 
		/// <summary>Gets the hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a sub-type in the hierarchy</summary>
		/// <returns></returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>returns the value of the Type Definition which indicates the Entity type for this instance is of type: 'FnfundReqExclBdgAccEntity'</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// The type value is fixed per entity type and must match what the rest of the
			// generated model expects for this entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqExclBdgAccEntity; }
		}
		#endregion
		
		
		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// The event is raised only when the value actually changes, so setting the same value
		/// twice notifies listeners once.
		/// </summary>
		public bool IsValidEntity {
			get {
				return _isValid;
			}

			set {
				if (_isValid != value) {
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Each rule returns an error text, or null or empty to mean the field is fine. A passing
		/// rule never clears an earlier error, so once a field error is recorded the entity stays
		/// invalid until that error is removed some other way.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The result depends on every recorded field error, not only on the rules just run, so
			// an error set through SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
			                DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Audit stamping matches fields by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is overwritten, whatever entity it belongs to. Created
		/// fields are written only while the entity is new; updated fields are written on every
		/// save, so a new row gets both pairs set to the same user and nearly the same time.
		/// </summary>
		private void SetAuditFields()
		{
		    // The user service is resolved once per save, but GetCurrentUser is called again for
		    // each matching field, so it may be asked up to four times on one save.
		    var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
					    // A null user id leaves the existing value in place rather than clearing
					    // it, so a value set by the caller survives a save made without a current
					    // user.
					    if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
					if (fieldName.EndsWith("CreatedOn"))
					{
					    // DateTime.Now is local server time, not UTC, and it is read separately
					    // for each field, so CreatedOn and UpdatedOn can differ by a few ticks.
					    this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
				    if (contextUserService.GetCurrentUser().UserId != null)
				    {
				        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				    }
                }
				if (fieldName.EndsWith("UpdatedOn"))
				{
				    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
			}
		}
		
		/// <summary>
		/// When set, no audit field is touched on save, so the caller must fill the created and
		/// updated values itself; validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules see the final created
			// and updated values. On failure every recorded field error, including errors set
			// earlier through SetRelatedEntityFieldError, is joined one per line into the
			// exception message, and the save stops before any key is generated.
			if (!ValidateThis())
			{
				var exceptionData = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						exceptionData.Append(Environment.NewLine);
						exceptionData.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException(
					@"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + exceptionData,this);
			}

			// Key generation runs after validation, so a validation rule can never see the
			// generated key, and a failed save never consumes a key from the generator. It applies
			// only to new entities with a single string primary key that is still null; an empty
			// string counts as set and is kept.
			if (IsNew)

			{
				if (PrimaryKeyFields.Count == 1)

				{
					if (PrimaryKeyFields[0].DataType == typeof(String))

					{
						if (PrimaryKeyFields[0].CurrentValue == null)

						{
						    // The generator is resolved from the service locator only when a key
						    // is actually needed, so the service locator must be configured before
						    // the first insert that leaves the key null. If the generator does not
						    // treat this entity as a standard identifier, the key stays null and
						    // the save goes on with it.
						    var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var result = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = result;
                            }
						}

					}
				}
			}
		}

		/// <summary>
		/// This records an error against a field from outside the entity, for example from a
		/// related object, and raises a property change so bound views update. The error then makes
		/// the next ValidateThis call, and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region Included Code

		#endregion
	}
}
