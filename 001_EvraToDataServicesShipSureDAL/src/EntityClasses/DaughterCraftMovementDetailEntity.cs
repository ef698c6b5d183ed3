using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DaughterCraftMovementDetail'.<br /><br /></summary>
	[System.Serializable()]
	public class DaughterCraftMovementDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static DaughterCraftMovementDetailEntity()
		{
			// The dictionaries are built once per type, before any instance exists, and every
			// instance shares them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DaughterCraftMovementDetailEntity():base("DaughterCraftMovementDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DaughterCraftMovementDetailEntity(IEntityFields2 fields):base("DaughterCraftMovementDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DaughterCraftMovementDetailEntity</param>
		public DaughterCraftMovementDetailEntity(IValidator validator):base("DaughterCraftMovementDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="dcmId">PK value for DaughterCraftMovementDetail which data should be fetched into this DaughterCraftMovementDetail object</param>
		public DaughterCraftMovementDetailEntity(System.String dcmId):base("DaughterCraftMovementDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization because the fields do not exist until
			// InitClassEmpty creates them.
			this.DcmId = dcmId;
		}

		/// <summary> CTor</summary>
		/// <param name="dcmId">PK value for DaughterCraftMovementDetail which data should be fetched into this DaughterCraftMovementDetail object</param>
		/// <param name="validator">The custom validator object for this DaughterCraftMovementDetailEntity</param>
		public DaughterCraftMovementDetailEntity(System.String dcmId, IValidator validator):base("DaughterCraftMovementDetailEntity")
		{
			InitClassEmpty(validator, null);
			// Same ordering as the single-key constructor: fields first, then the key value.
			this.DcmId = dcmId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected DaughterCraftMovementDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the fixup is skipped, and the base class
			// restores the field state by itself.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a *-1 reference, it will automatially create a new bidirectional reference.
		/// Should not be used in runtime/client code, but only by generated code.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set, can be null.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			// The hook is called for every property name, even though none is handled above.
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary> Gets the relations an entity has for a specific field of type EntityRelation. Used for fieldnames like <i>UserSettingsFieldName</i> and such.</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This entity has no relations, so every field name yields an empty collection.
			return DaughterCraftMovementDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations an entity has for a specific field. Used for fieldnames like <i>UserSettingsFieldName</i> and such.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// The switch has no cases, so the collection is always returned empty.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
			}
			return relations;
		}

		/// <summary> Determines whether this entity has a one-way relation which contains the property with the name propertyName</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count stays zero because no property is listed, so the decision always falls
			// through to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if((numberOfOneWayRelations > 0))
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a *-1 reference, it will automatially create a new bidirectional reference.
		/// Should not be used in runtime/client code, but only by generated code</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set the related entity for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is recognized as a *-1 reference, it will automatically remove the bidirectional reference
		/// Can be used in runtime/client code</summary>
		/// <param name="relatedEntity">Entity to unset from this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">For OneToOne relations, if this is set to true it will make the update more efficient by signalling the related entity (which is the PK side of the relation)
		/// that it is being unset as a related entity as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Collects all IEntity2 instances which are depending on this Entity. The return value can be used to perform @@Save()@@</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No depending entities exist, so a recursive save has nothing extra to save before
			// this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all IEntity2 instances which this Entity depends on. The return value can be used to perform @@Save()@@</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// No dependent entities exist, so a recursive save has nothing to save after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all EntityCollections which are related to this Entity which are of a *-M type and have themselves set as reference, so have to have their properties changed.</summary>
		/// <returns>List with EntityCollection objects which have to be nulled when deleting this object</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No collections need nulling on delete, since the entity has no one-to-many
			// relations.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		#region Custom Property Hashtable Setup
				
		/// <summary>Sets up the hashtables which contain the custom attributes for the fields and for this entity</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each mapped field gets its own empty dictionary, so lookups by field name find an
			// entry for every field listed here.
			_fieldsCustomProperties.Add("DcmCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmEndDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmIsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmRemarks", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmStartDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DcmUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesIdAssignedTo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdAssignmentType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdReason", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as it stands; otherwise a fresh set of fields is
			// created for this entity type.
			this.Fields = fields ?? CreateFields();
			// A null validator means no custom validator is attached.
			Validator = validator;

			// Dependency injection and the completion hook run after Fields and Validator are set,
			// so injected code can rely on both.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.DaughterCraftMovementDetailRelations Relations
		{
			// A new relations object is returned on each access, so callers never share mutable
			// relation state.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DaughterCraftMovementDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DaughterCraftMovementDetailEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DaughterCraftMovementDetailEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the DcmCreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmCreatedBy</i>.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DcmCreatedBy
		{
			// Fields read this way are non-nullable columns. An unset value comes back as the
			// type's default rather than null, which for strings is governed by the ORM.
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmCreatedBy, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the DcmCreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmCreatedOn</i>.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DcmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmCreatedOn, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the DcmEndDate field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmEndDate</i>.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> DcmEndDate
		{
			// DcmEndDate is nullable, so an unset or database-null value reads back as null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmEndDate, false); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmEndDate, value); }
		}

		/// <summary>Gets / sets the value of the DcmId field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmId</i>. In combination with the entity type this forms the unique primary key identifier of 1 entity in the database. The PK fields which make up the full primary key of this entity type are: DcmId. <br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DcmId
		{
			// DcmId is limited to 20 characters in the table, so a generated or supplied key
			// longer than that will fail at the database.
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmId, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmId, value); }
		}

		/// <summary>Gets / sets the value of the DcmIsActive field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmIsActive</i>.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean DcmIsActive
		{
			get { return (System.Boolean)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmIsActive, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmIsActive, value); }
		}

		/// <summary>Gets / sets the value of the DcmRemarks field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmRemarks</i>.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DcmRemarks
		{
			// DcmRemarks is not nullable and is limited to 200 characters.
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmRemarks, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmRemarks, value); }
		}

		/// <summary>Gets / sets the value of the DcmStartDate field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmStartDate</i>.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> DcmStartDate
		{
			// DcmStartDate is nullable, like DcmEndDate. No rule here checks that the start date
			// comes before the end date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmStartDate, false); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmStartDate, value); }
		}

		/// <summary>Gets / sets the value of the DcmUpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmUpdatedBy</i>.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DcmUpdatedBy
		{
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedBy, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the DcmUpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmUpdatedOn</i>.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DcmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedOn, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the DcmUpdatedOnUtc field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.DcmUpdatedOnUtc</i>.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DcmUpdatedOnUtc
		{
			get { return (System.DateTime)GetValue((int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedOnUtc, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.DcmUpdatedOnUtc, value); }
		}

		/// <summary>Gets / sets the value of the RoleIdentifier field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.RoleIdentifier</i>.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.Rowguid</i>.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable unique identifier. Nothing in this class assigns it, so it
			// is either set by the caller or filled in when the row is stored.
			get { return (System.Guid)GetValue((int)DaughterCraftMovementDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the VesId field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.VesId</i>.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets the value of the VesIdAssignedTo field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.VesIdAssignedTo</i>.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesIdAssignedTo
		{
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.VesIdAssignedTo, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.VesIdAssignedTo, value); }
		}

		/// <summary>Gets / sets the value of the VlkIdAssignmentType field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.VlkIdAssignmentType</i>.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlkIdAssignmentType
		{
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.VlkIdAssignmentType, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.VlkIdAssignmentType, value); }
		}

		/// <summary>Gets / sets the value of the VlkIdReason field.<br/><br/></summary>
		/// <remarks>Mapped on field: <i>DaughterCraftMovementDetail.VlkIdReason</i>.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlkIdReason
		{
			get { return (System.String)GetValue((int)DaughterCraftMovementDetailFieldIndex.VlkIdReason, true); }
			set	{ SetValue((int)DaughterCraftMovementDetailFieldIndex.VlkIdReason, value); }
		}


		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Indicates whether this entity is in an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		 
		/// <summary>A value determining which entity this instance instantiates.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number identifies the entity type to the ORM and must stay in step with the
			// generated type enumeration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DaughterCraftMovementDetailEntity; }
		}
		
		/// <summary>Gets the related data for a *-1 or 1-1 related entity. If there is no entity obtainable, null value will be set in the dictionary</summary>
		/// <returns>The related entity for the fieldname passed in</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// With no single-valued relations, the dictionary is always empty.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();

			return toReturn;
		}
		
		/// <summary>Gets all the IEntityRelation implementations for this entity. Is used for recursive saves and for deletes</summary>
		/// <returns>Array of IEntityRelation instances</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.DaughterCraftMovementDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being constructed here, so
			// repeated calls reuse one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DaughterCraftMovementDetailEntityFactory));
		}
		


		/// <summary>Creates a collection of all the member entity collections which are linked to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue with all the collections to add collections of this entity to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collection from the queue passed in and appends it to this entities own collection, processed by AddToMemberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue with the entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections (including those not active) which should be transacted by .Save because they can't be lazy loaded</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The false term stands for this entity's own collections, of which there are none, so
			// the result rests entirely on the base class.
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue with the actual active transfer as specified in requiredQueue</summary>
		/// <param name="collectionsQueue">Queue with collections to add the actual transfer to</param>
		/// <param name="requiredQueue">Queue which indicates which collection should be added. If true, add. Otherwise skip as it is already added</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included Code
				
		#region Entity Validation
		/// <summary>Notifies registered clients that the validation result changed.</summary>
		public event EventHandler ValidationChanged;
		#endregion

		/// <summary>Gets whether this DaughterCraftMovementDetail is valid or not, based on the rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so assigning the same value twice raises
				// ValidationChanged once.
				if (_isValid == value)
					return;
				_isValid = value;
				// Handlers are optional; with none attached, only the flag changes.
				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>Evaluates all validation rules and returns whether the entity is valid.</summary>
		/// <returns>true if all rules succeed; otherwise, false.</returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all field errors are gathered in one pass.
			// A rule returns null or empty to mean it passed.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored against the rule's key, which is expected to be a field
					// name, and the property change notification lets bound views show it.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is worked out from all stored field errors, not only those raised in this
			// pass, so errors set earlier through SetRelatedEntityFieldError also make the entity
			// invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#region Auditing
		/// <summary>
		/// This method sets Audit related fields (typically record updated by last date/time, record updated dates, history etc... and. wherever aplicable)
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a locator
			// with no IContextUserService registration makes the save throw here.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix rather than by index, so any field whose name ends
			// in the suffixes below is stamped.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save; later saves leave the
				// original creator and time alone.
				if (IsNew)
				{
					// When the current user has a null UserId, the CreatedBy field keeps whatever
					// value it already had.
					if (fieldName.EndsWith("CreatedBy") && contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				// Updated fields are stamped on every save, including the first, so a new row
				// starts with created and updated values from the same save.
				if (fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				// DcmUpdatedOnUtc ends in "Utc", not "UpdatedOn", so this suffix test leaves it
				// untouched. DateTime.Now here is local time.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// This property is used specificly in cases where the calling services will directly set audit fields Setting it to true by passes custom Auditing
		/// NOTE: This will be typically se in cases of Data Migration etc...
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// This method is called before an entity save
		/// NOTE: This method overrides a stub implementation from CommonEntityBase
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules that read the audit fields see the stamped
			// user and time. With ByPassAutoAuditing set, the caller must fill DcmCreatedBy,
			// DcmCreatedOn, DcmUpdatedBy and DcmUpdatedOn itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation throws, which aborts the save. The message lists one line per
			// field error collected in DataErrorInfoErrorsPerField.
			if (!ValidateThis())
			{
				var errorsPerField = new StringBuilder();
				// The error dictionary may be null, and then the message carries only the fixed
				// heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						errorsPerField.Append(Environment.NewLine);
						errorsPerField.Append(entry.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorsPerField, this);
			}

			// Key generation comes after validation, so an entity that fails validation throws
			// before a key is requested.
			if (IsNew)
			{
				#region Primary key generation workaround
				// Key generation runs only for a single-column key. DcmId is the only key field
				// here, so this check holds for this entity.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Only a string key that is still null gets a generated value. An empty string
					// or a caller-supplied id is kept, so callers can force their own key by
					// setting DcmId before saving.
					if (this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// The generator decides per entity whether it issues the identifier. When
						// it declines, the key stays null and the save goes ahead with it.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = identifier;
						}
					}
				}
				#endregion
			}
		}
		#endregion

		#region Custom Methods NOT To Be ReGenerated
		/// <summary>
		/// This method signals DataErrorInfo that the respective property has changes (triggered by the back-end)
		/// </summary>
		/// <param name="fieldname">Name of the property</param>
		/// <param name="result">Error message, if any exists - should be passed a String.empty in cases of no errors</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Passing an empty string stores no error for the field, which is how a caller signals
			// the field is fine. The notification follows so bound views refresh.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
