///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Linq.Expressions;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ViXCompServ'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ViXCompServEntity : CommonEntityBase
	{		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class is constructed. </summary>
		static ViXCompServEntity()
		{
			// This runs once per type, before any instance exists. The dictionaries built here are
			// shared by every instance. They are not copied.
			SetupCustomPropertyHashtables();
		}
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="ViXCompServEntity"/> class.</summary>

		public ViXCompServEntity():base("ViXCompServEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ViXCompServEntity"/> class. Uses an existing fields object, set to read-only</summary>
		/// <param name="fields">The fields.</param>
		public ViXCompServEntity(IEntityFields2 fields):base("ViXCompServEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ViXCompServEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ViXCompServEntity</param>
		public ViXCompServEntity(IValidator validator):base("ViXCompServEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ViXCompServEntity"/> class.</summary>
		/// <param name="cmpId">PK value for ViXCompServ which data should be fetched into this ViXCompServ object</param>
		/// <param name="cmtId">PK value for ViXCompServ which data should be fetched into this ViXCompServ object</param>
		public ViXCompServEntity(System.String cmpId, System.String cmtId):base("ViXCompServEntity")
		{
			// The fields are initialised before the key values are set. Assigning CmpId or CmtId
			// earlier would have no field storage to write to.
			InitClassEmpty(null, null);
			this.CmpId = cmpId;
			this.CmtId = cmtId;
		}

		/// <summary> Initializes a new instance of the <see cref="ViXCompServEntity"/> class.</summary>
		/// <param name="cmpId">PK value for ViXCompServ which data should be fetched into this ViXCompServ object</param>
		/// <param name="cmtId">PK value for ViXCompServ which data should be fetched into this ViXCompServ object</param>
		/// <param name="validator">The custom validator object for this ViXCompServEntity</param>
		public ViXCompServEntity(System.String cmpId, System.String cmtId, IValidator validator):base("ViXCompServEntity")
		{
			InitClassEmpty(validator, null);
			this.CmpId = cmpId;
			this.CmtId = cmtId;
		}

		/// <summary> Private constructor, for (base) deserialization</summary>
		/// <param name="info">The SerializationInfo to use to deserialize this instance</param>
		/// <param name="context">The context to use to deserialize this instance</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ViXCompServEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The fix-up step runs only when serialization optimisation is not Fast. Under Fast,
			// the base constructor is expected to restore the field information itself.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Use this method for creating back-relations in memory for 1:1 relations or 1:n relations on the 1-side. These in-memory relations will not be persisted to the persistence
		/// storage! Usage only intended for library-purposes.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			// With no relations, nothing is set in the switch. The partial hook still runs for
			// every property name.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relations of this entity of the type specified.</summary>
		/// <param name="fieldName">Name of the fieldname for which to get the relation(s).</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ViXCompServEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations which exist for the field passed in fieldName, which are of a type of this relation collection instance.</summary>
		/// <param name="fieldName">Name of the fieldname for which to get the relation(s).</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new, empty collection is returned for every field name, because this entity has no
			// foreign key relations.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					// no foreign key relations available.
					break;
			}
			return relations;
		}

		/// <summary> Returns true if the property given is a one-way property. Is used to resolve whether to PK of a related entity has to be updated when the related entity is saved.</summary>
		/// <param name="propertyName">the name of the property to check</param>
		/// <returns>true if the property is a one-way relation property, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationIndex = 0;
			switch(propertyName)
			{
				// relationIndex stays 0 because this entity has no relations. The null case
				// therefore always falls through to the base result.
				case null: return (relationIndex > 0) || base.CheckOneWayRelations(null);
				default: return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity related to the navigator. Used by perfetch path fetches, projections and linq joins.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity of this entity.</param>
		/// <param name="fieldName">Fieldname of the field which the PK entity is mapped on in this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity related field on this entity (by name), but doesn't execute the unset related entity logic.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field in the entity which represents the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true then it will signal the other end (single) of the relation (if set) that a related entity has been unset</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a collection of all related entities which depend on the current entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list, never null. Callers that iterate over it get no entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all related entities the current entity depends on.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets an array of all entity collections which are embedded in this entity and have a member entities pointing to it (1:n)</summary>
		/// <returns>Null if not supported, otherwise a list of IEntityCollections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only the base state is written. Event subscribers such as ValidationChanged handlers
			// are not serialized.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ViXCompServRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>The factory for this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so every call returns the same factory type
			// for this entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(ViXCompServEntityFactory));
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

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both dictionaries are replaced here, so this method must only run from the static
			// constructor. Running it again would discard any custom properties added at runtime.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each key must match a property name exactly. Lookups by field name go through these
			// keys, so a renamed property needs its entry renamed too.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsAddedby", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsBlocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExistingInSs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Remarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcId", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ViXCompServEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hook runs before any field exists. Code placed in it must not read or write
			// properties.
			OnInitializing();
			// When a fields object is passed in, it is used as given. Only a null argument creates
			// a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup and dependency injection run after the fields and validator are in
			// place, so injected code can read them.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ViXCompServEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for a field with the name specified for this entity type.</summary>
		/// <value>The custom properties for the field.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for a field for this entity type.</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ViXCompServEntity.FieldsCustomProperties; }
		}

		/// <summary> The Relations object holding all relations of this entity with other entity classes.</summary>
		public static ViXCompServRelations Relations
		{
			// Each access builds a new relations object. Cache the result when it is used
			// repeatedly.
			get	{ return new ViXCompServRelations(); }
		}

		/// <summary>Gets or sets the value of the CmpId field, mapped on the CmpId field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.CmpID<br/>Table field characteristics (type, precision, scale, length): VARCHAR, 0, 0, 30</remarks>
		public virtual System.String CmpId
		{
			// The true flag makes a null or unset value come back as the default for the type. A
			// string field can still return null.
			get { return (System.String)GetValue((int)ViXCompServFieldIndex.CmpId, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.CmpId, value); }
		}

		/// <summary>Gets or sets the value of the CmsAddedby field, mapped on the CmsAddedby field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.CmsAddedby<br/>Table field characteristics (type, precision, scale, length): VARCHAR, 0, 0, 30</remarks>
		public virtual System.String CmsAddedby
		{
			get { return (System.String)GetValue((int)ViXCompServFieldIndex.CmsAddedby, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.CmsAddedby, value); }
		}

		/// <summary>Gets or sets the value of the CmsBlocked field, mapped on the CmsBlocked field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.CmsBlocked<br/>Table field characteristics (type, precision, scale, length): BINARY, 0, 0, 1</remarks>
		public virtual System.Byte CmsBlocked
		{
			// The column is BINARY(1) but it is exposed as a Byte. Reading an unset field yields a
			// type default, not null.
			get { return (System.Byte)GetValue((int)ViXCompServFieldIndex.CmsBlocked, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.CmsBlocked, value); }
		}

		/// <summary>Gets or sets the value of the CmsDeleted field, mapped on the CmsDeleted field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.CmsDeleted<br/>Table field characteristics (type, precision, scale, length): TINYINT, 0, 0, 2</remarks>
		public virtual System.Nullable<System.Boolean> CmsDeleted
		{
			// The false flag keeps null, so an unset flag reads as null rather than false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXCompServFieldIndex.CmsDeleted, false); }
			set	{ SetValue((int)ViXCompServFieldIndex.CmsDeleted, value); }
		}

		/// <summary>Gets or sets the value of the CmsId field, mapped on the CmsId field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.CmsID<br/>Table field characteristics (type, precision, scale, length): VARCHAR, 0, 0, 18</remarks>
		public virtual System.String CmsId
		{
			get { return (System.String)GetValue((int)ViXCompServFieldIndex.CmsId, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.CmsId, value); }
		}

		/// <summary>Gets or sets the value of the CmsUpdatedBy field, mapped on the CmsUpdatedBy field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.CmsUpdatedBy<br/>Table field characteristics (type, precision, scale, length): VARCHAR, 0, 0, 30</remarks>
		public virtual System.String CmsUpdatedBy
		{
			get { return (System.String)GetValue((int)ViXCompServFieldIndex.CmsUpdatedBy, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.CmsUpdatedBy, value); }
		}

		/// <summary>Gets or sets the value of the CmsUpdatedOn field, mapped on the CmsUpdatedOn field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.CmsUpdatedOn<br/>Table field characteristics (type, precision, scale, length): DATETIME, 0, 3, 8</remarks>
		public virtual System.DateTime CmsUpdatedOn
		{
			// Reading this before it has been stamped or loaded returns the default DateTime, not
			// null.
			get { return (System.DateTime)GetValue((int)ViXCompServFieldIndex.CmsUpdatedOn, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.CmsUpdatedOn, value); }
		}

		/// <summary>Gets or sets the value of the CmtId field, mapped on the CmtId field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.CmtID<br/>Table field characteristics (type, precision, scale, length): VARCHAR, 0, 0, 18</remarks>
		public virtual System.String CmtId
		{
			get { return (System.String)GetValue((int)ViXCompServFieldIndex.CmtId, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.CmtId, value); }
		}

		/// <summary>Gets or sets the value of the EndDate field, mapped on the EndDate field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.EndDate<br/>Table field characteristics (type, precision, scale, length): DATETIME, 0, 3, 8</remarks>
		public virtual System.Nullable<System.DateTime> EndDate
		{
			// Nullable and read with false, so a missing end date stays null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)ViXCompServFieldIndex.EndDate, false); }
			set	{ SetValue((int)ViXCompServFieldIndex.EndDate, value); }
		}

		/// <summary>Gets or sets the value of the ExistingInSs field, mapped on the ExistingInSS field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.ExistingInSS<br/>Table field characteristics (type, precision, scale, length): TINYINT, 0, 0, 2</remarks>
		public virtual System.Nullable<System.Boolean> ExistingInSs
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXCompServFieldIndex.ExistingInSs, false); }
			set	{ SetValue((int)ViXCompServFieldIndex.ExistingInSs, value); }
		}

		/// <summary>Gets or sets the value of the Remarks field, mapped on the Remarks field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.Remarks<br/>Table field characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 600</remarks>
		public virtual System.String Remarks
		{
			// The column is NVARCHAR(600), so it accepts Unicode. The other string columns are
			// VARCHAR.
			get { return (System.String)GetValue((int)ViXCompServFieldIndex.Remarks, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.Remarks, value); }
		}

		/// <summary>Gets or sets the value of the Rowguid field, mapped on the rowguid field in the database. <br/>; Mandatory.<br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.rowguid<br/>Table field characteristics (type, precision, scale, length): UNIQUEIDENTIFIER, 0, 0, 16</remarks>
		public virtual System.Guid Rowguid
		{
			// The column is mandatory, but the getter still returns Guid.Empty when unset. Nothing
			// in this class assigns a value before saving.
			get { return (System.Guid)GetValue((int)ViXCompServFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the value of the StartDate field, mapped on the StartDate field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.StartDate<br/>Table field characteristics (type, precision, scale, length): DATETIME, 0, 3, 8</remarks>
		public virtual System.Nullable<System.DateTime> StartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ViXCompServFieldIndex.StartDate, false); }
			set	{ SetValue((int)ViXCompServFieldIndex.StartDate, value); }
		}

		/// <summary>Gets or sets the value of the Status field, mapped on the Status field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.Status<br/>Table field characteristics (type, precision, scale, length): VARCHAR, 0, 0, 3</remarks>
		public virtual System.String Status
		{
			// The column allows at most 3 characters. Longer values are rejected at the field or
			// database level, not here.
			get { return (System.String)GetValue((int)ViXCompServFieldIndex.Status, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.Status, value); }
		}

		/// <summary>Gets or sets the value of the VcId field, mapped on the VcID field in the database. <br/><br/></summary>
		/// <remarks>Mapped on database field: ViXCompServ.VcID<br/>Table field characteristics (type, precision, scale, length): VARCHAR, 0, 0, 600</remarks>
		public virtual System.String VcId
		{
			get { return (System.String)GetValue((int)ViXCompServFieldIndex.VcId, true); }
			set	{ SetValue((int)ViXCompServFieldIndex.VcId, value); }
		}

		/// <summary>Returns the InheritanceHierarchyType value of this entity, which indicates whether this entity is in a inheritance hierarchy and if it is, which part of the hierarchy it is. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns whether or not this entity is a subtype in a inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is a part of, if this entity is in a hierarchy. If this entity isn't in a hierarchy, it returns InheritanceHierarchyType.None</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number identifies this entity type to the runtime. It must stay unique among
			// the generated entity types.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ViXCompServEntity;}
		}

		/// <summary> Notifies the entity that initialization has completed successfully, all fields were able to be populated and interceptors are processed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	    /// <summary>
	    /// This event gets triggered when validation state changes from true to false or vice versa. 
	    /// Code behind, in the ViewModel, or in the View can register to this, to define custom behavior if necessary.
	    /// This can be useful, for example, to block or unblock the UI if an entity is in an invalid state.
	    /// </summary>
	    public event EventHandler ValidationChanged;
		/// <summary>
		/// This field represents the validity state of this entity. When this property gets changed (from true to false, or from false to true) ValidationChanged gets triggered.
		/// </summary>
	    public bool IsValidEntity
	    {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually flips. Assigning the same value
                // again raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    // Handlers run synchronously on the thread that changed validity. During a
                    // save, this happens inside OnBeforeEntitySave.
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

	    /// <summary>
	    /// This should be explicitly called at the end of each target validation rule method, 
	    /// to check if the value being set wasn't invalidated by the target entity rule(s) and to update this entity's IsValidEntity property. 
	    /// Given the way that error messages are processed (associated with the field that failed validation with an error message),
	    /// then if we invalidate by target rules, the previous valid value is set back on the formatter, this refresh the view and leaves no empty field with a null value in it.
		/// </summary>
	    public bool ValidateThis()
	    {
	        //first go through the rules with errors on the target fields
	        foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
	        {
	            // Each rule returns an error message, or null or empty when it passes. Only a
	            // non-empty result is recorded against the field named by the rule's key.
	            var invalidateResult = rule.Value();    
	            if (!string.IsNullOrEmpty(invalidateResult))
	            {
	                // The error is stored against the field, and a property change is raised so
	                // that a bound view shows the message.
	                SetEntityFieldError(rule.Key, invalidateResult, false);
	                OnPropertyChanged(rule.Key);
	            }
	        }
	        // Validity depends on all per-field errors, including ones set through
	        // SetRelatedEntityFieldError or by the base class. It does not depend only on the
	        // rules checked here. A null error dictionary counts as valid. If the rule set is
	        // empty, the result rests entirely on existing errors.
	        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
	        return IsValidEntity;
	    }

	    /// <summary>
	    /// Audit columns are found by name suffix, not by a fixed list. Any field ending in
	    /// "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is stamped. Here, CmsUpdatedBy and
	    /// CmsUpdatedOn match. CmsAddedby does not end in "CreatedBy", so it is never stamped by
	    /// this method. Renaming a column so that it gains or loses one of these suffixes changes
	    /// what gets stamped.
	    /// </summary>
	    void SetAuditFields()
	    {
            // The user service is resolved once per save, but the current user is read again for
            // each matching field.
            var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
	        foreach (string fieldname in Fields.GetFieldNames())
	        {
                // The Created columns are written only while the entity is still new. On later
                // saves, they keep the values they already had.
                if(IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // If the current user has no UserId, the field keeps its previous value
                        // instead of being cleared.
                        if (currentUserService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
                    }
                    // DateTime.Now gives local server time, not UTC. The timestamp is taken
                    // separately for each field, so two columns stamped in one save can differ
                    // slightly.
                    if (fieldname.EndsWith("CreatedOn"))
                        Fields[fieldname].CurrentValue = DateTime.Now;
                }

	            // The Updated columns are stamped on every save, new or existing, unless auditing
	            // is bypassed.
	            if (fieldname.EndsWith("UpdatedBy"))
	            {
	                if (currentUserService.GetCurrentUser().UserId != null) Fields[fieldname].CurrentValue = currentUserService.GetCurrentUser().UserId;
	            }
	            if (fieldname.EndsWith("UpdatedOn"))
	                Fields[fieldname].CurrentValue = DateTime.Now;
	        }
	    }

        /// <summary>Gets or sets whether the audit fields are left untouched when the entity is saved.<br/></summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary> Notifies the objet that it's about to be persisted.</summary>
        /// <remarks>When overriden in derived classes, override OnBeforeSave if you need to perform action right before the entity is saved to the database.</remarks>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it changes is in place before auditing and
            // validation.
            base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing leaves every audit column exactly as the caller set it.
            // Validation and key generation still run.
            if (!ByPassAutoAuditing) SetAuditFields();
            // Validation runs after the audit stamping, so any rule sees the updated audit values.
            // An invalid entity throws before a primary key is generated, which means a rejected
            // save never uses up a generated key.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append( error.Value);
                    }
                }
                // The thrown exception carries this entity, so callers can inspect the failing
                // field values. Every error message is placed on its own line after the fixed
                // prefix. When there are no per-field errors, the message ends after the prefix.
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + sb, this);
            }

			#region Handle Primary Key

			// A key is assigned only to new rows. Generation also needs all of these to hold:
			// exactly one primary key field, a string type, a field that is still null, and a
			// generator that accepts this entity as a standard identifier. If any of these fails,
			// the key is left unchanged. The two-argument constructors set both CmpId and CmtId,
			// so if both form the key, the count is two and no key is generated.
			if (IsNew)
			{
				#region Get PK Generator

				// Get single primary key field
				if (PrimaryKeyFields.Count == 1)
				{
					// Get the data type of the primary key field.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Ensure the field has not already been set
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Get the PK generator from resolver
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Only generate the primary key for entities which use the standard identifier.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// The generator is resolved from the service locator on every new
								// save. If no IPrimaryKeyGenerator is registered, resolution fails
								// and the save is aborted.
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = (string)primaryKey;
							}
						}
					}
				}

				#endregion
			}
			#endregion


        }		
	    #region Validations
	    /// <summary>
	    /// This method gets triggered by external concerns which determine whether the error to the affected fields are Shared error (entity), or belong to a target field.
	    /// Is used to avoid the information to be lost on further fields update, since the other positioning regarding error handling and data.Error above, is not persisted by the field update surveillance
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // This stores the error in the same per-field store that ValidateThis counts. A field
	        // error set here makes the next save fail until the error is cleared.
	        SetEntityFieldError(fieldname, result, false);
	        // A change notification is raised so that bound views refresh and show the new error.
	        OnPropertyChanged(fieldname);
	    }
	    #endregion
	}
}
