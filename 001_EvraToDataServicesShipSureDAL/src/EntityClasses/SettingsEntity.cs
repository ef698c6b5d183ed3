using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Settings'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class SettingsEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static SettingsEntity()
		{
			// The tables are built once per type before any instance exists and are shared by all
			// instances. Every field gets an empty per-field dictionary so lookups by field name
			// never miss.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Maps a field name to a rule that returns an error message, or null or empty when the
        /// value is acceptable. Each instance has its own dictionary, and rules are keyed by field
        /// name, so a field holds at most one rule.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


        /// <summary> CTor</summary>
		public SettingsEntity():base("SettingsEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SettingsEntity(IEntityFields2 fields):base("SettingsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SettingsEntity</param>
		public SettingsEntity(IValidator validator):base("SettingsEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="stgId">PK value for Settings which data should be fetched into this Settings object</param>
		public SettingsEntity(System.String stgId):base("SettingsEntity")
		{
			InitClassEmpty(null, null);
			// StgId is assigned after the empty initialization, so this marks the key field as
			// changed on a new entity. It does not fetch data by itself.
			StgId = stgId;
		}

		/// <summary> CTor</summary>
		/// <param name="stgId">PK value for Settings which data should be fetched into this Settings object</param>
		/// <param name="validator">The custom validator object for this SettingsEntity</param>
		public SettingsEntity(System.String stgId, IValidator validator):base("SettingsEntity")
		{
			InitClassEmpty(validator, null);
 			StgId = stgId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		/// <remarks>Used instead of OnDeserialization due to performance reasons</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup is skipped. Under any other setting
			// the field info must be re-linked after deserialization before the entity is usable.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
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
			// Settings has no relations, so every field name yields an empty collection.
			RelationCollection toReturn = new RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is one way / single sided</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing to save first or afterwards during a recursive save, because the entity has
			// no related entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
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

		/// <summary>Gets all relations of the SettingsEntity</summary>
		/// <returns>A list of all relations of the entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SettingsRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SettingsEntityFactory));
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
			// Empty because no relation-mapped fields exist on this entity.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so overrides of that
			// hook can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Entity-level custom properties start empty. Only field-level entries are registered
			// below.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One entry per mapped field. A field added to the entity without an entry here has no
			// custom-property table.
			_fieldsCustomProperties.Add("B2BUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgAccrualLimit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgApprovalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgAuthCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgChartCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgEvolveSupp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgExactEquipment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgExactPart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgFaxPrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgFreightCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgFreightLimit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgGraphicalcomms", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgIamapprovalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgInvoiceHigh", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgMincost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgNoInvoiceDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgNoPricePo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgOrdInvBal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgPriceCompare", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgSafetyCodeServicing", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgSafetyCodeStores", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgSatPrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgTelexPrefix", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgVatcode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgVatcode2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgVatcode3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StgVatdate", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SettingsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Initialization order matters. Fields must exist before the validator is assigned and
			// before dependency injection runs in InitClassMembers, because those steps may read
			// fields.
			OnInitializing();
			// A supplied fields object is used as-is. Only when it is null is a fresh field set
			// created for a new, empty entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SettingsRelations Relations
		{
			// A new relations object is built on every access rather than cached.
			get	{ return new SettingsRelations(); }
		}

		/// <summary>The CustomProperties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The CustomProperties of this entity instance. If the instance is of a subtype, the CustomProperties of that subtype are returned.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The FieldsCustomProperties of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The FieldsCustomProperties of this entity instance. If the instance is of a subtype, the CustomProperties of that subtype are returned.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the property B2BUrl . Mapped on column 'B2BUrl'.The value can be null.</summary>
		public virtual System.String B2BUrl
		{
			// These getters pass true for reference and non-nullable types and false for Nullable
			// ones. For a Nullable property a null column value comes back as null.
			get { return (System.String)GetValue((int)SettingsFieldIndex.B2BUrl, true); }
			set	{ SetValue((int)SettingsFieldIndex.B2BUrl, value); }
		}

		/// <summary> Gets / sets the value of the property StgAccrualLimit . Mapped on column 'stg_AccrualLimit'.The value can be null.</summary>
		public virtual Nullable<System.Decimal> StgAccrualLimit
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SettingsFieldIndex.StgAccrualLimit, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgAccrualLimit, value); }
		}

		/// <summary> Gets / sets the value of the property StgApprovalDate . Mapped on column 'stg_ApprovalDate'.The value can be null.</summary>
		public virtual Nullable<System.DateTime> StgApprovalDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SettingsFieldIndex.StgApprovalDate, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgApprovalDate, value); }
		}

		/// <summary> Gets / sets the value of the property StgAuthCost . Mapped on column 'stg_AuthCost'.</summary>
		public virtual System.Decimal StgAuthCost
		{
			// StgAuthCost is non-nullable. Reading it while the field holds no value depends on
			// the default the field supplies.
			get { return (System.Decimal)GetValue((int)SettingsFieldIndex.StgAuthCost, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgAuthCost, value); }
		}

		/// <summary> Gets / sets the value of the property StgChartCode . Mapped on column 'stg_ChartCode'.The value can be null.</summary>
		public virtual System.String StgChartCode
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgChartCode, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgChartCode, value); }
		}

		/// <summary> Gets / sets the value of the property StgEvolveSupp . Mapped on column 'stg_EvolveSupp'.</summary>
		public virtual System.Byte StgEvolveSupp
		{
			get { return (System.Byte)GetValue((int)SettingsFieldIndex.StgEvolveSupp, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgEvolveSupp, value); }
		}

		/// <summary> Gets / sets the value of the property StgExactEquipment . Mapped on column 'stg_ExactEquipment'.The value can be null.</summary>
		public virtual Nullable<System.Int32> StgExactEquipment
		{
			get { return (Nullable<System.Int32>)GetValue((int)SettingsFieldIndex.StgExactEquipment, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgExactEquipment, value); }
		}

		/// <summary> Gets / sets the value of the property StgExactPart . Mapped on column 'stg_ExactPart'.The value can be null.</summary>
		public virtual Nullable<System.Int32> StgExactPart
		{
			get { return (Nullable<System.Int32>)GetValue((int)SettingsFieldIndex.StgExactPart, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgExactPart, value); }
		}

		/// <summary> Gets / sets the value of the property StgFaxPrefix . Mapped on column 'stg_FaxPrefix'.The value can be null.</summary>
		public virtual System.String StgFaxPrefix
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgFaxPrefix, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgFaxPrefix, value); }
		}

		/// <summary> Gets / sets the value of the property StgFreightCode . Mapped on column 'stg_FreightCode'.The value can be null.</summary>
		public virtual System.String StgFreightCode
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgFreightCode, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgFreightCode, value); }
		}

		/// <summary> Gets / sets the value of the property StgFreightLimit . Mapped on column 'stg_FreightLimit'.The value can be null.</summary>
		public virtual Nullable<System.Decimal> StgFreightLimit
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SettingsFieldIndex.StgFreightLimit, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgFreightLimit, value); }
		}

		/// <summary> Gets / sets the value of the property StgGraphicalcomms . Mapped on column 'stg_Graphicalcomms'.The value can be null.</summary>
		public virtual Nullable<System.Boolean> StgGraphicalcomms
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SettingsFieldIndex.StgGraphicalcomms, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgGraphicalcomms, value); }
		}

		/// <summary> Gets / sets the value of the property StgIamapprovalDate . Mapped on column 'stg_IAMApprovalDate'.The value can be null.</summary>
		public virtual Nullable<System.DateTime> StgIamapprovalDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SettingsFieldIndex.StgIamapprovalDate, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgIamapprovalDate, value); }
		}

		/// <summary> Gets / sets the value of the property StgId . Mapped on column 'stg_id'.</summary>
		public virtual System.String StgId
		{
			// StgId is the primary key. A new entity saved with it null may receive a generated
			// value in OnBeforeEntitySave.
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgId, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgId, value); }
		}

		/// <summary> Gets / sets the value of the property StgInvoiceHigh . Mapped on column 'stg_InvoiceHigh'.The value can be null.</summary>
		public virtual Nullable<System.Int32> StgInvoiceHigh
		{
			get { return (Nullable<System.Int32>)GetValue((int)SettingsFieldIndex.StgInvoiceHigh, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgInvoiceHigh, value); }
		}

		/// <summary> Gets / sets the value of the property StgIssueDate . Mapped on column 'stg_IssueDate'.The value can be null.</summary>
		public virtual Nullable<System.DateTime> StgIssueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SettingsFieldIndex.StgIssueDate, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgIssueDate, value); }
		}

		/// <summary> Gets / sets the value of the property StgMincost . Mapped on column 'stg_mincost'.The value can be null.</summary>
		public virtual Nullable<System.Decimal> StgMincost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SettingsFieldIndex.StgMincost, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgMincost, value); }
		}

		/// <summary> Gets / sets the value of the property StgNoInvoiceDays . Mapped on column 'stg_NoInvoiceDays'.The value can be null.</summary>
		public virtual Nullable<System.Int32> StgNoInvoiceDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)SettingsFieldIndex.StgNoInvoiceDays, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgNoInvoiceDays, value); }
		}

		/// <summary> Gets / sets the value of the property StgNoPricePo . Mapped on column 'stg_NoPricePO'.The value can be null.</summary>
		public virtual Nullable<System.Int32> StgNoPricePo
		{
			get { return (Nullable<System.Int32>)GetValue((int)SettingsFieldIndex.StgNoPricePo, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgNoPricePo, value); }
		}

		/// <summary> Gets / sets the value of the property StgOrdInvBal . Mapped on column 'stg_OrdInvBal'.The value can be null.</summary>
		public virtual Nullable<System.Int32> StgOrdInvBal
		{
			get { return (Nullable<System.Int32>)GetValue((int)SettingsFieldIndex.StgOrdInvBal, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgOrdInvBal, value); }
		}

		/// <summary> Gets / sets the value of the property StgPriceCompare . Mapped on column 'stg_PriceCompare'.The value can be null.</summary>
		public virtual System.String StgPriceCompare
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgPriceCompare, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgPriceCompare, value); }
		}

		/// <summary> Gets / sets the value of the property StgSafetyCodeServicing . Mapped on column 'stg_SafetyCodeServicing'.The value can be null.</summary>
		public virtual System.String StgSafetyCodeServicing
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgSafetyCodeServicing, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgSafetyCodeServicing, value); }
		}

		/// <summary> Gets / sets the value of the property StgSafetyCodeStores . Mapped on column 'stg_SafetyCodeStores'.The value can be null.</summary>
		public virtual System.String StgSafetyCodeStores
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgSafetyCodeStores, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgSafetyCodeStores, value); }
		}

		/// <summary> Gets / sets the value of the property StgSatPrefix . Mapped on column 'stg_SatPrefix'.The value can be null.</summary>
		public virtual System.String StgSatPrefix
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgSatPrefix, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgSatPrefix, value); }
		}

		/// <summary> Gets / sets the value of the property StgTelexPrefix . Mapped on column 'stg_TelexPrefix'.The value can be null.</summary>
		public virtual System.String StgTelexPrefix
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgTelexPrefix, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgTelexPrefix, value); }
		}

		/// <summary> Gets / sets the value of the property StgUpdatedBy . Mapped on column 'stg_UpdatedBy'.The value can be null.</summary>
		public virtual System.String StgUpdatedBy
		{
			// StgUpdatedBy is overwritten on save with the current user id, when one is available
			// and auditing is not bypassed.
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgUpdatedBy, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the property StgUpdatedOn . Mapped on column 'stg_UpdatedOn'.</summary>
		public virtual System.DateTime StgUpdatedOn
		{
			// StgUpdatedOn is stamped on every save unless auditing is bypassed, so a value set by
			// hand is overwritten.
			get { return (System.DateTime)GetValue((int)SettingsFieldIndex.StgUpdatedOn, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the property StgVatcode . Mapped on column 'stg_VATCode'.The value can be null.</summary>
		public virtual System.String StgVatcode
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgVatcode, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgVatcode, value); }
		}

		/// <summary> Gets / sets the value of the property StgVatcode2 . Mapped on column 'stg_VATCode2'.The value can be null.</summary>
		public virtual System.String StgVatcode2
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgVatcode2, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgVatcode2, value); }
		}

		/// <summary> Gets / sets the value of the property StgVatcode3 . Mapped on column 'stg_VATCode3'.The value can be null.</summary>
		public virtual System.String StgVatcode3
		{
			get { return (System.String)GetValue((int)SettingsFieldIndex.StgVatcode3, true); }
			set	{ SetValue((int)SettingsFieldIndex.StgVatcode3, value); }
		}

		/// <summary> Gets / sets the value of the property StgVatdate . Mapped on column 'stg_VATDate'.The value can be null.</summary>
		public virtual Nullable<System.DateTime> StgVatdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SettingsFieldIndex.StgVatdate, false); }
			set	{ SetValue((int)SettingsFieldIndex.StgVatdate, value); }
		}

		/// <summary>Method which returns true if this instance of the entity represents a subtype (so has a different type than 
		/// the one which is returned by the method GetEntityType())</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns false, SettingsEntity is never a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the EntityType based on the type of this instance</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			// Identifies this class to LLBLGen. It must match the SettingsEntity member of the
			// EntityType enum.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SettingsEntity;}
		}

		#endregion

        /// <summary>Will be called when the entity is fully initialized (ctor path).</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Custom code


	    /// <summary>
	    /// Raised only when IsValidEntity actually flips between true and false.
	    /// </summary>
	    public event EventHandler ValidationChanged;

        private bool _isValid;
        public bool IsValidEntity
	    {
            get { return _isValid; }
	        set
	        {
	            // The event fires only on an actual change of value. Setting the same validity
	            // twice raises nothing, so handlers are not re-triggered on repeated saves of a
	            // still-valid entity.
	            if (_isValid == value) return;
	                
	            _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
	        }
	    }

	    public bool ValidateThis()
	    {
	        // Rules run in dictionary order. With no rules registered the loop does nothing, and
	        // the result depends solely on errors already stored.
	        foreach (var rule in _validationRules)
	        {
	            var errorString = rule.Value();
                if (String.IsNullOrEmpty(errorString)) continue;

                // A rule that returns null or an empty string is treated as passing and leaves
                // that field's existing error untouched. Only a non-empty message is recorded,
                // under the rule's key as the field name.
                SetEntityFieldError(rule.Key, errorString, false);
                // Raising PropertyChanged for the field lets bound UI re-query IDataErrorInfo and
                // show the new error.
                OnPropertyChanged(rule.Key);
	        }

            // Validity is judged from the whole per-field error store, not only from the rules run
            // in this pass. An error set earlier, for example through SetRelatedEntityFieldError,
            // keeps the entity invalid even when every rule here passes. A null store or an empty
            // store both count as valid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
	    }

        private void SetAuditFields()
	    {
            // The user service is resolved on every save through the global ServiceLocator. Saving
            // fails if no IContextUserService is registered, even when no field needs the user.
            var userSvc = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Stamp the audit fields by their name suffix
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. Updated fields are
                // stamped on every save, including the first, so a new record gets matching
                // created and updated times.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place rather than blanking
                        // it. GetCurrentUser is called twice, so the value written comes from the
                        // second call.
                        if (userSvc.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userSvc.GetCurrentUser().UserId;
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Matching is by name suffix across all fields. For this entity that hits
                // StgUpdatedBy and StgUpdatedOn, and no field here ends in CreatedBy or CreatedOn,
                // so the IsNew branch stamps nothing.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userSvc.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userSvc.GetCurrentUser().UserId;
                }

                // DateTime.Now is local server time, not UTC. Each matching field gets its own
                // call, so two stamps on one save can differ by a few ticks.
                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
	    }

        // Automatic Auditing User and Timestamp Setting
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs the save pipeline in a fixed order: audit stamping, then validation, then key
        /// generation. Stamping first means the audit values are already in place when the rules
        /// run. Generating the key last means a record that fails validation never consumes a
        /// generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
	    {
            base.OnBeforeEntitySave();
	        // Setting ByPassAutoAuditing keeps whatever audit values the caller set, for example
	        // during imports. Validation and key generation still run.
	        if (!ByPassAutoAuditing)
	            SetAuditFields();


            // Validate entire entity for fields that have rules configured then throw a specific error if we have a problem
	        if (!ValidateThis())
	        {
	            // Error text is gathered only after ValidateThis has recorded every failing rule.
	            // The exception therefore reports all field errors at once rather than just the
	            // first.
	            var errors = new StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	            {
	                foreach (var error in DataErrorInfoErrorsPerField)
	                {
	                    errors.Append(Environment.NewLine);
	                    errors.Append(error.Value);
	                }
	            }

	            // Throwing here aborts the save, so nothing is written for this entity. The
	            // message lists one error per field on its own line, taken from
	            // DataErrorInfoErrorsPerField. If that dictionary is null the message carries only
	            // the header text.
	            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
	                                                   + Environment.NewLine + errors, this);
	        }


	        // Handling Primary Key Creation - generate a string key for new entities without one
            if (IsNew)
            {
                // Key generation applies only to a new entity with exactly one string primary-key
                // field whose value is still null. A caller-supplied key is never overwritten, and
                // composite or non-string keys are left for the database or the caller.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // This checks for null, not for empty. An empty-string key counts as
                        // supplied and is kept.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // Resolve the key generator
                            var keyGenenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it declines, the key stays null and the save
                            // proceeds with no generated key.
                            if (keyGenenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newID = keyGenenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newID;
                            }
                        }
                    }

                }
            }

	    }


        /// <summary>
        /// This lets code outside the entity attach an error to a field, for instance from a
        /// related-entity check. The error stays in the per-field store and makes the next
        /// ValidateThis, and so the next save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
            // First set a failure
            SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
	    }

	    #endregion
	}
}
