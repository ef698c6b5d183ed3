using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnGLTransactionRecoveryTemp'.<br/><br/></summary>
	[Serializable]
	public partial class FnGltransactionRecoveryTempEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Shared by every instance of this entity type. Filled once by the static constructor, and
		/// empty in this class.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Maps each field's property name to its own custom-property dictionary. Shared across
		/// instances and filled once by the static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Per-instance validation rules keyed by field name. ValidateThis runs each rule; a null
		/// or empty string means the rule passed, and any other text becomes that field's error.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules=new System.Collections.Generic.Dictionary<string,System.Func<string>>();
		/// <summary>
		/// Backing value for IsValidEntity. Write it through the property so that ValidationChanged
		/// is raised when it changes.
		/// </summary>
		private bool _isValid;
		#endregion
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static FnGltransactionRecoveryTempEntity()
		{
			// The runtime runs this once, before the first instance is built, so CustomProperties
			// and FieldsCustomProperties are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FnGltransactionRecoveryTempEntity():base("FnGltransactionRecoveryTempEntity")
		{
			// With null fields, InitClassEmpty calls CreateFields, so each new entity starts with
			// a fresh field set and no validator.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnGltransactionRecoveryTempEntity(IEntityFields2 fields):base("FnGltransactionRecoveryTempEntity")
		{
			// The supplied field set is used as given, and CreateFields is skipped, so the
			// caller's object becomes this entity's fields.
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this FnGltransactionRecoveryTempEntity</param>
		public FnGltransactionRecoveryTempEntity(IValidator validator):base("FnGltransactionRecoveryTempEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="glrId">PK value for FnGltransactionRecoveryTemp which data should be fetched into this FnGltransactionRecoveryTemp object</param>
		public FnGltransactionRecoveryTempEntity(System.String glrId):base("FnGltransactionRecoveryTempEntity")
		{
			// Initialization must run first, because setting GlrId writes into Fields, which
			// InitClassEmpty creates.
			InitClassEmpty(null, null);
			// This only sets the key value. Reading the row is left to whatever adapter later
			// fetches this entity.
			GlrId = glrId;
		}
				
		/// <summary> CTor</summary>
		/// <param name="glrId">PK value for FnGltransactionRecoveryTemp which data should be fetched into this FnGltransactionRecoveryTemp object</param>
		/// <param name="validator">The custom validator object for this FnGltransactionRecoveryTempEntity</param>
		public FnGltransactionRecoveryTempEntity(System.String glrId, IValidator validator):base("FnGltransactionRecoveryTempEntity")
		{
			// Same as the key-only constructor, but with a custom validator installed before the
			// key is written.
			InitClassEmpty(validator, null);
			GlrId = glrId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnGltransactionRecoveryTempEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the base constructor restores the fields itself. Other modes
			// need the field info provider to rebuild the field metadata after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is empty or null, it will search for the correct property</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This entity has no related-entity properties, so no case matches. The partial hook
			// below is still called for every name.
			switch(propertyName)
			{
				default:
					break;
			}
			// Runs even when nothing was set, so partial-class code can handle the name.
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations this entity has for the field passed. Only useful for fields which are used as FK fields. </summary>
		/// <param name="fieldName">Name of the field of which to get the FK relations.</param>
		/// <returns>Empty collection if the field isn't a FK field, otherwise a filled collection with IEntityRelation objects 
		/// which represent the relation this field is part of. Will return objects for all FK relations this field is part of.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version, so instance and static lookups always agree.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field passed. Only useful for fields which are used as FK fields. </summary>
		/// <param name="fieldName">Name of the field of which to get the FK relations.</param>
		/// <returns>Empty collection if the field isn't a FK field, otherwise a filled collection with IEntityRelation objects 
		/// which represent the relation this field is part of. Will return objects for all FK relations this field is part of.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// The entity has no FK fields, so every field name gets an empty collection, built new
			// on each call.
			return new RelationCollection();
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return if the relation is a single sided relation</summary>
		/// <param name="propertyName">Name of the property in the class mapping onto the relation to check for (single/both sided). If null it will check if the entity has one or more single sided relations.</param>
		/// <returns>true if the relation mapped by the property var is a single sided relation, or, if propertyName is empty, if the entity contains a relation which is single sided. false otherwise (or if property isn't found)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Stays zero because no property here maps a relation, so the result depends only on
			// the base class.
			int numberOfOneWayRelations = 0;
			// Null is mapped to the empty string only to give the switch a non-null value. The
			// base call still receives the original argument.
			switch(propertyName != null ? propertyName : string.Empty)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is empty or null, it won't do anything</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// No related entities exist, so any field name is ignored.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is empty or null, it will traverse all FK fields for matches and unset these.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">indicating if Many-to-One relations should be notified of the 're'assignment of FK fields. Used when deleting an
		/// entity. The ones that have to be notified are other entities which have a relation to this entity, which is being deleted, so they can check if the relation
		/// has to be set to null there.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No related entities exist, so nothing is unset, and signalRelatedEntityManyToOne has
			// no effect here.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Gets the related entities this entity depends on.</summary>
		/// <returns>A list of the related entities this entity depends on; this entity has none.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
 			// A new list on each call, so callers may change it without affecting the entity.
 			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets the related entities which depend on this entity.</summary>
		/// <returns>A list of the related entities which depend on this entity; this entity has none.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
 			// A new empty list on each call. Nothing depends on this entity.
 			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member entity collections of this entity.</summary>
		/// <returns>A list of the member entity collections; this entity has none.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
 			// A new empty list on each call. The entity owns no collections.
 			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		
		/// <summary>ISerializable member. Does custom serialization of this entity.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This entity adds nothing to the stream in either mode. Only the base data is
			// written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			// Always runs, whatever the optimization mode, so the fields are always serialized.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on each call. The relations are read from it rather
			// than kept.
			return new RelationClasses.FnGltransactionRecoveryTempRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The cached factory for FnGltransactionRecoveryTempEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache, so repeated calls share one factory instance per
			// type.
			return EntityFactoryCache2.GetEntityFactory(typeof(FnGltransactionRecoveryTempEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// No member collections here, so the queue receives only what the base adds. The
			// base-first order must stay the same as in GetFromMemberEntityCollectionsQueue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Reads back in the same base-first order used when adding, so the queue positions
			// line up.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Only the base can report populated collections, because this entity has none.
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Adds no entries of its own, so collectionsQueue and requiredQueue hold only the base
			// entries.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>A dictionary of related data; this entity has none.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// A new empty dictionary on each call. The entity has no related data.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
	

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Replaces both static maps. This method is called only from the static constructor,
			// so it runs once.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			// The keys below are the property names of the fields. Dictionary.Add throws
			// ArgumentException on a duplicate key, so each name may appear only once.
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own separate empty dictionary, so adding a property to one field
			// never affects another.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuoShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateEntered", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAmountBase", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAmountCurr", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAuxGen1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAuxGen2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAuxGen3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrAuxVessel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrClaims", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrNationality", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrPoaccType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrRank", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrRecoverFromCmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrRecoveryType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrSeasonal", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrText", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrVatable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrVessel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHfmc1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltHfmc3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvdetailRowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Runs before Fields exists, so hook code here must not read field values.
			OnInitializing();
			// Fields must be set before the validator and the class members, because both may read
			// fields.
			Fields = fields ?? CreateFields();
			// A null validator is stored as null. The constructors without a validator pass null
			// here.
			Validator = validator;

			// Runs after Fields and Validator are set, so injected members can use them.
			InitClassMembers();

			// Runs last, when the entity is fully set up. The partial class overrides this.
			OnInitialized();
		}
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection must finish before the completion hook, so the hook sees the
			// injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Entity code

		/// <summary> Gets the relations collection, which contains meta-data about the relations this entity has to other entities.</summary>
		public static RelationClasses.FnGltransactionRecoveryTempRelations Relations
		{
			// Each read builds a new relations object. Nothing is cached.
			get	{ return new RelationClasses.FnGltransactionRecoveryTempRelations(); }
		}
		

		/// <summary>Returns the custom properties hashtable set for this entity instance. Can be overriden in inherited classes to inject custom implementations per level in the hierarchy.</summary>
		public static new System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// The new keyword hides the base static member. Read it through this type to get this
			// entity's map, which the static constructor sets.
			get { return _customProperties; }
		}
		/// <summary> Returns the custom properties hashtable set for this entity instance. Can be overriden in inherited classes to inject custom implementations per level in the hierarchy.</summary>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// Routes the instance-level lookup to this type's static map, so every instance shares
			// one dictionary.
			get { return FnGltransactionRecoveryTempEntity.CustomProperties;}
		}
		/// <summary>Returns the custom properties hashtable set for this entity instance. Can be overriden in inherited classes to inject custom implementations per level in the hierarchy.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			// The same static map for all instances. Changing it affects every entity of this
			// type.
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Returns the custom properties hashtable set for this entity instance. Can be overriden in inherited classes to inject custom implementations per level in the hierarchy.</summary>
		[Browsable(false), XmlIgnore()]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Routes the instance lookup to the shared per-field map.
			get { return FnGltransactionRecoveryTempEntity.FieldsCustomProperties;}
		}

		
		/// <summary> The AccId property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."ACC_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String AccId
		{
			// The true flag is used for the non-nullable columns. A null field then gives the
			// type's default instead of a null that the cast would reject. For example, an unset
			// decimal reads as 0. Nullable columns pass false and return null.
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.AccId, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.AccId, value); }
		}
		/// <summary> The AuoShortCode property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."AUO_ShortCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String AuoShortCode
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.AuoShortCode, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.AuoShortCode, value); }
		}
		/// <summary> The CurId property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."CUR_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 8, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.CurId, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.CurId, value); }
		}
		/// <summary> The DateEntered property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."DateEntered".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.Nullable<System.DateTime> DateEntered
		{
			// Nullable column. Passing false means an unset value reads as null, not as a default
			// date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnGltransactionRecoveryTempFieldIndex.DateEntered, false); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.DateEntered, value); }
		}
		/// <summary> The GlrAmountBase property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_AmountBase".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly. Default value: ((0)). This value will be used when creating a new record to initialize this field.<br/></remarks>
		public virtual decimal GlrAmountBase
		{
			// Decimal(19,2) keeps two decimal places, so a value such as 12.345 is stored rounded
			// to two places by the database. The column default is 0 for new rows.
			get { return (decimal)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAmountBase, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAmountBase, value); }
		}
		/// <summary> The GlrAmountCurr property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_AmountCurr".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly. Default value: ((0)). This value will be used when creating a new record to initialize this field.<br/></remarks>
		public virtual decimal GlrAmountCurr
		{
			// Same precision and default as GlrAmountBase. The two amounts are kept in separate
			// columns.
			get { return (decimal)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAmountCurr, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAmountCurr, value); }
		}
		/// <summary> The GlrAuxGen1 property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_AUXGEN1".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrAuxGen1
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen1, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen1, value); }
		}
		/// <summary> The GlrAuxGen2 property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_AUXGEN2".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrAuxGen2
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen2, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen2, value); }
		}
		/// <summary> The GlrAuxGen3 property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_AUXGEN3".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrAuxGen3
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen3, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAuxGen3, value); }
		}
		/// <summary> The GlrAuxVessel property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_AuxVessel".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrAuxVessel
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAuxVessel, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrAuxVessel, value); }
		}
		/// <summary> The GlrClaims property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_Claims".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrClaims
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrClaims, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrClaims, value); }
		}
		/// <summary> The GlrCreatedBy property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 64, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrCreatedBy
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrCreatedBy, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrCreatedBy, value); }
		}
		/// <summary> The GlrCreatedOn property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.Nullable<System.DateTime> GlrCreatedOn
		{
			// Nullable. SetAuditFields fills it for new entities unless ByPassAutoAuditing is set.
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrCreatedOn, false); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrCreatedOn, value); }
		}
		/// <summary> The GlrId property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 11, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrId
		{
			// The key is VarChar(11), so any generated or assigned id must fit in 11 characters.
			// When it is null on insert, OnBeforeEntitySave may generate one.
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrId, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrId, value); }
		}
		/// <summary> The GlrNationality property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_Nationality".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrNationality
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrNationality, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrNationality, value); }
		}
		/// <summary> The GlrPoaccType property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_POACCType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrPoaccType
		{
			// VarChar(1) holds at most one character.
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrPoaccType, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrPoaccType, value); }
		}
		/// <summary> The GlrRank property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_Rank".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrRank
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrRank, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrRank, value); }
		}
		/// <summary> The GlrRecoverFromCmpId property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_RECOVER_FROM_CMP_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 20, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrRecoverFromCmpId
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrRecoverFromCmpId, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrRecoverFromCmpId, value); }
		}
		/// <summary> The GlrRecoveryType property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_RecoveryType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrRecoveryType
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrRecoveryType, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrRecoveryType, value); }
		}
		/// <summary> The GlrSeasonal property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_Seasonal".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrSeasonal
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrSeasonal, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrSeasonal, value); }
		}
		/// <summary> The GlrText property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_Text".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrText
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrText, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrText, value); }
		}
		/// <summary> The GlrUpdatedBy property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 64, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrUpdatedBy
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrUpdatedBy, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrUpdatedBy, value); }
		}
		/// <summary> The GlrUpdatedOn property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.Nullable<System.DateTime> GlrUpdatedOn
		{
			// Nullable. SetAuditFields stamps it on every save unless ByPassAutoAuditing is set.
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrUpdatedOn, false); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrUpdatedOn, value); }
		}
		/// <summary> The GlrVatable property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_Vatable".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.Nullable<byte> GlrVatable
		{
			// TinyInt maps to byte, so the range is 0 to 255. An unset value reads as null.
			get { return (System.Nullable<byte>)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrVatable, false); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrVatable, value); }
		}
		/// <summary> The GlrVessel property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLR_Vessel".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 11, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GlrVessel
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrVessel, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GlrVessel, value); }
		}
		/// <summary> The GltHfmc1 property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLT_HFMC1".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GltHfmc1
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GltHfmc1, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GltHfmc1, value); }
		}
		/// <summary> The GltHfmc3 property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLT_HFMC3".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GltHfmc3
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GltHfmc3, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GltHfmc3, value); }
		}
		/// <summary> The GltId property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."GLT_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 25, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not ReadOnly.<br/></remarks>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)FnGltransactionRecoveryTempFieldIndex.GltId, true); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.GltId, value); }
		}
		/// <summary> The InvdetailRowguid property of the Entity FnGltransactionRecoveryTemp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FN_GL_Transaction_RecoveryTemp"."InvDetail_RowGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly.<br/></remarks>
		public virtual System.Nullable<System.Guid> InvdetailRowguid
		{
			// Nullable Guid. An unset value reads as null, not Guid.Empty.
			get { return (System.Nullable<System.Guid>)GetValue((int)FnGltransactionRecoveryTempFieldIndex.InvdetailRowguid, false); }
			set	{ SetValue((int)FnGltransactionRecoveryTempFieldIndex.InvdetailRowguid, value); }
		}



		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Not part of an inheritance hierarchy, so no subtype filtering applies.
			get { return false;}
		}

		/// <summary>Returns true if the entity's type is in hierarchy with type predicateEnumValue</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Matches LLBLGenProIsSubType: the entity is in no hierarchy.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the value of the Entity Type field</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnGltransactionRecoveryTempEntity; }
		}
		#endregion
		#region Included Code

		#endregion

	}
}
