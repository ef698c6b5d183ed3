using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselCertificateRestrictionType'.<br/><br/></summary>
	[Serializable()]
	public class VesselCertificateRestrictionTypeEntity : CommonEntityBase
	{
		#region Custom Property Hashtables Setup
		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static VesselCertificateRestrictionTypeEntity()
		{
			// The custom property tables are static, so they are built once per type and shared by
			// every instance.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. Rules run in the dictionary's enumeration order.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules=new Dictionary<string, Func<string>>();

        /// <summary>Initializes a new instance of the <see cref="VesselCertificateRestrictionTypeEntity"/> class.</summary>
		/// <remarks>The framework will call this constructor when fetching entities using <see cref="DataAccessAdapterBase.FetchNewEntity"/>()</remarks>
		public VesselCertificateRestrictionTypeEntity():base("VesselCertificateRestrictionTypeEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> Initializes a new instance of the <see cref="VesselCertificateRestrictionTypeEntity"/> class.</summary>
        /// <remarks>The framework will call this constructor when fetching entities using <see cref="DataAccessAdapterBase.FetchNewEntity"/>()</remarks>
        /// <param name="fields">Fields object to set as the Fields property. It will also be used to initialize other fields / properties, depending on its contents.</param>
        public VesselCertificateRestrictionTypeEntity(IEntityFields2 fields):base("VesselCertificateRestrictionTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> Initializes a new instance of the <see cref="VesselCertificateRestrictionTypeEntity"/> class using a custom validator object for validating this entity.</summary>
        /// <param name="validator">The validator to use for validating this entity.</param>
        public VesselCertificateRestrictionTypeEntity(IValidator validator):base("VesselCertificateRestrictionTypeEntity")
		{
			InitClassEmpty(validator, null);
        }

        /// <summary> Initializes a new instance of the <see cref="VesselCertificateRestrictionTypeEntity"/> class.</summary>
        /// <param name="crtRstid">PK value for VesselCertificateRestrictionType which data should be fetched into this VesselCertificateRestrictionType object</param>
        public VesselCertificateRestrictionTypeEntity(System.String crtRstid):base("VesselCertificateRestrictionTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key marks it as a user-supplied value, so the generator in
			// OnBeforeEntitySave leaves it untouched.
			this.CrtRstid = crtRstid;
		}

        /// <summary> Initializes a new instance of the <see cref="VesselCertificateRestrictionTypeEntity"/> class.</summary>
        /// <param name="crtRstid">PK value for VesselCertificateRestrictionType which data should be fetched into this VesselCertificateRestrictionType object</param>
        /// <param name="validator">The custom validator object for this VesselCertificateRestrictionTypeEntity</param>
        public VesselCertificateRestrictionTypeEntity(System.String crtRstid, IValidator validator):base("VesselCertificateRestrictionTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CrtRstid = crtRstid;
		}

		/// <summary>Private constructor, for (de)serialization purposes.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateRestrictionTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field info is rebuilt only for non-fast serialization. Fast serialization relies on
			// the base class to restore the fields.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				#pragma warning disable 612,618 
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				#pragma warning restore 612,618
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					// No related-entity properties exist here, so every name is handed to the
					// partial hook.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Gets the relations the entity has for a field of type entity (so 1:1 and m:1 only). It also sets the IRelation objects on the passed in collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations available for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>static class function which returns the relations the entity has for a field of type entity (so 1:1 and m:1 only), for this type of entity. It also sets the IRelation objects on the passed in collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations available for the field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// This entity has no 1:1 or m:1 relations, so the collection comes back empty for
			// every field name.
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <returns>True if one way relations were checked</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTimesRelationsWereChecked = 0;
			
			switch(propertyName)
			{
				case null:
					// With no named property and no relations checked here, the decision is left
					// to the base class.
					return (numberOfTimesRelationsWereChecked > 0) || base.CheckOneWayRelations(null);
				default: 
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. (allows typed access to set collections)</summary>
		/// <param name="relatedEntity">The entity to set the releated entity of, as IEntity so it can be </param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. (allows typed access to unset collections)</summary>
		/// <param name="relatedEntity">The related entity to unset, as IEntity so it can be casted to the actual type</param>
		/// <param name="fieldName">Name of the field.</param> 
		/// <param name="signalRelatedEntityManyToOne">If set to true, the method will call the entity's SetRelatedEntity to reset the relationship, otherwise it'll just remove it from the list</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Returns a list of related entities which are depending (by RI) on this instance of type VesselCertificateRestrictionTypeEntity a single relation is added to.</summary>
		/// <returns>List of related entities which are depending on this VesselCertificateRestrictionTypeEntity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entities, so this list is always empty; the same holds
			// for the two methods below.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Returns a list of related entities this entity depends on (by RI), the single relations are set.</summary>
		/// <returns>List of related entities which are entities this VesselCertificateRestrictionTypeEntity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all related collections which have an RI set to all entities this entity depends on.</summary>
		/// <returns>List of collections which depend on this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
	
		/// <summary>Gets all the relations of this Entity.</summary>
		/// <returns>List of all the relations this Entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateRestrictionTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new EntityFactory object which will create the EntityFactory for the entity owning this Fields collection.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateRestrictionTypeEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>
		/// Gets from the passed in queue all member entity collections this entity contains. This is a recursive routine, which will call the same routine in all contained entities. 
		/// (so collections of entities inside a collection in this entity are returned in the queue as well).
		/// </summary>
		/// <param name="collectionsQueue">The queue to add the entity collections into</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are any populated member entity collections in this entity.</summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue to fill.</param>
		/// <param name="requiredQueue">Queue containing required flags.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Will convert the 'related data' of the entity to a Dictionary instance, which can be serialized using .NET 1.1's serializer. The resulting dictionary is to be used in the PersistenceInfo classes for Dataportal support.
		/// The keys points to the value for the property. For example, related data stored in property Customer will be available using key "Customer". Values stored in an iterator member with name "Bla" are stored using key
		/// "MemberIterator_Bla". 
		/// This method is recursive, so related data in sub-entities, stored in iterators which exposes the collection property, are stored as well. This method is special for v2.0
		/// </summary>
		/// <returns>Dictionary with the related data.</returns>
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
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Each field gets an empty table, so a lookup by any mapped field name succeeds
            // instead of throwing. The names listed must match the property names exactly.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRestrictionTypeName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRstCreatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRstCreatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRstdeleted", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRstid", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRstUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtRstUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCertificateRestrictionTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in by the framework during a fetch is used as-is; otherwise a
			// fresh, empty set of fields is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();


			OnInitialized();
		}




		/// <summary>Returns the relations of VesselCertificateRestrictionTypeEntity as a IEntityRelation[] instance. This is a shortcut for the RelationCollection the property Relations (on an instance) returns.</summary>
		public static VesselCertificateRestrictionTypeRelations Relations
		{
			get	{ return new VesselCertificateRestrictionTypeRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Be aware that the objects returned from this property are static. Do not modify those objects. If you want a kind'of writable list of custom
		/// properties for this entity type, call GetCustomProperties()</remarks> 
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Must be provided due to interface requirement</remarks> 
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom properties for the passed field. If there are no custom properties for a fieldname and the same field exists in the super/subtype in this entity's
		/// hierarchy, those custom properties are returned, unless that's also not present, in which case the method returns an empty collection.
		/// 'Hides' inherited base class version of FieldsCustomProperties as it contains more entries</summary>
		/// <remarks>Should only return the custom properties as defined on the Fields in _fieldsCustomProperties. Must be provided due to interface requirement</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties defined for the fields of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; } 
		}

		/// <summary>Gets / sets the value of the CLR property CrtRestrictionTypeName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateRestrictionType"."CrtRestrictionTypeName"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 500, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CrtRestrictionTypeName
	    {
			get { return (System.String)GetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRestrictionTypeName, true); }
			set	{ SetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRestrictionTypeName, value); }
		}

		/// <summary>Gets / sets the value of the CLR property CrtRstCreatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateRestrictionType"."CrtRstCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 200, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CrtRstCreatedBy
	    {
			get { return (System.String)GetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstCreatedBy, true); }
			set	{ SetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property CrtRstCreatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateRestrictionType"."CrtRstCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> CrtRstCreatedOn
	    {
			// This reads without defaulting, so a missing value comes back as null rather than the
			// type's default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstCreatedOn, false); }
			set	{ SetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property CrtRstdeleted<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateRestrictionType"."CrtRstdeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean CrtRstdeleted
	    {
			// Not nullable: a null from the database comes back as false.
			get { return (System.Boolean)GetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstdeleted, true); }
			set	{ SetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstdeleted, value); }
		}

		/// <summary>Gets / sets the value of the CLR property CrtRstid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateRestrictionType"."CrtRstid"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 20, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String CrtRstid
	    {
			// This is the primary key, limited to 20 characters and never null once saved.
			// Changing it on an existing entity changes its identity.
			get { return (System.String)GetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstid, true); }
			set	{ SetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstid, value); }
		}

		/// <summary>Gets / sets the value of the CLR property CrtRstUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateRestrictionType"."CrtRstUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 200, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String CrtRstUpdatedBy
	    {
			get { return (System.String)GetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstUpdatedBy, true); }
			set	{ SetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CLR property CrtRstUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateRestrictionType"."CrtRstUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> CrtRstUpdatedOn
	    {
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstUpdatedOn, false); }
			set	{ SetValue((int)VesselCertificateRestrictionTypeFieldIndex.CrtRstUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CLR property Rowguid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCertificateRestrictionType"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
	    {
			// Not nullable: when unset, this reads back as the default value for the type.
			get { return (System.Guid)GetValue((int)VesselCertificateRestrictionTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselCertificateRestrictionTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Informs the generic helper methods in this base class which type of entity this entity is.</summary>
		/// <remarks>Is that way because we can't use reflection on a generated base class to get info which derived class it belongs to.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns flag which indicates if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return(false);}}

		/// <summary>The value of the zero based entity type value which indicates the type of this entity in the hierarchy defined for this entity. 
		/// This value is persisted in the database if this entity is in a hierarchy and will be discriminated on when
		/// it's fetched back into memory. Is without function for non-hierarchical types.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateRestrictionTypeEntity;}}

		/// <summary>
		/// Method which is called at the end of the constructor of this class. Override this method to add more initialization code for your entity. For example, you can put validator creation code in this method.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}


		public event EventHandler ValidationChanged;
	

		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so repeated validations
		/// with the same outcome stay silent.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid!=value)
				{
		            _isValid = value;
                    // The handler is read twice here, so a handler removed on another thread
                    // between the check and the call can cause a null reference.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }                   
				}
			}
		}
			
		/// <summary>
		/// Runs each registered rule and records any non-empty message as an error on the rule's
		/// key. Validity is then taken from all recorded field errors, not just from this pass. An
		/// error recorded earlier, for example through SetRelatedEntityFieldError, still makes the
		/// entity invalid even though every rule passes.
		/// </summary>
		public bool ValidateThis()
		{
		    foreach (var rule in _validationRules)
		    {
		        var result = rule.Value();
		        // A null or empty result means the rule passed. Passing rules do not clear an
		        // error that is already recorded.
		        if (!String.IsNullOrEmpty(result))
		        {
		            SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
		        }
		    }
            // Validity is true when the error collection is missing or empty.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Perform the audit fields
		/// </summary>
		private void SetAuditFields()
		{

			// The user service is resolved through the service locator on every save. A save
			// therefore fails if no IContextUserService is registered.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by fixed field, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field so that it
			// loses its suffix silently drops it from auditing.
			foreach (var field in Fields.GetFieldNames())
			{

				// Created stamps are written only while the entity is new. Updated stamps are
				// rewritten on every save, so on an insert both pairs carry the same user and a
				// near-identical time.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the CreatedBy field keeps whatever
						// value it already had rather than being set to null.
						if (userService.GetCurrentUser().UserId != null)
                            this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
                        // This uses local server time, not UTC.
                        this.Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
                    this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
        /// <summary>
        /// Pertains to the audit fields of this entity.
        /// </summary>
        /// <remarks>Default value is false.</remarks>
        public bool ByPassAutoAuditing
        {
            get;
            set;
        }

		/// <summary>
		/// Runs before every save, in a fixed order: audit stamps first, then validation, then key
		/// assignment. Audit comes first so that validation rules see the stamped values. Key
		/// assignment comes last so that a save rejected by validation never uses up a generated
		/// key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();


            // When auditing is bypassed, the caller must fill the audit fields itself; validation
            // still runs.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields(); 
            }
				

			// An invalid entity aborts the save by throwing, so nothing reaches the database.
			// Every per-field error message is joined, one per line, into the exception text.
			if (!this.ValidateThis())
			{
                var errorBuilder = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in this.DataErrorInfoErrorsPerField)
                    {
                        errorBuilder.Append(global::System.Environment.NewLine);
                        errorBuilder.Append(kvp.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + global::System.Environment.NewLine + errorBuilder, this);
			}


			// A key is generated only for a new entity whose key is a single string field with no
			// value yet. A key already set, for example through the string constructor, is kept as
			// given.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{ 
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Find the primary key generator
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newid = primaryKeyGenerator.GeneratePrimaryKey(this);

								// set primary key field vaue.
								this.PrimaryKeyFields[0].CurrentValue = newid;
							}

						}
					}
				}
			}
		}

        /// <summary>
        /// Lets outside code attach an error to a field. The error counts against validity at the
        /// next ValidateThis call and so blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

    }
}
