using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntPurchUnmatchedInvoice'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EntPurchUnmatchedInvoiceEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>
		/// Fills a new unmatched invoice from a save request. Company, order, currency, source and
		/// journal type are set only here. The edit path never changes them.
		/// </summary>
		public void SetEntPurchUnmatchedInvoiceProperties(EvraTo.Contracts.Custom.EntityPurchasing.EntityInvoiceRequest saveInvoiceRequest, EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType journalType)
		{
			this.CoyId = saveInvoiceRequest.AccountingCompanyId;
			this.EpoOrderNo = saveInvoiceRequest.OrderNumber;
			this.UmiSupplierId = saveInvoiceRequest.SupplierId;
			this.CurId = saveInvoiceRequest.CurrencyId;
			this.UmiTotalAmount = saveInvoiceRequest.TotalAmount;
			this.UmiInvoiceNumber = saveInvoiceRequest.SupplierReferenceNumber;
			// Keeps only the date part. For example, 14:35 on a given day becomes midnight of that
			// day. A missing date stays null.
			this.UmiInvoiceDate = saveInvoiceRequest.InvoiceDate.HasValue ? saveInvoiceRequest.InvoiceDate.Value.Date : saveInvoiceRequest.InvoiceDate;
			this.UmiSource = saveInvoiceRequest.Source;
			// Stores the journal type as its key string from EnumsHelper, not as the enum's
			// number.
			this.UmiJournaltype = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(journalType);
			// A newly filled invoice always starts out unprocessed and not deleted. Calling this
			// on an existing record resets both flags.
			this.UmiIsProcessed = false;
			this.UmiIsDeleted = false;
		}

		/// <summary>
		/// An edit changes only the date, the supplier reference, the supplier and the total. All
		/// other fields keep their stored values.
		/// </summary>
		public void SetPropertiesForEditInvoice(EvraTo.Contracts.Custom.EntityPurchasing.EntityInvoiceRequest request)
		{
			// Same truncation as on create, so an edited date also loses its time of day.
			UmiInvoiceDate = request.InvoiceDate.HasValue ? request.InvoiceDate.Value.Date : request.InvoiceDate;
			UmiInvoiceNumber = request.SupplierReferenceNumber;
			UmiSupplierId = request.SupplierId;
			UmiTotalAmount = request.TotalAmount;
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or a derived entity class is constructed. </summary>
		static EntPurchUnmatchedInvoiceEntity()
		{
			// Builds the shared per-field metadata once per type, before any instance exists. All
			// instances share these dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EntPurchUnmatchedInvoiceEntity():base("EntPurchUnmatchedInvoiceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to control what properties will be set in this entity instance</param>
		public EntPurchUnmatchedInvoiceEntity(IEntityFields2 fields):base("EntPurchUnmatchedInvoiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntPurchUnmatchedInvoiceEntity</param>
		public EntPurchUnmatchedInvoiceEntity(IValidator validator):base("EntPurchUnmatchedInvoiceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="umiId">PK value for EntPurchUnmatchedInvoice which data should be fetched into this EntPurchUnmatchedInvoice object</param>
		public EntPurchUnmatchedInvoiceEntity(System.String umiId):base("EntPurchUnmatchedInvoiceEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here. No data is fetched by the constructor itself.
			this.UmiId = umiId;
		}

		/// <summary> CTor</summary>
		/// <param name="umiId">PK value for EntPurchUnmatchedInvoice which data should be fetched into this EntPurchUnmatchedInvoice object</param>
		/// <param name="validator">The custom validator object for this EntPurchUnmatchedInvoiceEntity</param>
		public EntPurchUnmatchedInvoiceEntity(System.String umiId, IValidator validator):base("EntPurchUnmatchedInvoiceEntity")
		{
			InitClassEmpty(validator, null);
			this.UmiId = umiId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntPurchUnmatchedInvoiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, the field-info fixup is skipped, because that
			// mode is expected to restore the entity on its own.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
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

		/// <summary>Gets the relations of the current entity for the field specified. If the current entity is a subtype, it gets the relations from the root type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations which are valid for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the current entity for the field specified. If the current entity is a subtype, it gets the relations from the root type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations which are valid for the field specified.</returns>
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

		/// <summary>Determines whether this entity has one-way relations set from other entities. This entity is the target
		/// of these relations. This can be used to determine if an entity can be deleted, for example.</summary>
		/// <param name="propertyName">Name of the property. Used to when the current instance is recursive. Can be null or string.Empty to start.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			
			// This entity adds no one-way relations of its own, so the answer comes entirely from
			// the base class.
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}	
		}

		/// <summary>Gets a list of all entities referenced which depend on this entity. Only one-to-one/many-to-one relations are counted. </summary>
		/// <returns>List with referenced entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity which are depending on this entity. Only one-to-one/many-to-one relations are counted. </summary>
		/// <returns>List with referenced entities which are depending on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used by the DataAccessAdapter
		/// to get all EntityCollections to check for updates / saving of changes made.</summary>
		/// <returns>A List&lt;IEntityCollection2&gt; with references to all Entity Collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Event hookups are lost when using the optimized setting for NSerializer. Implementers should implement deserialization
		/// events in OnSetChildRelatedEntity() / OnSetParentRelatedEntity() when they detect that they are fired for deserialization purposes. </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{ 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// Serialize all member variables to the info object
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{ 
			// A new relations object is created on every call, so callers should not compare
			// instances.
			return new RelationClasses.EntPurchUnmatchedInvoiceRelations().GetAllRelations(); 
		}

		/// <summary>Returns the IEntityFactory2 implementation for this type.</summary>
		/// <returns>The IEntityFactory2 instance to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{ 
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.EntPurchUnmatchedInvoiceEntityFactory)); 
		}
		/// <summary>Adds the member collections to queue, as they have to be persisted after the entity itself is saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>		
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from queue, as they have to be re-attached after the entity is re-saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>		
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether there are populated member collections.</summary>
		/// <returns>true if one or more member collections are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, as they have to be persisted after the entity itself is saved.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary> Initializes the related data objects (remembers the related data objects in the deserialization queue so these are available to the deserializer when the time comes)</summary>
		/// <returns>Dictionary with per related entity a collection which contains the actually referenced objects</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> model = new Dictionary<string, object>();
			return model;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary> Method which initializes the hashtables for storing the custom property meta-data into. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. Because Add throws on a repeated key,
			// listing a field name twice would make the type fail to initialize.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiFreight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiGoodsValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiInvoiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiInvoiceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiIsProcessed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiJournaltype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiSupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiTax1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiTotalAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UmiUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntPurchUnmatchedInvoiceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh, empty field set is created for a new entity.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and simply means no custom validator is attached.
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntPurchUnmatchedInvoiceRelations Relations
		{
			// Returns a new object on each access. Nothing is cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntPurchUnmatchedInvoiceRelations(); }
		}
		/// <summary> Gets a collection with the custom meta-data of this entity class. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>A collection with the custom meta-data for this entity, to satisfy the base class.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets a collection with the custom meta-data of the fields of this entity class. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}
		/// <summary>A collection with the custom meta-data per field for this entity, to satisfy the base class.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CoyId property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.CoyId, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.CoyId, value); }
		}
		/// <summary>The CurId property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.CurId, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.CurId, value); }
		}
		/// <summary>The EpoOrderNo property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.EpoOrderNo, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.EpoOrderNo, value); }
		}
		/// <summary>The Rowguid property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.Rowguid, value); }
		}
		/// <summary>The UmiCreatedBy property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String UmiCreatedBy
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiCreatedBy, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiCreatedBy, value); }
		}
		/// <summary>The UmiCreatedOn property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.DateTime UmiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiCreatedOn, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiCreatedOn, value); }
		}
		/// <summary>The UmiFreight property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual Nullable<System.Decimal> UmiFreight
		{
			// The false argument on the nullable fields lets a missing value come back as null.
			// The non-nullable fields pass true.
			get { return (Nullable<System.Decimal>)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiFreight, false); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiFreight, value); }
		}
		/// <summary>The UmiGoodsValue property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual Nullable<System.Decimal> UmiGoodsValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiGoodsValue, false); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiGoodsValue, value); }
		}
		/// <summary>The UmiId property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String UmiId
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiId, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiId, value); }
		}
		/// <summary>The UmiInvoiceDate property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual Nullable<System.DateTime> UmiInvoiceDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiInvoiceDate, false); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiInvoiceDate, value); }
		}
		/// <summary>The UmiInvoiceNumber property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String UmiInvoiceNumber
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiInvoiceNumber, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiInvoiceNumber, value); }
		}
		/// <summary>The UmiIsDeleted property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.Boolean UmiIsDeleted
		{
			get { return (System.Boolean)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiIsDeleted, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiIsDeleted, value); }
		}
		/// <summary>The UmiIsProcessed property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.Boolean UmiIsProcessed
		{
			get { return (System.Boolean)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiIsProcessed, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiIsProcessed, value); }
		}
		/// <summary>The UmiJournaltype property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String UmiJournaltype
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiJournaltype, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiJournaltype, value); }
		}
		/// <summary>The UmiSource property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String UmiSource
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiSource, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiSource, value); }
		}
		/// <summary>The UmiSupplierId property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String UmiSupplierId
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiSupplierId, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiSupplierId, value); }
		}
		/// <summary>The UmiTax1 property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual Nullable<System.Decimal> UmiTax1
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiTax1, false); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiTax1, value); }
		}
		/// <summary>The UmiTotalAmount property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual Nullable<System.Decimal> UmiTotalAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiTotalAmount, false); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiTotalAmount, value); }
		}
		/// <summary>The UmiUpdatedBy property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.String UmiUpdatedBy
		{
			get { return (System.String)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiUpdatedBy, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiUpdatedBy, value); }
		}
		/// <summary>The UmiUpdatedOn property of the Entity EntPurchUnmatchedInvoice<br/><br/></summary>
		public virtual System.DateTime UmiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiUpdatedOn, true); }
			set	{ SetValue((int)EntPurchUnmatchedInvoiceFieldIndex.UmiUpdatedOn, value); }
		}
		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the type of this entity as an enum value</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchUnmatchedInvoiceEntity; }
		}

		/// <summary>Called after a new Entity instance has been Initialized (either through CreateInstance or via DataBinding)</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually flips. Setting the same value twice
		/// raises nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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
		/// Runs every rule in _validationRules. A rule that returns null or empty counts as
		/// passing. A rule that returns text records that text as the error for the field named by
		/// its key and raises PropertyChanged for that field. A passing rule does not clear an
		/// error recorded earlier.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				// Rules are invoked lazily, so each one sees the field values as they are at save
				// time, after audit stamping.
				string result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// Validity is decided by all field errors currently recorded, not only the ones found
			// in this pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is affected, whatever its prefix. The services are resolved
		/// through the service locator on every save, so the locator must be configured before the
		/// first save.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolving this service fails if no IContextUserService is registered with the
			// locator.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created values are written only on the first save of a new entity. On later
				// saves they keep whatever was loaded.
				if (IsNew == true)
				{
					// When the current user has no UserId, the CreatedBy field is left unchanged
					// rather than cleared. The same applies to UpdatedBy below.
					if (fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated values are stamped on every save, including the first. On insert,
				// UpdatedOn and CreatedOn come from separate DateTime.Now calls, so they can
				// differ by a few ticks.
				if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit stamping runs first, so validation sees the stamped values.
		/// Validation runs before key generation, so an entity that fails validation throws before
		/// any primary key is requested. Any failure throws, and nothing is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// values the caller set are kept exactly as given.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis also counts errors that were already recorded on the entity, such as
			// those from SetRelatedEntityFieldError. A save can therefore fail even when every
			// rule passes.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				// DataErrorInfoErrorsPerField can be null, in which case the message ends with no
				// listed errors.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the heading. With two errors
						// the message reads: heading, newline, newline, error one, newline, error
						// two.
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// Key generation only happens for a new entity whose single primary key is a string
			// still set to null. A key that was already assigned is never overwritten, whether
			// from the umiId constructor or from the caller. Composite and non-string keys are
			// left to the caller or the database.
			if (IsNew == true)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved only when a key is actually needed, so entities with preset
							// keys do not require this service to be registered.
							var evratoPkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it declines, the key stays null and the save goes
							// ahead without one.
							if (evratoPkGenerator.IsEvraToStandardIdentifier(this))
							{
								string pk = evratoPkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field from outside the entity. Because ValidateThis reads
		/// every recorded error, this error makes the next save throw unless it is cleared first.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
	}
}
