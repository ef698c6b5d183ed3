namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;
    using System.ComponentModel;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using System.Xml.Serialization;

    /// <summary>Entity class which represents the entity 'FnReportDefMapFleet'.<br /><br /></summary>
    [Serializable]
    public class FnReportDefMapFleetEntity : CommonEntityBase
    {
        private GeneralLedgerReportDefinitionHeaderEntity _generalLedgerReportDefinitionHeader;
        private FleetEntity _fleet;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Created for each instance and starts empty. Only entries added to it are checked by
        /// ValidateThis.
        /// </summary>
        private Dictionary<string, Func<string>>  _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;



        #region Class Constructors
        /// <summary>Initializes a new instance of the <see cref="FnReportDefMapFleetEntity"/> class.</summary>
        public FnReportDefMapFleetEntity()
            : base("FnReportDefMapFleetEntity")
        {
			InitClassEmpty(null, null);
        }

        /// <summary>Initializes a new instance of the <see cref="FnReportDefMapFleetEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public FnReportDefMapFleetEntity(IEntityFields2 fields)
            : base("FnReportDefMapFleetEntity")
        {
			InitClassEmpty(null, fields);
        }

        /// <summary>Initializes a new instance of the <see cref="FnReportDefMapFleetEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this FnReportDefMapFleetEntity</param>
        public FnReportDefMapFleetEntity(IValidator validator)
            : base("FnReportDefMapFleetEntity")
        {
			InitClassEmpty(validator, null);
        }

        /// <summary>Initializes a new instance of the <see cref="FnReportDefMapFleetEntity"/> class.</summary>
        /// <param name="rdfId">PK value for FnReportDefMapFleet which data should be fetched into this FnReportDefMapFleetEntity object</param>
        public FnReportDefMapFleetEntity(System.String rdfId)
            : base("FnReportDefMapFleetEntity")
        {
			InitClassEmpty(null, null);
			this.RdfId = rdfId;
        }

        /// <summary>Initializes a new instance of the <see cref="FnReportDefMapFleetEntity"/> class.</summary>
        /// <param name="rdfId">PK value for FnReportDefMapFleet which data should be fetched into this FnReportDefMapFleetEntity object</param>
        /// <param name="validator">The custom validator object for this FnReportDefMapFleetEntity</param>
        public FnReportDefMapFleetEntity(System.String rdfId, IValidator validator)
            : base("FnReportDefMapFleetEntity")
        {
			InitClassEmpty(validator, null);
			this.RdfId = rdfId;
        }

        /// <summary>Initializes a new instance of the <see cref="FnReportDefMapFleetEntity"/> class.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected FnReportDefMapFleetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// Field initializers do not run on this path, so the rules dictionary has to be
			// created here. Without it ValidateThis would fail with a null reference.
			this._validationRules = new Dictionary<string, Func<string>>();

            // With Fast serialization optimization the related entities are not read here. This
            // must match GetObjectData, which writes them only under the same condition.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
            	this._generalLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)info.GetValue("_generalLedgerReportDefinitionHeader", typeof(GeneralLedgerReportDefinitionHeaderEntity));
				if(this._generalLedgerReportDefinitionHeader!=null)
				{
					// After deserialization the AfterSave handlers must be attached again, because
					// event subscriptions are not carried across serialization.
					this._generalLedgerReportDefinitionHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
            	this._fleet = (FleetEntity)info.GetValue("_fleet", typeof(FleetEntity));
				if(this._fleet!=null)
				{
					this._fleet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
                // Called only in the non-Fast branch, after the related references are restored.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
        }
        #endregion
        

        /// <summary>
        /// The custom property tables are built once per type, so every instance shares the same
        /// static dictionaries.
        /// </summary>
        static FnReportDefMapFleetEntity()
        {
			SetupCustomPropertyHashtables();
        }

		/// <summary>Performs the desync setup when a FK field has been changed. This means that the related entity is unset (reset)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field drops the matching related entity, so it cannot
			// point at a different row than the key. The arguments (true, false) signal the
			// related side but keep the FK value that was just set.
			switch((FnReportDefMapFleetFieldIndex)fieldIndex)
			{
				case FnReportDefMapFleetFieldIndex.FltId:
					DesetupSyncFleet(true, false);
					break;
				case FnReportDefMapFleetFieldIndex.RdhId:
					DesetupSyncGeneralLedgerReportDefinitionHeader(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					this.GeneralLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)entity;
					break;
				case "Fleet":
					this.Fleet = (FleetEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular related field. It also sets the aliases of the relations for the entity type of reltype.</summary>
		/// <param name="fieldName">Related field name (property name).</param>
		/// <returns>the relations of this entity with a particular related field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
    	}
    
		/// <summary>Gets the relations of this entity with a particular related field</summary>
		/// <param name="fieldName">Related field name (property name).</param>
		/// <returns>the relations of this entity with a particular related field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not an error.
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					toReturn.Add(FnReportDefMapFleetEntity.Relations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhId);
					break;
				case "Fleet":
					toReturn.Add(FnReportDefMapFleetEntity.Relations.FleetEntityUsingFltId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the related entity mapped by the passed property name is a one-way / single sided relation. If the relation is a 2-sided relation, this method will return false, otherwise
		/// it returns true.</summary>
		/// <returns>true if the relation isn't a single sided one-way relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case "GeneralLedgerReportDefinitionHeader":
				case "Fleet":
				default:
					break;
			}
			return(numberOfOneWayRelations <= 1) ? base.CheckOneWayRelations(propertyName) : numberOfOneWayRelations == 0;
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks up in fieldname which entity has to be set and will set that entity.</summary>
		/// <param name ="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which has to be set by the entity specified by relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					SetupSyncGeneralLedgerReportDefinitionHeader(relatedEntity);
					break;
				case "Fleet":
					SetupSyncFleet(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which maps on the fieldname specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity. </param>
		/// <param name="fieldName">The name of the field which represents the property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportDefinitionHeader":
					// When the related side unsets the link, it is not signalled back (false),
					// which prevents a loop. The FK field is reset (true), so no stale id stays
					// behind.
					DesetupSyncGeneralLedgerReportDefinitionHeader(false, true);
					break;
				case "Fleet":
					DesetupSyncFleet(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (entities this entity depends on through1:1 relations, which have to be saved first). </summary>
		/// <returns>A List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity (entities depending on this entity through 1:1 relations). </summary>
		/// <returns>A List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._generalLedgerReportDefinitionHeader!=null)
			{
				toReturn.Add(this._generalLedgerReportDefinitionHeader);
			}
			if(this._fleet!=null)
			{
				toReturn.Add(this._fleet);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (any 1:n related entities)</summary>
		/// <returns>A List with IEntityCollection instances </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Adds the related entities of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related Header and
				// Fleet, so the receiving side does not rebuild those links.
				info.AddValue("_generalLedgerReportDefinitionHeader", (!this.MarkedForDeletion ? _generalLedgerReportDefinitionHeader : null));
				info.AddValue("_fleet", (!this.MarkedForDeletion ? _fleet : null));
			}
			base.GetObjectData(info, context);
		}

        #region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets an empty property table, so lookups by these field names never miss.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("FltId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RdfCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RdfCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RdfId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RdfUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RdfUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RdhId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
        #endregion


        #region Class Property Declarations

        /// <summary> Gets a dictionary containing the names and the values of the custom properties of this entity.</summary>
        /// <value>IDictionary object containing the names (keys) and values(values) of the custom properties.</value>
        public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }
    
		/// <summary> Returns prefetch path element which can be used for eager loading of related GeneralLedgerReportDefinitionHeader. Used for prefetch path generation, and it can't be used in entity queries directly.</summary>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportDefinitionHeader
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "GeneralLedgerReportDefinitionHeader".
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportDefinitionHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportDefinitionHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnReportDefMapFleetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportDefinitionHeaderEntity, 0, null, null, null, null, "GeneralLedgerReportDefinitionHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Returns prefetch path element which can be used for eager loading of related Fleet. Used for prefetch path generation, and it can't be used in entity queries directly.</summary>
		public static IPrefetchPathElement2 PrefetchPathFleet
		{
			// Index 0 is valid because GetRelationsForField always returns exactly one relation
			// for "Fleet".
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FleetEntityFactory))), (IEntityRelation)GetRelationsForField("Fleet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnReportDefMapFleetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FleetEntity, 0, null, null, null, null, "Fleet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

        /// <summary>CustomProperties of this entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return FnReportDefMapFleetEntity.CustomProperties;} }

        /// <summary> Gets a dictionary containing the custom properties per field of this entity. Outermost dictionary has the fieldname
        /// as the key, the innerlist contains the propertyname (key) and the value.</summary>
        /// <value>IDictionary object containing the custom properties per field of this entity</value>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

        /// <summary>FieldsCustomProperties of this entity type.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FnReportDefMapFleetEntity.FieldsCustomProperties; } }

		/// <summary>Represents the FieldIndex enum value for the FltId field.<br/><br/>
		/// </summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FnReportDefMapFleetFieldIndex.FltId, true); }
			set	{ SetValue((int)FnReportDefMapFleetFieldIndex.FltId, value);}
		}

		/// <summary>Represents the FieldIndex enum value for the RdfCreatedBy field.<br/><br/>
		/// </summary>
		public virtual System.String RdfCreatedBy
		{
			get { return (System.String)GetValue((int)FnReportDefMapFleetFieldIndex.RdfCreatedBy, true); }
			set	{ SetValue((int)FnReportDefMapFleetFieldIndex.RdfCreatedBy, value);}
		}

		/// <summary>Represents the FieldIndex enum value for the RdfCreatedOn field.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> RdfCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnReportDefMapFleetFieldIndex.RdfCreatedOn, false); }
			set	{ SetValue((int)FnReportDefMapFleetFieldIndex.RdfCreatedOn, value);}
		}

		/// <summary>Represents the FieldIndex enum value for the RdfId field.<br/><br/>
		/// PK field.
		/// </summary>
		public virtual System.String RdfId
		{
			get { return (System.String)GetValue((int)FnReportDefMapFleetFieldIndex.RdfId, true); }
			set	{ SetValue((int)FnReportDefMapFleetFieldIndex.RdfId, value);}
		}

		/// <summary>Represents the FieldIndex enum value for the RdfUpdatedBy field.<br/><br/>
		/// </summary>
		public virtual System.String RdfUpdatedBy
		{
			get { return (System.String)GetValue((int)FnReportDefMapFleetFieldIndex.RdfUpdatedBy, true); }
			set	{ SetValue((int)FnReportDefMapFleetFieldIndex.RdfUpdatedBy, value);}
		}

		/// <summary>Represents the FieldIndex enum value for the RdfUpdatedOn field.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.DateTime> RdfUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnReportDefMapFleetFieldIndex.RdfUpdatedOn, false); }
			set	{ SetValue((int)FnReportDefMapFleetFieldIndex.RdfUpdatedOn, value);}
		}

		/// <summary>Represents the FieldIndex enum value for the RdhId field.<br/><br/>
		/// </summary>
		public virtual System.String RdhId
		{
			get { return (System.String)GetValue((int)FnReportDefMapFleetFieldIndex.RdhId, true); }
			set	{ SetValue((int)FnReportDefMapFleetFieldIndex.RdhId, value);}
		}

		/// <summary>Represents the FieldIndex enum value for the Rowguid field.<br/><br/>
		/// </summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)FnReportDefMapFleetFieldIndex.Rowguid, false); }
			set	{ SetValue((int)FnReportDefMapFleetFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'GeneralLedgerReportDefinitionHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual GeneralLedgerReportDefinitionHeaderEntity GeneralLedgerReportDefinitionHeader
		{
			get { return _generalLedgerReportDefinitionHeader; }
			set
			{
				// During deserialization the navigator logic is bypassed. The reference is only
				// wired up, and the FK fields are neither touched nor signalled.
				if(this.IsDeserializing)
				{
					SetupSyncGeneralLedgerReportDefinitionHeader(value);
				}
				else
				{
					// Outside deserialization this goes through the navigator, which keeps the
					// Header side's FnReportDefMapFleets collection in step with this reference.
					SetSingleRelatedEntityNavigator(value, "FnReportDefMapFleets", "GeneralLedgerReportDefinitionHeader", _generalLedgerReportDefinitionHeader, true);
				}
			}
		}


		/// <summary> Gets / sets related entity of type 'FleetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FleetEntity Fleet
		{
			get { return _fleet; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFleet(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FnReportDefMapFleets", "Fleet", _fleet, true);
				}
			}
		}


		/// <summary>Returns the InheritanceHierarchyType value which controls how the used inheritance type of the entity is used. In this case always "None"</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if the entity represents a subtype in an inheritance structure</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the integervalue for the entity type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnReportDefMapFleetEntity; } }
        #endregion


        #region Custom Entity code

		/// <summary>
		/// Method called from the constructor. Implement this method to hook up any field value (changed) eventhandlers on your own partial subclass of an entity.<br /><br />
		/// This method is called to give you a chance to hook up any additional eventhandlers to your fields. In this method you can hook
		/// up any event handler to one or more of the fields of your entity to respond to value changes.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the value really changes. Setting the same
                // value again raises no event.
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

        #region Validation Handling

        /// <summary>
        /// Runs every registered rule. A rule that returns null or an empty string passes; any
        /// other text is stored as the error for the field named by its key. A failing rule also
        /// raises PropertyChanged for that field so bound views refresh. Passing rules do not clear
        /// earlier errors.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }

            // The result counts every recorded field error, including errors set through
            // SetRelatedEntityFieldError or set by earlier calls. A rule that passes can still
            // leave the entity invalid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        #region Audit Fields
        /// <summary>
        /// Stamps the audit fields by matching the end of each field name, so every field whose
        /// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. For this entity that
        /// means RdfCreatedBy, RdfCreatedOn, RdfUpdatedBy and RdfUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator, so it must be registered
            // whenever a save runs with auditing turned on.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var item in this.Fields.GetFieldNames())
            {
                // Created By
                if (this.IsNew && item.EndsWith("CreatedBy"))
                {
                    // If the current user has no UserId, the field keeps its old value and is not
                    // cleared.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                // Created On
                if (this.IsNew && item.EndsWith("CreatedOn"))
                {
                    // This is local server time, not UTC. Created and Updated values stamped in
                    // the same pass can differ by a few ticks, because DateTime.Now is read
                    // separately for each.
                    this.Fields[item].CurrentValue = DateTime.Now;
                }

                // Updated By
                if (item.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[item].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                // Updated On
                if (item.EndsWith("UpdatedOn"))
                {
                    this.Fields[item].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, SetAuditFields is skipped and whatever audit values the caller set are saved
        /// as they are.
        /// </summary>
        public bool ByPassAutoAuditing
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Runs just before the entity is saved, and the order matters. Audit fields are stamped
        /// first, so those values exist when the rules run. Validation then throws before a key is
        /// generated, so an invalid new entity never gets a key. ByPassAutoAuditing skips only the
        /// stamping; validation and key generation still run.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // A failed validation stops the save by throwing ORMEntityValidationException. The
            // message lists every field error that is currently recorded, one per line, and not
            // only the errors found by this call.
            if (!this.ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is filled in only when the entity is new, has exactly one primary key field of
            // type string, and that field is still null. The injected generator must also accept
            // the entity. A key the caller set beforehand is always kept. Composite or non-string
            // keys are never touched.
            if (this.IsNew)
            {
                // check primary key generation

                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator, so one must
                            // be registered before a new entity with a null key is saved.
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                string generatedPrimaryKey = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Lets outside code, such as checks on related entities, record an error against a field
        /// of this entity. That error then makes ValidateThis return false until it is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.FnReportDefMapFleetRelations Relations { get { return new RelationClasses.FnReportDefMapFleetRelations(); } }


		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>List with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnReportDefMapFleetRelations().GetAllRelations();
		}


		#region Included Entity code

		/// <summary>Gets the relation info specific for the reference to the related entity of type 'GeneralLedgerReportDefinitionHeaderEntity'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportDefinitionHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the Header row whose RdhId equals this entity's RdhId. If RdhId is null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdhId, null, ComparisonOperator.Equal, this.RdhId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specific for the reference to the related entity of type 'FleetEntity'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFleet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the Fleet row whose FltId equals this entity's FltId. If FltId is null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetFields.FltId, null, ComparisonOperator.Equal, this.FltId));
			return bucket;
		}
		

		#endregion

			
		#region Custom Entity Factory

		/// <summary>Gets a new EntityFactory instance of the factory associated with the entity type which belongs to this instance, using only static references, which is threadsafe.<br/>Using this factory it is possible to create new instances of FnReportDefMapFleetEntity entities.</summary>
		/// <returns>A new EntityFactory instance of the factory associated with the entity type which belongs to this instance.</returns>
		/// <remarks>Preferred way of retrieving instances of this factory. </remarks>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(FnReportDefMapFleetEntityFactory)); }

		#endregion


		#region Custom Collection Handling

		/// <summary>Adds the entity collections queue which are mapped onto member variables in this entity to the queue specified. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue specified the collections for the member variables in this entity and sets them internally.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated collections which are stored in member variables of this entity.</summary>
		/// <returns>
		///   <br />
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false ||base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion


		#region Custom Related Entity Handling

		/// <summary>Gets the related data for serialization purposes</summary>
		/// <returns>A dictionary list with all relations and their target entities.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
        	// Both keys are always present, even when the related entity is null.
        	toReturn.Add("GeneralLedgerReportDefinitionHeader", _generalLedgerReportDefinitionHeader);
        	toReturn.Add("Fleet", _fleet);
			return toReturn;

		}


		#endregion


		#region Custom Fields

		/// <summary>Performs all dependency injections.</summary>
		private void InitClassMembers() 
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Desets the sync setup of the property for GeneralLedgerReportDefinitionHeader. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerReportDefinitionHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _generalLedgerReportDefinitionHeader, new PropertyChangedEventHandler( OnGeneralLedgerReportDefinitionHeaderPropertyChanged ), "GeneralLedgerReportDefinitionHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnReportDefMapFleetRelations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhIdStatic, true, signalRelatedEntity, "FnReportDefMapFleets", resetFKFields, new int[] { (int)FnReportDefMapFleetFieldIndex.RdhId } );		
			_generalLedgerReportDefinitionHeader = null;
		}
		
		/// <summary>setups the sync logic for member _generalLedgerReportDefinitionHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncGeneralLedgerReportDefinitionHeader(IEntityCore relatedEntity)
		{
			// The reference check makes it a no-op to assign the same instance again. Otherwise
			// the entity would be unlinked and its FK reset for nothing.
			if(_generalLedgerReportDefinitionHeader!=relatedEntity)
			{
				// The old Header is detached first, with the other side signalled and the FK
				// reset, before the new one is attached.
				DesetupSyncGeneralLedgerReportDefinitionHeader(true, true);
				_generalLedgerReportDefinitionHeader = (GeneralLedgerReportDefinitionHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _generalLedgerReportDefinitionHeader, new PropertyChangedEventHandler( OnGeneralLedgerReportDefinitionHeaderPropertyChanged ), "GeneralLedgerReportDefinitionHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnReportDefMapFleetRelations.GeneralLedgerReportDefinitionHeaderEntityUsingRdhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity GeneralLedgerReportDefinitionHeader. These events are forwarded as PropertyChanged events for this entity.</summary>
		private void OnGeneralLedgerReportDefinitionHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
		
		/// <summary>Desets the sync setup of the property for Fleet. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFleet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnReportDefMapFleetRelations.FleetEntityUsingFltIdStatic, true, signalRelatedEntity, "FnReportDefMapFleets", resetFKFields, new int[] { (int)FnReportDefMapFleetFieldIndex.FltId } );		
			_fleet = null;
		}
		
		/// <summary>setups the sync logic for member _fleet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFleet(IEntityCore relatedEntity)
		{
			if(_fleet!=relatedEntity)
			{
				// The old Fleet is detached first, with the other side signalled and the FK reset,
				// before the new one is attached.
				DesetupSyncFleet(true, true);
				_fleet = (FleetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnReportDefMapFleetRelations.FleetEntityUsingFltIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity Fleet. These events are forwarded as PropertyChanged events for this entity.</summary>
		private void OnFleetPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		
	
		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this FnReportDefMapFleetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. A null value gets a fresh set of fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}

		/// <summary> Member names</summary>
		public static class MemberNames
		{
			/// <summary> GeneralLedgerReportDefinitionHeader </summary>
			public static readonly string GeneralLedgerReportDefinitionHeader = "GeneralLedgerReportDefinitionHeader";
			/// <summary> Fleet </summary>
			public static readonly string Fleet = "Fleet";
	 	}

		#endregion
	}
}
