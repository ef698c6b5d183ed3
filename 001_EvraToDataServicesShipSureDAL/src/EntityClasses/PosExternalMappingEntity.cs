using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PosExternalMapping'.<br/><br/></summary>
	[Serializable]
	public class PosExternalMappingEntity : CommonEntityBase
	{
		/// <summary>
		/// Static, so values placed here are shared by every instance of this entity.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PosExternalMappingEntity()
		{
			// Field property tables are built once per type, before any instance, and shared by
			// all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Keyed by field name, with each function returning an error message or null/empty. It
		/// starts empty, so ValidateThis adds no errors unless rules are added.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Constructor</summary>
		public PosExternalMappingEntity() : base("PosExternalMappingEntity")
		{
			// Every constructor goes through InitClassEmpty so fields, validator and member setup
			// happen in one order.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. Will be assigned to the entity as the new Fields object without copying its values.</param>
		/// <remarks>This constructor is used by the framework, for data-binding and more.</remarks>
		public PosExternalMappingEntity(IEntityFields2 fields) : base("PosExternalMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosExternalMappingEntity</param>
		public PosExternalMappingEntity(IValidator validator) : base("PosExternalMappingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="psmId">PK value for PosExternalMapping which data should be fetched into this PosExternalMapping object</param>
		public PosExternalMappingEntity(System.String psmId) : base("PosExternalMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialisation, because the fields do not exist before
			// InitClassEmpty creates them.
			this.PsmId = psmId;
		}

		/// <summary> CTor</summary>
		/// <param name="psmId">PK value for PosExternalMapping which data should be fetched into this PosExternalMapping object</param>
		/// <param name="validator">The custom validator object for this PosExternalMappingEntity</param>
		public PosExternalMappingEntity(System.String psmId, IValidator validator) : base("PosExternalMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.PsmId = psmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosExternalMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimisation mode, fixup is skipped during deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		#region Overridden entity methods

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is NULL, the field is ignored. 
		/// For one-on-one related entities, it will set the field on this entity which is related to the primary key field of the related entity specified. </summary>
		/// <param name="propertyName">Name of the property to set the related entity to.</param>
		/// <param name="entity">Entity to set as an related entity</param>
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
		
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>relation instances which are valid for the field specified.</returns>
		/// <remarks>If no relations are found, it returns an empty set.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets the relations this entity has for the field specified. This method was added to help with the SilverLight port</summary>
		/// <param name="fieldName">Name of the field</param>
		/// <returns>relation instances which are valid for the field specified.</returns>
		/// <remarks>If no relations are found, it returns an empty set.</remarks>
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

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will return true if the entity has any single-sided relation  </summary>
		/// <param name="propertyName">Name of the property which mapped onto the relation to check, or null</param>
		/// <returns>true if the relation is single sided (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to NULL to the entity specified. If the property name specified is NULL, the field is ignored. For m:1 relations,
		/// the opposite relation (1:m) is automatically updated</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which should be set to NULL.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to NULL from the entity specified. If the property name specified is NULL, the field is ignored. For m:1 relations,
		/// the opposite relation (1:m) is not automatically updated.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which should be set to NULL.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified so it can update it's internal state.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity references which haven't been persisted yet, meaning IsNew = true. Both directions are included and if such
		/// an entity is found, the entity is fixed up e.g. the foreign key fields are updated.</summary>
		/// <returns>List of entities (as IEntity2) which are referenced by this entity and which are new</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this entity which haven't been persisted yet (so are new) and should have their FK's set to this entity</summary>
		/// <returns>List of entities (as IEntity2) which are referencing this entity which are new and which should have their FK(s) set after save.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity</summary>
		/// <returns>List of entities (as IEntityCollection2) which are contained as member variables, which could have related entities to save as well.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#endregion

		#region Custom Serialize/Deserialize

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity. </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosExternalMappingRelations().GetAllRelations();
		}


		#endregion

		/// <summary>Creates a new IEntityFactory2 object which is capable of creating new instances of this entity. This Factory is also stored in a static member inside the entity itself for direct reference.</summary>
		/// <returns>Created IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosExternalMappingEntityFactory));
		}
		/// <summary>Adds the member collections to queue. Used by queued prefetch logic.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from member entity collections queue. Used by queued prefetch logic.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Indicates whether this entity has a populated EntityCollection in it's member variables. Used by queued prefetch logic. </summary>
		/// <returns>true if there are populated EntityCollections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false || base.HasPopulatedMemberEntityCollections());
		}
		/// <summary> Creates the member entity collections queue. Is required to break cycles. Override in derived classes</summary>
		/// <param name="collectionsQueue">Queue to enqueue to</param>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related entities of type 'RelatedEntities' which are directly related to this entity. These are the entities in the N:1 side.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmClient", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmExternalDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmLookupCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmOpMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmShipsureDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmShipsureId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsmViewName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosExternalMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is, not copied. Null makes a fresh empty set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Returns a new instance of the relations of this entity. </summary>
		public static PosExternalMappingRelations Relations { get { return new PosExternalMappingRelations(); } }

		/// <summary>Gets custom properties which are generally used for databinding or other general purposes. These properties are set by ObjectSet's to set common property values which are not data
		/// driven. This collection can also be used by developers to store property data.</summary>
		/// <value>Hashtable with property values, mapped on the property name. Properties not yet set, are not available.</value>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Gets custom properties which are generally used for databinding or other general purposes. These properties are set by ObjectSet's to set common property values which are not data
		/// driven. This collection can also be used by developers to store property data. Overridable version, so derived classes can override this method to provide their own collection.</summary>
		/// <value>Hashtable with property values, mapped on the property name. Properties not yet set, are not available.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PosExternalMappingEntity.CustomProperties;}
		}

		/// <summary>Contains custom properties which are generally used for databinding or other general purposes, for the fields of this entity. 
		/// These properties are set by ObjectSet's to set common field property values which are not data
		/// driven, for use by other generic routines like validators.</summary>
		/// <value>Hashtable with Hashtables which represent custom properties for the fields</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Contains custom properties which are generally used for databinding or other general purposes, for the fields of this entity. 
		/// These properties are set by ObjectSet's to set common field property values which are not data
		/// driven, for use by other generic routines like validators.  Overridable version, so derived classes can override this method to provide their own collection.</summary>
		/// <value>Hashtable with Hashtables which represent custom properties for the fields</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PosExternalMappingEntity.FieldsCustomProperties; }
		}

		#endregion







		/// <summary>The PsmClient property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_CLIENT"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual System.String PsmClient
		{ 
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmClient, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmClient, value); }
		}

		/// <summary>The PsmDeleted property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_DELETED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual Nullable<System.Boolean> PsmDeleted
		{ 
			// The false flag returns null for a database NULL rather than a default value.
			get	{ return (Nullable<System.Boolean>)GetValue((int)PosExternalMappingFieldIndex.PsmDeleted, false); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmDeleted, value); }
		}

		/// <summary>The PsmExternalDesc property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_EXTERNAL_DESC"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual System.String PsmExternalDesc
		{ 
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmExternalDesc, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmExternalDesc, value); }
		}

		/// <summary>The PsmId property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): false, false<br/>Characteristics: PrimaryKey, IsNullable, IsClientSidePK</remarks>
		public virtual System.String PsmId
		{ 
			// PsmId is a client-side text key of up to 50 characters. It is null on a new entity
			// until set here or generated on save.
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmId, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmId, value); }
		}

		/// <summary>The PsmLookupCode property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_LOOKUP_CODE"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 35<br/>Table field behavior characteristics (is nullable, is readonly): false, false<br/></remarks>
		public virtual System.String PsmLookupCode
		{ 
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmLookupCode, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmLookupCode, value); }
		}

		/// <summary>The PsmOpMode property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_OP_MODE"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual System.String PsmOpMode
		{ 
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmOpMode, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmOpMode, value); }
		}

		/// <summary>The PsmShipsureDesc property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_SHIPSURE_DESC"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual System.String PsmShipsureDesc
		{ 
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmShipsureDesc, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmShipsureDesc, value); }
		}

		/// <summary>The PsmShipsureId property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_SHIPSURE_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual System.String PsmShipsureId
		{ 
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmShipsureId, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmShipsureId, value); }
		}

		/// <summary>The PsmUpdatedBy property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual System.String PsmUpdatedBy
		{ 
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmUpdatedBy, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmUpdatedBy, value); }
		}

		/// <summary>The PsmUpdatedOn property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual Nullable<System.DateTime> PsmUpdatedOn
		{ 
			get	{ return (Nullable<System.DateTime>)GetValue((int)PosExternalMappingFieldIndex.PsmUpdatedOn, false); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmUpdatedOn, value); }
		}

		/// <summary>The PsmViewName property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."PSM_VIEW_NAME"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is readonly): true, false<br/></remarks>
		public virtual System.String PsmViewName
		{ 
			get	{ return (System.String)GetValue((int)PosExternalMappingFieldIndex.PsmViewName, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.PsmViewName, value); }
		}

		/// <summary>The Rowguid property of the Entity PosExternalMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POS_EXTERNAL_MAPPING"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is readonly): false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
			get	{ return (System.Guid)GetValue((int)PosExternalMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosExternalMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Gets the type of this entity instance, as an integer value of the EntityType enum</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.PosExternalMappingEntity;}
		}

		/// <summary>Called when initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Raises ValidationChanged only on a real change, so repeated validations with the same
		/// outcome do not notify listeners.
		/// </summary>
		public bool IsValidEntity { get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every rule. A rule returns null or empty when it passes, or an error message keyed
		/// by field name. Rules only add errors and never clear earlier ones, so validity reflects
		/// every error currently recorded on the entity, not just this run's.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// Rules that pass leave any existing error for their field untouched.
				if (string.IsNullOrEmpty(result)) continue;
				SetEntityFieldError(rule.Key, result, false);
				// Raising the property change lets bound views pick up the new field error.
				OnPropertyChanged(rule.Key);
			}
			// No recorded errors, or no error store at all, counts as valid. With no rules
			// registered, the result depends only on errors set elsewhere, such as through
			// SetRelatedEntityFieldError.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Stamps audit columns by field-name suffix, not by fixed names. Any field ending in
		/// CreatedBy/CreatedOn (new rows only) or UpdatedBy/UpdatedOn (every save) is overwritten.
		/// For this entity that matches PsmUpdatedBy and PsmUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on each save, so a container registration for
			// IContextUserService must exist before any save that is not bypassed.
			IContextUserService user = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Creation stamps are set only while the row is new, so they keep their first
				// values across later updates.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than clearing
						// it. GetCurrentUser is called twice, so both calls must return the same
						// user.
						if(user.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
					
					if(fieldName.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC. A new row gets creation and update times
						// that differ by the time between the two DateTime.Now calls.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(user.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}
				
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}				
			}			
		}
		
		/// <summary>
		/// When true, the audit fields are kept exactly as set by the caller, for example when
		/// copying rows that must keep their stamps. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing {get;set;}
		
		/// <summary>
		/// Save hook, in a fixed order: audit stamps first, then validation, then key generation.
		/// Validation runs after stamping, so rules see the final audit values. The key is filled
		/// in only once validation passes, so a rejected save never uses up a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Stamping is skipped entirely when bypassed, including the creation stamps on new
			// rows.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
            {
                StringBuilder strbld = new StringBuilder();
                if(this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        strbld.Append(Environment.NewLine);
                        strbld.Append(error.Value);
                    }             
                }

				// Any remaining field error stops the save. The message joins every per-field
				// error, one per line, so the caller sees all problems at once rather than only
				// the first.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strbld.ToString(), this);
            }

			// Key generation applies only to new rows. An existing row keeps its key even if its
			// key field is null in memory.
			if(this.IsNew)
			{
				// Only a single-column text key is generated here. Composite keys and non-string
				// keys are left for the caller to set.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key triggers generation. An empty string counts as a value
						// and is saved as given, so callers wanting a generated key must leave
						// PsmId null.
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{						
							IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it issues the key. When it
							// declines, the key stays null and the save proceeds with it.
							if(generator.IsEvraToStandardIdentifier(this))
							{
								string newPK = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPK;
							}
						}
					}							
				}
			}
		}

		/// <summary>
		/// Lets outside code record an error for a field, such as one from a related entity. It is
		/// recorded and reported the same way as a rule failure, so it makes the next save fail
		/// until cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
	}
}
