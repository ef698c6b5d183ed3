using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'RptReportLocation'.<br/><br/>
	/// </summary>
	[Serializable]
	public class RptReportLocationEntity : CommonEntityBase
	{
		/// <summary>
		/// Field name to rule. Rules are evaluated in dictionary order, and each returns an error
		/// message or null or empty when the field is valid.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = 
			new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Class Constructors
		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static RptReportLocationEntity()
		{
			// The custom property tables are static and shared by all instances. They are built
			// once, before the first instance is created.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RptReportLocationEntity"/> class.
		/// </summary>
		public RptReportLocationEntity():base("RptReportLocationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RptReportLocationEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RptReportLocationEntity(IEntityFields2 fields):base("RptReportLocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RptReportLocationEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this RptReportLocationEntity</param>
		public RptReportLocationEntity(IValidator validator):base("RptReportLocationEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RptReportLocationEntity"/> class.
		/// </summary>
		/// <param name="rrlId">PK value for RptReportLocation which data should be fetched into this RptReportLocation object</param>
		public RptReportLocationEntity(System.String rrlId):base("RptReportLocationEntity")
		{
			// Initialisation must finish before the key is set, because RrlId writes into the
			// field set that InitClassEmpty creates.
			InitClassEmpty(null, null);
			// Only the key value is set here. Nothing is fetched until the entity is passed to an
			// adapter.
			this.RrlId = rrlId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RptReportLocationEntity"/> class.
		/// </summary>
		/// <param name="rrlId">PK value for RptReportLocation which data should be fetched into this RptReportLocation object</param>
		/// <param name="validator">The custom validator object for this RptReportLocationEntity</param>
		public RptReportLocationEntity(System.String rrlId, IValidator validator):base("RptReportLocationEntity")
		{
			InitClassEmpty(validator, null);
			this.RrlId = rrlId;
		}

		/// <summary> The OnDeserialization method is called when the entire object graph has been deserialized. The Entity class will use this 
		/// to reset the fields of the object.. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>
		/// This method is called by .NET and not by the constructor of the derived class. First all the constructors of all derived classes 
		/// are called then the whole graph is de-serialized so all variables are set, after that, this method is called. This method then 
		/// fixes the fields inside the fields collection so they're all pointing to the containing entity object.<br/><br/>
		/// If you derive from this class and have additional member, you have to add a constructor with (SerializationInfo info, StreamingContex context)
		/// which calls this constructor as well.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RptReportLocationEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// With Fast serialization optimisation the base handles field fixup itself. Only the
			// other modes need the field links re-pointed to this instance.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Without this, deserialized fields would not point back to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is Empty, it will automatically
		/// find the matching property in the entity's property collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			
			// This entity has no related entity properties, so every name falls through to the
			// partial hook.
			switch(propertyName)
			{
				default:
					break;
			}
			
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary> Gets the relations supported by this entity for the field specified. Useful for mainly prefetch paths and other scenario's.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved</param>
		/// <returns>RelationCollection which represent the available relations for the field specified.</returns>
		/// <remarks>Be aware that not all fields in an entity have relations. In that case this method returns an empty RelationCollection instance.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets all relations of this entity, but only useful relations for entity sync purposes</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be retrieved</param>
		/// <returns>RelationCollection, only including useful relations for Entity synchronization.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			// No field of this entity has relations, so the collection returned is always empty.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>
		/// Checks whether this entity has any full circle one way relations that can result in problems during save due to not refetched changed field values.
		/// Only useful for HierarchyFieldsAffectedByRelations.Length > 0. This is to resolve circular save dependency issue. Is only to be called internally. Beware: if you call it anywhere
		/// outside TransactionalDeleteAndRejectRelatedEntity, the behavior is undefined.
		/// </summary>
		/// <param name="propertyName">Name of the property name relation to check for, or null / string.empty if not checking for relations with property names.</param>
		/// <returns>true if the property name hints on a full circle one way relation (so the field in this entity points to the other entity) and there's
		/// at least another full circle relation on a field which is self referencing (ParentFieldReferencesChildFields) causing a circular dependency
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks whether any one-way relation exists at all. This
					// entity contributes none, so the answer comes only from the base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>
		/// Will set the object referenced by the relation name to the related field.
		/// </summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Field name which identifies the relation. The field should be part of a full circle one way relation</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary>
		/// Will unset the object referenced by the relation name to the related field, if it was set.
		/// </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Field name which identifies the relation</param>
		/// <param name="signalRelatedEntityManyToOne">When set it will remove the current entity from the opposite entity of a many-to-one relation. When not set, the entity
		/// is not removed the opposite entity of a many-to-one relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by this entity which depend on this entity (entities which will be saved when this entity is saved)</summary>
		/// <returns>List with entities this entity depends on, can be empty</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities referenced by this entity which this entity depends on (entities which have to be saved prior to this entity)</summary>
		/// <returns>List with entities this entity depends on, can be empty</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
		/// <summary>Gets a collection of EntityCollections which are referenced by this Entity. Only 1:n related entity collections are returned.
		/// It will only return those entity collections which are already set. </summary>
		/// <returns>List with member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom Serialization Code
		/// <summary> The GetObjectData method is called when serializing this object. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context info.</param>
		/// <remarks>If you implement custom (de)serialization logic inside any derived class, be sure to call the base, so these routines
		/// remain called. This method calls OnGetObjectData at the end so all preperations for serialization are already done.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>
		/// Returns all the relations for this entity
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, so callers cannot share or mutate a
			// cached list through it.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RptReportLocationRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates the entity factory for this type of entity.
		/// </summary>
		/// <returns>The entity factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RptReportLocationEntityFactory));
		}


		/// <summary> Adds the member entity collections queue to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <remarks>Used by DataAccessAdapter to be able to do recursive saves</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Gets the member entity collections queue from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <remarks>Used by DataAccessAdapter to be able to do recursive saves</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary> Determines whether this entity has member entity collections which were fetched with this entity. They will only be saved through this entity.
		/// </summary>
		/// <returns>True if there are populated member entity collections which have to be saved through this entity, otherwise false</returns>
		/// <remarks>Used by DataAccessAdapter.Recursive code.</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasCollections = false;

			// With no member collections of its own, the answer comes entirely from the base.
			return hasCollections || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary> Sets the collections parameters for the collection for this entity. </summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		/// <remarks>Used in recursive saves in DataAccessAdapter</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a list of related entities which are prefetched and for which this entity acts as the FK.</summary>
		/// <returns>Generic properly typed collection if related entities are present, otherwise empty list</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			return toReturn;
		}
		
		
		/// <summary> Performs non-derivation specific initializations to this entity class </summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members are
			// available to that hook.
			this.PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even an empty one. Lookups by any field name in
			// FieldsCustomProperties therefore find a dictionary.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPrimaryForSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created, and
			// fields must exist before any property access.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator is attached.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> The hashtables for the entity type and entity field custom properties. </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

	
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.RptReportLocationRelations Relations
		{
			// Returns a new instance on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.RptReportLocationRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for this entity type per entity field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance per entity field.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the field CreatedBy. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String CreatedBy
		{
			// The true flag makes a null value come back as the type default. This non-nullable
			// string column should therefore never read as null once fetched.
			get { return (System.String)GetValue((int)RptReportLocationFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)RptReportLocationFieldIndex.CreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the field CreatedOn. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.DateTime> CreatedOn
		{
			// Nullable column, so false keeps a database null as null rather than a default date.
			get { return (System.Nullable<System.DateTime>)GetValue((int)RptReportLocationFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)RptReportLocationFieldIndex.CreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the field IsActive. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."IsActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)RptReportLocationFieldIndex.IsActive, true); }
			set	{ SetValue((int)RptReportLocationFieldIndex.IsActive, value); }
		}

		/// <summary> Gets / sets the value of the field IsPrimaryForSource. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."IsPrimaryForSource".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean IsPrimaryForSource
		{
			get { return (System.Boolean)GetValue((int)RptReportLocationFieldIndex.IsPrimaryForSource, true); }
			set	{ SetValue((int)RptReportLocationFieldIndex.IsPrimaryForSource, value); }
		}

		/// <summary> Gets / sets the value of the field ReportLocation. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."ReportLocation".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String ReportLocation
		{
			get { return (System.String)GetValue((int)RptReportLocationFieldIndex.ReportLocation, true); }
			set	{ SetValue((int)RptReportLocationFieldIndex.ReportLocation, value); }
		}

		/// <summary> Gets / sets the value of the field rowguid. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptReportLocationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RptReportLocationFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the field rrl_id. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."rrl_id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String RrlId
		{
			get { return (System.String)GetValue((int)RptReportLocationFieldIndex.RrlId, true); }
			set	{ SetValue((int)RptReportLocationFieldIndex.RrlId, value); }
		}

		/// <summary> Gets / sets the value of the field UpdatedBy. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)RptReportLocationFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)RptReportLocationFieldIndex.UpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the field UpdatedOn. <br/><br/></summary>
		/// <remarks>Mapped on table field: "RptReportLocation"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.DateTime> UpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RptReportLocationFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)RptReportLocationFieldIndex.UpdatedOn, value); }
		}
		

		///<summary> Returns the InheritanceHierarchyType value of this entity's inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if the entity is a subType in the inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> Returns the value of the EntityType field for this instance's entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportLocationEntity; }
		}

		#region OnInitialized
		/// <summary>
		/// Is called when the initialization of the entity object is complete. Is recursive, so if the initialized object is used as a base of an
		/// inheritance tree, this methods is first called on the deepest level entity, up through the base classes, so all fields are available. This method 
		/// can be used to perform validation checks on field values, setting of custom default values or other logic which has to be executed before the entity is 
		/// handed to the user.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	    #endregion


        /// <summary>
        /// Occurs when the validation state of the entity changes
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Defaults to false, so a new entity reports invalid until ValidateThis has run.
        /// </summary>
        private bool _isValid;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid as based on the custom validations
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change of state. Setting the same value twice
                // raises nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler is read twice. A subscriber removed between the null check and
                    // the call on another thread would cause a null reference.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>True when valid</returns>
        public bool ValidateThis()
        {


            // Each rule returns an error message, or null or empty when the field passes. The
            // dictionary key is the field name the error is attached to.
            foreach (var validation in _validationRules)
            {


                //do the validation

                var s = validation.Value();

                // Only failing rules touch the error state. A rule that passes does not add
                // anything for its field.
                if (!string.IsNullOrEmpty(s))
                {

                    SetEntityFieldError(validation.Key, s, false);
                    // Raising PropertyChanged for the field makes bound UIs re-read its error,
                    // even when the entity has only one field.
                    OnPropertyChanged(validation.Key); // for single field entities

                }


            }


            // Validity is derived from the accumulated per-field errors, not only from the rules
            // run in this call. A null or empty error collection counts as valid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Sets the audit fields (i.e. UpdatedBy, CreatedBy and UpdatedOn, CreatedOn)
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the global service locator. A container must be
            // configured before any audited save, or this call throws.
            var userServ = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            var listofFields = this.Fields.GetFieldNames();

            // Fields are matched by name suffix, not by index. Any field whose name ends in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
            foreach (string fieldName in listofFields)
            {
                // Created fields are only stamped while the entity is new, so later saves never
                // overwrite the original creator or creation time.
                if (this.IsNew)
                {
                    //CreatedBy
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, CreatedBy keeps whatever value it
                        // already had. The column is not nullable, so that value must have been
                        // set elsewhere for the insert to succeed.
                        if (userServ.GetCurrentUser().UserId != null)
                        {

                            // The user service is asked again for the current user here rather
                            // than reusing the instance checked above.
                            this.Fields[fieldName].CurrentValue = userServ.GetCurrentUser().UserId;
                        }
                    }

                    //CreatedOn
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Both CreatedOn and UpdatedOn
                        // on a new entity get separate Now readings, so they can differ by a few
                        // ticks.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }

                }


                //UpdatedBy
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null UserId leaves UpdatedBy at its current value.
                    if (userServ.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = userServ.GetCurrentUser().UserId;
                    }
                }

                //UpdatedOn
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;

                }
            }




        }

        /// <summary>
        /// Gets or sets whether this entity will by-pass the auto auditing/setting of CreatedBy/UpdatedBy 
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called before saving. Implements auditing, key auto generation and presave validations.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Base pre-save logic runs first. Then come auditing, validation and key generation,
            // in that order. Audit values are therefore in place before the rules are evaluated,
            // and a key is only generated for data that passed validation.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the caller owns CreatedBy, CreatedOn, UpdatedBy and
            // UpdatedOn. Whatever values they hold go through validation and to the database
            // untouched.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // ValidateThis both runs the rules and refreshes IsValidEntity. A failure here stops
            // the save before any key is consumed from the generator.
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();

                // The per-field error collection may be null. In that case the message is thrown
                // with an empty error list rather than failing while it is built.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);

                    }
                }


                // Each field error goes on its own line after the fixed prefix. For example, two
                // errors produce the prefix, a newline, and then two lines, one per error. The
                // entity travels with the exception so callers can inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);

            }

            //validations checked out, generate new key if required
            if (this.IsNew)
            {
                // Keys are only generated for a new entity whose primary key is a single field.
                // Composite keys are left to the caller.
                if (this.PrimaryKeyFields.Count == 1)
                {

                    //applies only to nvarchar based pks generated by common service sequencing
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A null key means none was supplied. A key assigned by the caller, such
                        // as through the rrlId constructor, is kept as is.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {

                            // The key generator is resolved from the global service locator only
                            // when a key is actually needed.
                            var keyGenerator =
                                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // proceeds without one.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated value replaces the null key just before the
                                // insert. It must fit the NVarChar(10) rrl_id column.
                                var keyVal = keyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyVal;

                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the related entity error when it cannot be saved/deleted at the DAL level due to constraints or related model errors
        /// </summary>
        /// <param name="fieldname">The fieldname that this entity's error should be displayed on</param>
        /// <param name="result">The common/general error that happened at the compile level meaning it is not specific to any property but rather the entity itself</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is attached without appending to earlier errors. It lands on the named
            // field so save or delete failures from constraints show up where the user can see
            // them.
            SetEntityFieldError(fieldname, result, false);
            // Notifies bindings so the newly set error is displayed at once.
            OnPropertyChanged(fieldname);
        }
    }
}
