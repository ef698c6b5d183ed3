using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PosPortDailyPositionActivity'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PosPortDailyPositionActivityEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid = false;

		#region Statics
		/// <summary>
		/// Runs once per type before first use. It fills the shared custom-property dictionaries
		/// that every instance reads through CustomPropertiesOfType.
		/// </summary>
		static PosPortDailyPositionActivityEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public PosPortDailyPositionActivityEntity():base("PosPortDailyPositionActivityEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosPortDailyPositionActivityEntity(IEntityFields2 fields):base("PosPortDailyPositionActivityEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosPortDailyPositionActivityEntity</param>
		public PosPortDailyPositionActivityEntity(IValidator validator):base("PosPortDailyPositionActivityEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="pdpId">PK value for PosPortDailyPositionActivity which data should be fetched into this PosPortDailyPositionActivity object</param>
		public PosPortDailyPositionActivityEntity(System.String pdpId):base("PosPortDailyPositionActivityEntity")
		{
			InitClassEmpty(null, null);
			// This sets the key value only, and the entity stays new. Fetching the row happens
			// elsewhere, using that key.
			this.PdpId = pdpId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="pdpId">PK value for PosPortDailyPositionActivity which data should be fetched into this PosPortDailyPositionActivity object</param>
		/// <param name="validator">The custom validator object for this PosPortDailyPositionActivityEntity</param>
		public PosPortDailyPositionActivityEntity(System.String pdpId, IValidator validator):base("PosPortDailyPositionActivityEntity")
		{
			InitClassEmpty(validator, null);
			this.PdpId = pdpId;
		}

        /// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected PosPortDailyPositionActivityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization, the field info is not re-linked here.
			// Otherwise the fields are fixed up against the shared provider after being read back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <summary>Gets the relations this entity has with another entity for the field passed. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the relation of</param>
		/// <returns>RelationCollection with the relations of the field, empty if the field doesn't represent a relation</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has with another entity for the field passed. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the relation of</param>
		/// <returns>RelationCollection with the relations of the field, empty if the field doesn't represent a relation</returns>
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

		/// <summary>
		/// Returns true if the passed in property name is a one way relation which uses a FK field in this entity (so it should be true for all many-to-one relations)
		/// Basically this function should return true for every property whose value could be fetched using <see cref="IEntityCore.GetRelatedEntity"/>
		/// </summary>
		/// <param name="propertyName">Propertyname to check for.</param>
		/// <returns>true if the property retrieves an entity using a FK field in this entity, false if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, so this method returns whatever the base class decides for every
			// property name. This entity defines no many-to-one relations of its own.
			int propertyHashValue = 0;
			switch(propertyName)
			{
				default:
					return ((propertyHashValue > 0) || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the fieldname.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property which relates to the fieldname passed.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity</param>
		/// <param name="fieldName">Name of the fieldname.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Gets all related data objects, based on the specified member names which represent related collections</summary>
		/// <returns>List with related data objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets all related data objects, based on the specified member names which represent related collections</summary>
		/// <returns>List with related data objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the datasource instance which is to be used by DataBinding</summary>
		/// <returns></returns>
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
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosPortDailyPositionActivityRelations().GetAllRelations();
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Used by entities which use custom properties. Base method raises a NotSupportedException</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Gets the custom properties for the type of this entity instance.</summary>
		/// <remarks>Used by entities which use custom properties. Base method raises a NotSupportedException</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary> Gets the fields custom properties for this entity type</summary>
		/// <remarks>Used by entities which use custom properties. Base method raises a NotSupportedException</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary> Gets the fields custom properties for the type of this entity instance.</summary>
		/// <remarks>Used by entities which use custom properties. Base method raises a NotSupportedException</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		#region Class Property Declarations
		/// <summary> The PdpCreatedBy property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PdpCreatedBy
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpCreatedBy, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpCreatedBy, value); }
		}

		/// <summary> The PdpCreatedOn property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime PdpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpCreatedOn, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpCreatedOn, value); }
		}

		/// <summary> The PdpDate property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly<br/></remarks>
		public virtual Nullable<System.DateTime> PdpDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpDate, false); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpDate, value); }
		}

		/// <summary> The PdpDeleted property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Boolean PdpDeleted
		{
			get { return (System.Boolean)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpDeleted, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpDeleted, value); }
		}

		/// <summary> The PdpDescription property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PdpDescription
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpDescription, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpDescription, value); }
		}

		/// <summary> The PdpId property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PdpId
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpId, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpId, value); }
		}

		/// <summary> The PdpUpdatedBy property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PdpUpdatedBy
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedBy, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedBy, value); }
		}

		/// <summary> The PdpUpdatedOn property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime PdpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedOn, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedOn, value); }
		}

		/// <summary> The PdpUpdatedOnUtc property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PdpUpdatedOnUtc"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.DateTime PdpUpdatedOnUtc
		{
			get { return (System.DateTime)GetValue((int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedOnUtc, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PdpUpdatedOnUtc, value); }
		}
		/// <summary> The PosId property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PosId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.PosId, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PosId, value); }
		}

		/// <summary> The PsfId property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."PsfId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.PsfId, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.PsfId, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."RoleIdentifier"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosPortDailyPositionActivityFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.Rowguid, value); }
		}

		/// <summary> The SpaId property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."SpaId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.SpaId, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.SpaId, value); }
		}

		/// <summary> The VesId property of the Entity PosPortDailyPositionActivity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PosPortDailyPositionActivity"."VesId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PosPortDailyPositionActivityFieldIndex.VesId, true); }
			set	{ SetValue((int)PosPortDailyPositionActivityFieldIndex.VesId, value); }
		}
		#endregion

		/// <summary>Creates a new PosPortDailyPositionActivityRelations instance.</summary>
		public static PosPortDailyPositionActivityRelations Relations
		{
			// Each call builds a new relations object. Nothing is cached here.
			get	{ return new PosPortDailyPositionActivityRelations(); }
		}

		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>CreateEntityFactory factory method, which generates a factory on first use and caches it for consecutive use. </summary>
		/// <returns>Factory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosPortDailyPositionActivityEntityFactory));
		}
		
		/// <summary>Adds the member collections queue for sequential save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue for the left over saves after sequential save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no member collections of its own, this entity's answer comes entirely from the
			// base class.
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue which have to be saved BEFORE this entity is saved in a recursive save action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data for all member fields which represent relations, and additional properties which are marked with PrefetchPathElement attributes.</summary>
		/// <returns>Dictionary with per 'member' the object related to the member.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are static and shared by all instances. Adding the same field
			// name twice would throw at type load.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Each field gets its own empty dictionary, so a per-field property added later does
			// not leak into the other fields.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdpUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosPortDailyPositionActivityEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: the fields must exist before the validator is attached and the
			// members are initialized, and OnInitialized runs last, after all of that.
			OnInitializing();
			// A caller-supplied fields object is used as is. Only when it is null are fresh empty
			// fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();



			OnInitialized();
		}

		#region Custom Entity code

		/// <summary>
		/// This numeric type value must match the value the framework's factory and type tables use
		/// for this entity. Changing it alone breaks the mapping between the two.
		/// </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortDailyPositionActivityEntity; } }

		#region Included code


		#region Included code - Overrides to Base Entity


		protected override void OnInitialized()
		{
			base.OnInitialized();


		}

		#region Validation Region

		///<summary>
		/// Allows consumers to be notified if the validity state for the entity has chnaged
		///</summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change of state. Setting the same value twice
				// raises nothing, so handlers see transitions only.
				if (_isValid != value)
				{
					_isValid = value;

					// raise validation changed event
					if (ValidationChanged != null)
					{
						// Handlers are invoked synchronously on the thread that changes validity.
						// During a save, that is the saving thread, inside OnBeforeEntitySave.
						ValidationChanged(this, EventArgs.Empty);
					}
				}

			}
		}

		/// <summary>
		/// Call the validation rules over this entity
		/// - set the error detail 
		/// - Update the isvalid flag representing the entity validity state
		///</summary>
		///<returns>True if all rules pass (result string is empty) </returns>
		public bool ValidateThis()
		{
			// Only rules whose delegate returns a non-empty string record an error. A rule
			// returning null or "" counts as a pass. Rules never clear errors set by earlier runs,
			// so a field fixed since the last call still carries its old error.
			foreach (var rule in _validationRules)
			{
				// Each rule is run in dictionary order. If two rules share a key, that is
				// impossible here because Dictionary keys are unique, so one key holds exactly one
				// rule and one message.
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is taken from the whole per-field error map, not from this run's rules
			// alone. Errors set through SetRelatedEntityFieldError or by earlier calls also make
			// the entity invalid. With no rules and no errors, the result is true.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
		}
		#endregion

		#region Auditing

		/// <summary>
		/// Stamps audit fields by matching the end of each field name rather than naming them.
		/// PdpCreatedBy and PosId-style names are matched by suffix, so any field whose name ends
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten, including one added
		/// later.
		/// </summary>
		private void SetAuditFields()
		{
			//Retrieve the Current User
			IContextUserService userservice = ServiceLocator.Current.GetInstance<IContextUserService>();

			// PdpUpdatedOnUtc ends in "Utc", so none of the suffix checks match it and this loop
			// never sets it. It keeps whatever value the caller or the database gives it.
			foreach (var fld in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new. Saving an existing row
				// again leaves its original creator and creation time untouched.
				if (IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the CreatedBy value already on the
						// entity is kept rather than cleared. GetCurrentUser is called twice here,
						// once for the check and once for the value.
						if (userservice.GetCurrentUser().UserId != null)
							Fields[fld].CurrentValue = userservice.GetCurrentUser().UserId;
					}
					// DateTime.Now is local server time, not UTC. Because CreatedOn and UpdatedOn
					// read the clock separately, a new row can show a few ticks of difference
					// between the two stamps.
					if (fld.EndsWith("CreatedOn"))
						Fields[fld].CurrentValue = DateTime.Now;
				}
				// Update stamps are applied on every save, new or existing. A new row therefore
				// always starts with UpdatedBy equal to CreatedBy when a user is present.
				if (fld.EndsWith("UpdatedBy"))
				{
					if (userservice.GetCurrentUser().UserId != null)
						Fields[fld].CurrentValue = userservice.GetCurrentUser().UserId;
				}
				if (fld.EndsWith("UpdatedOn"))
					Fields[fld].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// [False By Default] Set this to True if you want to disable automatic auditing & manually set it yourself
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		#endregion

		/// <summary>
		/// Runs just before the row is written, in a fixed order: audit stamps first, then
		/// validation, then key generation. Validation therefore sees the stamped user and time
		/// values. Any validation failure throws, so no identifier is generated for an invalid
		/// entity and nothing is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the caller must set the CreatedBy, CreatedOn,
			// UpdatedBy and UpdatedOn fields itself. Those columns are Not Nullable, so leaving
			// them unset leaves them at their defaults.
			if(!ByPassAutoAuditing)
				//Apply Auditing
				SetAuditFields();

			//Validation
			if (!ValidateThis())
			{
				// validation errors have occured - raise an exception
				var sb = new StringBuilder();

				// Each message goes on its own line with no field name. A message that spans lines
				// runs straight into the next one in the exception text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					// build the display map
					foreach (var one in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(one.Value);
					}
				}

				// The thrown exception carries this entity, so a caller can read the per-field
				// errors from it after the failed save.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb.ToString(), this);
			}

			//Identifier Generation
			if (this.IsNew)
			{
				// A key is generated only when the entity is new, has exactly one primary key
				// field, that field is a string, and its value is null. A composite key, a
				// non-string key, or an empty string "" already assigned is left alone.
				if (this.PrimaryKeyFields.Count == 1)
				{
					//A Primary Key is present
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//Check If the PK Is Empty
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//See if the primary key matches our standard format of XXX_XX_XXXXX ...
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity's key follows the standard
							// identifier pattern. When it does not, PdpId stays null and the
							// database receives no key value from this code.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								//We can generate a default Identifier

								var defaultIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);
								// The generated key is written into the primary key field directly
								// after validation has run. Rules that check PdpId therefore never
								// see the generated value.
								this.PrimaryKeyFields[0].CurrentValue = defaultIdentifier;
							}
						}
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Records an error against any field name and raises change notification for it.
		/// ValidateThis later treats such an error as a failure, even when no rule covers that
		/// field.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#endregion
	}
}
