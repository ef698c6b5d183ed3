using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UnitOfMeasure'.<br/><br/>
	/// </summary>
	[Serializable]
	public class UnitOfMeasureEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static UnitOfMeasureEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule returning an error message, or null/empty when the value is
		/// acceptable. Dictionary order decides the order in which rules run and raise
		/// notifications.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public UnitOfMeasureEntity():base("UnitOfMeasureEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only used internally for entity factories.</remarks>
		public UnitOfMeasureEntity(IEntityFields2 fields):base("UnitOfMeasureEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UnitOfMeasureEntity</param>
		public UnitOfMeasureEntity(IValidator validator):base("UnitOfMeasureEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="uomId">PK value for UnitOfMeasure which data should be fetched into this UnitOfMeasure object</param>
		public UnitOfMeasureEntity(System.String uomId):base("UnitOfMeasureEntity")
		{
			InitClassEmpty(null, null);
			this.UomId = uomId;
		}

		/// <summary> CTor</summary>
		/// <param name="uomId">PK value for UnitOfMeasure which data should be fetched into this UnitOfMeasure object</param>
		/// <param name="validator">The custom validator object for this UnitOfMeasureEntity</param>
		public UnitOfMeasureEntity(System.String uomId, IValidator validator):base("UnitOfMeasureEntity")
		{
			InitClassEmpty(validator, null);
			this.UomId = uomId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UnitOfMeasureEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimisation the field info fix-up is skipped. The base
			// class then handles field state in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation, the property is considered
		/// a single property and otherwise it's considered a collection property. For internal use.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// No relations are mapped, so every name goes to the partial hook.
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the field with the fieldname specified, so the relations for field which is of type object.</summary>
		/// <param name="fieldName">Name of field which is of type object</param>
		/// <returns>The relations of the field, or an empty collection if the field doesn't exist or the field has no relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return UnitOfMeasureEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations collection for the field with the fieldname specified, relative to this entity. Used by base entity's GetRelationsForFieldOfType.
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>The relations of the field, or an empty collection if the field doesn't exist or the field has no relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Always empty: this entity has no mapped relations, so unknown and known names give
			// the same result.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>
		/// Checks for one-way relations with the properties specified in the array. If one is found false is returned, otherwise true.
		/// </summary>
		/// <param name="propertyName">Name of the property which is defined for the entity as a 1:1 property. Specify null to perform
		/// this check for all properties.</param>
		/// <returns>true if check succeeded (one-way relations found for the properties specified), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so both branches defer to the base check.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations <= 0 && base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For internal use.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. For internal use.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relation for the entity from which the relation is removed.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities from type 'this' which are depending on the entity passed (entity), meaning all entities of type 'this' which have to be
		/// deleted when the entity passed is deleted. Examples: CustomerEntity depends on OrderEntity (CustomerEntity is required by OrderEntity) and
		/// will return all CustomerEntity objects for field CustomerEntity.OrderCollection.</summary>
		/// <returns>List with entities of the same type as this entity which are depending on the entity passed as related entity passed</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because nothing depends on this entity through mapped relations. Deleting it
			// cascades nothing from this class.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on objects of type 'this' (the caller), meaning all entities which have to be deleted
		/// when the caller instance is deleted. Examples: OrderEntity depends on CustomerEntity (CustomerEntity is required by OrderEntity)
		/// and will return all (possible) order objects which will be deleted when this CustomerEntity instance will be deleted.</summary>
		/// <returns>List with entities which are depending on the current instance of this class.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list with all collections in this class which should be prefetched when using PrefetchPaths.</summary>
		/// <returns>A list with all collections in this class</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> collections = new List<IEntityCollection2>();
			return collections;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class'
		/// implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The empty block means this class adds no members to the stream. Everything is
			// written by the base.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Returns an empty leaf's relation collection, filled with the relations of this leaf to other entities</summary>
		/// <returns>Empty relationcollection of the proper type.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object on each call; results are not cached.
			return new UnitOfMeasureRelations().GetAllRelations();
		}

		/// <summary>Returns a new IEntityFactory instance for the type of this entity. Is used when a new related entity has to be created for this entity. Currently only used from prefetch path load methods. </summary>
		/// <returns>A new IEntityFactory instance for the entity type of this instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UnitOfMeasureEntityFactory));
		}

		/// <summary>Adds itself to the queue passed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collection from the queue passed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether the entity has any member collections with data in their collection</summary>
		/// <returns>True if there is any data in any member collection of the entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No member collections exist, so the result comes only from the base.
			return false
				 || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member collections on the collections queue passed. Only creates a new collection if a new related entity is required elsewhere
		/// (because of prefetch path for example) in the recursive fetch routine.</summary>
		/// <param name="collectionsQueue">Queue to put the newly created member collections into</param>
		/// <param name="requiredQueue">Collection of booleans which indicates whether a new member collection instance is required on the corresponding position in the collections queue.</param>
		/// <remarks>Only creates a new member if required. Base class will create new instances of member collections which aren't created by this routine. </remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the dataset with related data for deprecated stored procedure based fetches.</summary>
		/// <returns>Null if no data is found, or if the entity doesn't support this fetch type.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// An empty dictionary rather than null, so callers can enumerate it safely.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Creates the custom property hashtables for the this entity type</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary: no entity or field custom properties
			// are defined. Keys must match the property names exactly, and adding a key twice
			// throws in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomClassification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomInvoicingIsValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomIsoShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomPurchasingIsValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomUsedInMarine", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UomUseForShipYard", fieldHashtable);
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UnitOfMeasureEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Entity factories pass prebuilt fields. Every other constructor gets a fresh set, so
			// the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}

	
		#region Class Property Declarations

		/// <summary> Returns a new relations object for the entity UnitOfMeasure</summary>
		public static UnitOfMeasureRelations Relations
		{
			// Builds a new instance on every access.
			get	{ return new UnitOfMeasureRelations(); }
		}

		/// <summary> Returns a hashtable with the custom properties which belong specifically to this entity type (so not the ones set on its fields). Keys are propertyname, values are the custom property values.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns the custom properties hashtable for this entity type, including the ones which are also set at the entity's fields.
		/// Returns a new hashtable instance every call.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UnitOfMeasureEntity.CustomProperties;}
		}

		/// <summary> Returns all the custom properties which are set for the fields of this entity type. Dictionary is keyed on field name, values are dictionaries with customPropertyname -> customPropertyValue mappings. Return only field mappings for fields which have custom properties. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns all the custom properties which are set for the fields of this entity type. Dictionary is keyed on field name, values are dictionaries with customPropertyname -> customPropertyValue mappings. Return only field mappings for fields which have custom properties. Returns a new hashtable instance every call.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UnitOfMeasureEntity.FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."Rowguid"<br/>Characteristics: Mandatory, Not a PK or part thereof.</remarks>
		public virtual System.Guid Rowguid
		{
			// Mandatory Guid column. A new entity has no value until one is set or the database
			// supplies it.
			get { return (System.Guid)GetValue((int)UnitOfMeasureFieldIndex.Rowguid, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.Rowguid, value); }
		}

		/// <summary> The UomClassification property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomClassification"<br/>Maximum length: 50<br/>Characteristics: Mandatory, Not a PK or part thereof.</remarks>
		public virtual System.String UomClassification
		{
			get { return (System.String)GetValue((int)UnitOfMeasureFieldIndex.UomClassification, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomClassification, value); }
		}

		/// <summary> The UomDesc property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomDesc"<br/>Maximum length: 50<br/>Characteristics: Mandatory, Not a PK or part thereof.</remarks>
		public virtual System.String UomDesc
		{
			get { return (System.String)GetValue((int)UnitOfMeasureFieldIndex.UomDesc, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomDesc, value); }
		}

		/// <summary> The UomFormat property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomFormat"<br/>Characteristics: Nullable, Not a PK or part thereof.</remarks>
		public virtual System.Nullable<System.Int32> UomFormat
		{
			// Nullable column: the getter returns null rather than a default value when unset.
			get { return (System.Nullable<System.Int32>)GetValue((int)UnitOfMeasureFieldIndex.UomFormat, false); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomFormat, value); }
		}

		/// <summary> The UomId property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomId"<br/>Maximum length: 20<br/>Characteristics: Mandatory, PK, Not Updatable, Unique Identifier.</remarks>
		public virtual System.String UomId
		{
			// Primary key, Not Updatable after insert. When left null on a new entity it may be
			// generated in OnBeforeEntitySave.
			get { return (System.String)GetValue((int)UnitOfMeasureFieldIndex.UomId, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomId, value); }
		}

		/// <summary> The UomInvoicingIsValid property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomInvoicingIsValid"<br/>Characteristics: Mandatory, Not a PK or part thereof.</remarks>
		public virtual System.Boolean UomInvoicingIsValid
		{
			get { return (System.Boolean)GetValue((int)UnitOfMeasureFieldIndex.UomInvoicingIsValid, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomInvoicingIsValid, value); }
		}

		/// <summary> The UomIsoShortCode property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomIsoShortCode"<br/>Maximum length: 3<br/>Characteristics: Mandatory, Not a PK or part thereof.</remarks>
		public virtual System.String UomIsoShortCode
		{
			// Limited to 3 characters by the mapping. Longer values are rejected by the column,
			// not by this setter.
			get { return (System.String)GetValue((int)UnitOfMeasureFieldIndex.UomIsoShortCode, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomIsoShortCode, value); }
		}

		/// <summary> The UomPurchasingIsValid property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomPurchasingIsValid"<br/>Characteristics: Mandatory, Not a PK or part thereof.</remarks>
		public virtual System.Boolean UomPurchasingIsValid
		{
			get { return (System.Boolean)GetValue((int)UnitOfMeasureFieldIndex.UomPurchasingIsValid, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomPurchasingIsValid, value); }
		}

		/// <summary> The UomShortCode property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomShortCode"<br/>Maximum length: 50<br/>Characteristics: Mandatory, Not a PK or part thereof.</remarks>
		public virtual System.String UomShortCode
		{
			get { return (System.String)GetValue((int)UnitOfMeasureFieldIndex.UomShortCode, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomShortCode, value); }
		}

		/// <summary> The UomUpdatedBy property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."UomUpdatedBy"<br/>Maximum length: 3<br/>Characteristics: Mandatory, Not a PK or part thereof.</remarks>
		public virtual System.String UomUpdatedBy
		{
			// Overwritten on every save unless ByPassAutoAuditing is set; manual values are
			// otherwise lost.
			get { return (System.String)GetValue((int)UnitOfMeasureFieldIndex.UomUpdatedBy, true); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomUpdatedBy, value); }
		}

		/// <summary> The UomUpdatedOn property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."UomUpdatedOn"<br/>Characteristics: Nullable, Not a PK or part thereof.</remarks>
		public virtual System.Nullable<System.DateTime> UomUpdatedOn
		{
			// Overwritten with local time on every save unless auditing is bypassed.
			get { return (System.Nullable<System.DateTime>)GetValue((int)UnitOfMeasureFieldIndex.UomUpdatedOn, false); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomUpdatedOn, value); }
		}

		/// <summary> The UomUsedInMarine property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomUsedInMarine"<br/>Characteristics: Nullable, Not a PK or part thereof.</remarks>
		public virtual System.Nullable<System.Boolean> UomUsedInMarine
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)UnitOfMeasureFieldIndex.UomUsedInMarine, false); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomUsedInMarine, value); }
		}

		/// <summary> The UomUseForShipYard property of the Entity UnitOfMeasure<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Unit_of_Measure"."uomUseForShipYard"<br/>Characteristics: Nullable, Not a PK or part thereof.</remarks>
		public virtual System.Nullable<System.Boolean> UomUseForShipYard
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)UnitOfMeasureFieldIndex.UomUseForShipYard, false); }
			set	{ SetValue((int)UnitOfMeasureFieldIndex.UomUseForShipYard, value); }
		}
	
		#endregion
		
		#region Custom Event Handlers for the Class

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// Identifies this type to LLBLGen factories; it must stay in step with the EntityType
			// enum.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UnitOfMeasureEntity; }
		}
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
            // Kept as an override point. It currently only defers to the base.
            base.OnInitialized();
		}

		#endregion

        public event EventHandler ValidationChanged;
        
        /// <summary>
        /// Holds the result of the last ValidateThis call. It is not recomputed when fields change,
        /// so it can be stale until validation runs again.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when validity actually flips. Repeated validations with the
                // same outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Runs every registered rule. A rule returns null or empty for a pass, or a message for a
        /// failure. Each message is recorded under the rule's key, which should be a field name,
        /// and a property change is raised so bound UI shows the error.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationPair in _validationRules)
            {
                var result = validationPair.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationPair.Key, result, false);
                    OnPropertyChanged(validationPair.Key);
                }
            }

            // Validity reflects every recorded field error, not just those from this run. A null
            // or empty error collection counts as valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by matching field names on their suffix, so the same code works for
        /// any entity. In this entity only UomUpdatedBy and UomUpdatedOn match. None of its field
        /// names end in CreatedBy or CreatedOn, so the IsNew branch changes nothing here.
        /// </summary>
        private void SetAuditFields()
        {
            // The service is resolved through the global ServiceLocator. A container must be
            // configured before any save, or resolution throws and the save fails.
            var userService =
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Create stamps apply only to inserts. Update stamps below run for both inserts
                // and updates.
                if (this.IsNew) //this is for new entities
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the field's previous value in place rather than
                        // writing null. This matters because UomUpdatedBy is mandatory. The
                        // mapping limits UomUpdatedBy to 3 characters, so the user id written
                        // there must fit.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                //following will excute always irrespective if this entity is new or not.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // The current user is looked up again for each matching field. A user change
                    // between the check and the assignment would be written as it is.
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Per-instance switch, false by default, so auditing is on unless a caller opts out.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before LLBLGen persists the entity. The steps run in a fixed order: base hook,
        /// audit stamping, validation, then key generation. Audit values are stamped before
        /// validation so rules see the stamped values. Validation throws before any key is
        /// generated, so a rejected entity never uses up a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true the UpdatedBy/UpdatedOn fields keep whatever the
            // caller set. Mandatory audit columns such as UomUpdatedBy must then be filled by the
            // caller.
            if(!ByPassAutoAuditing)
                SetAuditFields();
            
            // ValidateThis only adds errors; it never clears them. An error set earlier, for
            // example through SetRelatedEntityFieldError, still blocks the save here even if every
            // rule now passes.
            if(!ValidateThis()) //validate shoul also be checked when saving entity, so that user cant freely bypass UI validation
            {
                StringBuilder errorMessage = new StringBuilder();
                // The per-field error collection can be null when no error was ever recorded. The
                // message then ends after the fixed prefix.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }

                // Throwing aborts the save. Stamped audit values stay in the in-memory fields.
                throw new ORMEntityValidationException(
                    string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errorMessage.ToString()), this);
            }
            // Key generation only applies to inserts. The UomId PK is marked Not Updatable, so an
            // existing row's key is never regenerated.
            if (IsNew)
            {
                //Most Keys are set in the database scripts with triggers and sequences
                //This is used to set some special keys... They are mostly on some legacy tables 

                //If we are saving an entity which its PK is of type char and the value is not set
                //then we can try to use the Current Primary Key Generator.
                if (PrimaryKeyFields.Count == 1) //this code makes sense only for entities with a single PK
                {
                    // For this entity the single PK is UomId, a string of at most 20 characters.
                    // Any generated value has to fit that length.
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A caller-supplied UomId, including one set through the uomId
                        // constructors, is kept. Only a null value triggers generation. An empty
                        // string is not null and is kept as it is.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity type uses its key scheme.
                            // If it declines, UomId stays null and the insert goes ahead without a
                            // key from this code.
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPk = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code outside the entity attach an error to a field. The error then blocks the next
        /// save through ValidateThis, because errors are never cleared there.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
