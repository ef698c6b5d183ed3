namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;


	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'ScheduledReport'.<br/><br/></summary>
	[Serializable()]
	public class ScheduledReportEntity : CommonEntityBase
	{
		private ReportEntity _report;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid = false;
				/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fully constructed.</summary>
		static ScheduledReportEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Holds the rules ValidateThis runs, keyed by field name, with each rule returning an
		/// error message or null or empty to pass. Nothing in this file adds rules, so an entity
		/// built here starts with none.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ScheduledReportEntity() : base("ScheduledReportEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when an entity is used as a template to create a new entity. Example: using an instance of entity X (஀ 'fields') to pass in as the fields collection of entity XV, causing the new entity to have the same field values as entity X. </remarks>
		public ScheduledReportEntity(IEntityFields2 fields) : base("ScheduledReportEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ScheduledReportEntity</param>
		public ScheduledReportEntity(IValidator validator) : base("ScheduledReportEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="rsrId">PK value for ScheduledReport which data should be fetched into this ScheduledReport object</param>
		public ScheduledReportEntity(System.String rsrId) : base("ScheduledReportEntity")
		{
			InitClassEmpty(null, null);
			this.RsrId = rsrId;
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ScheduledReportEntity</param>
		/// <param name="rsrId">PK value for ScheduledReport which data should be fetched into this ScheduledReport object</param>
		public ScheduledReportEntity(System.String rsrId, IValidator validator) : base("ScheduledReportEntity")
		{
			InitClassEmpty(validator, null);
			this.RsrId = rsrId;
		}


		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected ScheduledReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor rebuilds the rule dictionary explicitly, so an
			// instance restored from a stream starts with an empty set of rules.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related report is not written by GetObjectData, so it is
			// not read back here either. The two methods must change together.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					// A restored report is reattached to the after-save handler so that saving it
					// still notifies this entity.
					_report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Fixes up the desync state for the passed in fieldIndex. Called for every field of this entity which is marked as 'dirty' by the serializer. Used by prefetch path logic.</summary>
		/// <param name="fieldIndex">Index of the field which is dirty.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to RptId means the linked report no longer matches the key, so the report
			// is detached while the foreign key value is kept.
			ScheduledReportFieldIndex fieldToCheck = (ScheduledReportFieldIndex) fieldIndex;
			switch(fieldToCheck)
			{
				case ScheduledReportFieldIndex.RptId:
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is not found, the call is forwarded to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ScheduledReportEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Report":
					toReturn.Add(ScheduledReportEntity.Relations.ReportEntityUsingRptId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the property specified is a valid one-way relation of this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int validOneWayRelations = 0;
						switch(propertyName)
			{
				default:
					break;
			}
            // No one-way relations are declared here, so the answer always comes from the base
            // class.
            return (validOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
        }					
			
		/// <summary>Sets a relation between the two entities which participate in the m:1 relation.  This method should not be called outside the actual related entity's setter. It's intended to be used to set an m:1 relation without re-synchronizing the related entity.</summary>
		/// <param name="relatedEntity">Related entity</param>
		/// <param name="fieldName">Fieldname with which the related entity is mapped</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					this.SetupSyncReport(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a relation between the two entities which participate in the m:1 relation.  This method should not be called outside the actual related entity's setter. It's intended to be used to unset an m:1 relation without desyncing the related entity.</summary>
		/// <param name="relatedEntity">Related entity</param>
		/// <param name="fieldName">Fieldname with which the related entity is mapped</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which indicates if the unset has to signal the related entity many to one</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Report":
					DesetupSyncReport(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity as the depending entity, in which the current entity is the dependent entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities referenced by this entity as the dependent entity, in which the current entity is the depending entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the report, when one is set, as the entity this one depends on.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			return toReturn;
		}

		/// <summary>Collects all entitycollections used by this entity and its subtypes in context of self servicing and returns them.</summary>
		/// <returns>A list of entitycollections which are relatable to the type of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type value of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduledReportEntity; }
		}
		
		
		/// <summary>Serializes this entity using the PersistenceInfo object passed in into the datacontainer also passed in.</summary>
		/// <param name="info">The SerializationInfo to use.</param>
		/// <param name="context">The context to use for serialization.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its report, so the related
				// graph is not carried along with it.
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));

			}
			
			base.GetObjectData(info, context);
		}


		/// <summary>Returns a list of all element relations used by this class</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ScheduledReportRelations().GetAllRelations();
		}


		/// <summary>Returns an IRelationPredicateBucket object which contains the information on the relation between this entity and the Report entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter matches Report rows on this entity's current RptId. A null RptId is
			// passed to the predicate exactly as it is.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, null, ComparisonOperator.Equal, this.RptId));

			return bucket;
		}


		/// <summary>Gets the factory to use, to create default instances of this entity.</summary>
		/// <returns>Instance of the Factory this instance has to use to create default entity objects.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ScheduledReportEntityFactory));
		}

		/// <summary>Adds the member collections to queue specified. Used by seriialization logic, supporting multi-threaded serialization</summary>
		/// <param name="collectionsQueue">The collections queue to add the member collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from queue specified. Used by seriialization logic, supporting multi-threaded serialization</summary>
		/// <param name="collectionsQueue">The collections queue to get the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue to use in deserialization. Is an empty queue if no collections are no referenced members. Used for multi-threaded deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>	
		/// <param name="requiredQueue">Required queue, true indicates collection is needed, false it's optional</param>		
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored by name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The Report entry is present even when _report is null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Report", _report);
			return toReturn;
		}
		
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ScheduledReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
        
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Every mapped field gets its own empty dictionary, so a lookup by field name finds an
            // entry rather than missing.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RptId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RsrDescription", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RsrEmailRecipients", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RsrId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RsrLastRunDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RsrLastRunException", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RsrLastRunSuccess", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RsrParameters", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RsrReportFormat", fieldHashtable);
		}
		
		#endregion

		/// <summary> Removes the sync logic for member _report</summary>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduledReportRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "ScheduledReports", resetFKFields, new int[] { (int)ScheduledReportFieldIndex.RptId } );
			_report = null;
		}

		/// <summary> setups the sync logic for member _report</summary>
		/// <param name="relatedEntity"></param>
		private void SetupSyncReport(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. A different one first detaches the old
			// report, resetting RptId, and only then attaches the new one.
			if(_report!=relatedEntity)
			{

				DesetupSyncReport(true, true);
				_report = (ReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticScheduledReportRelations.ReportEntityUsingRptIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are coming in from the related entity named 'Report'</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed arguments</param>
		private void OnReportPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	
        /// <summary>Event is raised when the Validity status of this entity is set</summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// The ValidationChanged event fires only when the value actually changes, so setting the
        /// same value twice raises nothing.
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
        /// Runs every registered validation rule; a rule that returns null or empty passes, and any
        /// other text is recorded as that field's error and announced through a property-change
        /// notification. Validity is then taken from the whole per-field error collection, not just
        /// from this run, so an error left on a field by an earlier call or by
        /// SetRelatedEntityFieldError still makes the entity invalid. With no rules registered the
        /// result depends only on errors already present.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var errorMsg = rule.Value();
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    //Set the error messages in the entity
                    SetEntityFieldError(rule.Key, errorMsg, false);

                    //Raise the event for the other controls to catch this
                    OnPropertyChanged(rule.Key);
                }
            }
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }


        /// <summary>
        /// Stamps audit fields by name suffix, so any field whose name ends in CreatedBy,
        /// CreatedOn, UpdatedBy or UpdatedOn is filled no matter what prefix it has. Created fields
        /// are written only while the entity is new; updated fields are written on every save,
        /// including the first insert.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in this.Fields.GetFieldNames())
            {             
                // When the user id is null the by-fields are left unchanged, and the continue is
                // skipped, so the same field name is then checked against the remaining suffixes.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                            continue;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC, is stored in the on-fields.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
                // Update can occur on insert
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        continue;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
              

        }

    	/// <summary>
    	/// When true, the save leaves every audit field exactly as the caller set it.
    	/// </summary>
    	public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The base handler runs first, then auditing unless ByPassAutoAuditing is set, then
        /// validation, then key generation. Because key generation comes last, an invalid entity
        /// throws before any key is generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
           
            // Validation runs after the audit stamps are written, so stamped fields are already
            // filled when the rules read them. When any error exists, every field error is joined
            // on its own line into the message and the save is stopped by throwing. For example,
            // two failing fields give a message with the fixed heading followed by two lines.
            if (!ValidateThis())
            {
                var builder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + builder.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field that is
            // a string and still null. A key the caller already set is kept, composite or
            // non-string keys are left alone, and the generator is used only when it reports this
            // entity as using the standard identifier. An empty string is not null, so it is kept
            // as given.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (gen.IsEvraToStandardIdentifier(this))
                            {
                                var pk = gen.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pk;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets other code record an error on a field. The error is counted by the next
        /// ValidateThis call, which therefore fails until the error is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }



		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ScheduledReportRelations Relations
		{
			// Each call builds a new relations object.
			get	{ return new ScheduledReportRelations(); }
		}

		/// <summary>Hashtable containing custom properties per entity type at the SelfServicing level. It will always return an empty hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path element for navigator 'Report', which represents the Entity targetted with this prefetch path element as well as the subpath to further Prefetch, which is more prefetch path elements.</summary>
		/// <remarks>Only useful in combination with a DataAccessAdapter to retrieve an entity graph</remarks>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get
			{
				// Builds a many-to-one prefetch path on the only relation that
				// GetRelationsForField returns for Report.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), (IEntityRelation)GetRelationsForField("Report")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduledReportEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type at the SelfServicing level. It will always return an empty hashtable.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return ScheduledReportEntity.CustomProperties; }
        }

		/// <summary>Gets the custom properties hashtable per field for this entity type at the SelfServicing level. It will always return an empty hashtable.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

		/// <summary>Gets the custom properties hashtable per field for this entity type at the SelfServicing level. It will always return an empty hashtable.</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return ScheduledReportEntity.FieldsCustomProperties; }
        }

		/// <summary>The Rowguid property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ScheduledReportFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ScheduledReportFieldIndex.Rowguid, value); }
		}

		/// <summary>The RptId property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RptId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)ScheduledReportFieldIndex.RptId, true); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RptId, value); }
		}

		/// <summary>The RsrDescription property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RsrDescription".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RsrDescription
		{
			get { return (System.String)GetValue((int)ScheduledReportFieldIndex.RsrDescription, true); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RsrDescription, value); }
		}

		/// <summary>The RsrEmailRecipients property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RsrEmailRecipients".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RsrEmailRecipients
		{
			get { return (System.String)GetValue((int)ScheduledReportFieldIndex.RsrEmailRecipients, true); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RsrEmailRecipients, value); }
		}

		/// <summary>The RsrId property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RsrId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RsrId
		{
			get { return (System.String)GetValue((int)ScheduledReportFieldIndex.RsrId, true); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RsrId, value); }
		}

		/// <summary>The RsrLastRunDate property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RsrLastRunDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> RsrLastRunDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ScheduledReportFieldIndex.RsrLastRunDate, false); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RsrLastRunDate, value); }
		}

		/// <summary>The RsrLastRunException property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RsrLastRunException".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RsrLastRunException
		{
			get { return (System.String)GetValue((int)ScheduledReportFieldIndex.RsrLastRunException, true); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RsrLastRunException, value); }
		}

		/// <summary>The RsrLastRunSuccess property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RsrLastRunSuccess".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> RsrLastRunSuccess
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ScheduledReportFieldIndex.RsrLastRunSuccess, false); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RsrLastRunSuccess, value); }
		}

		/// <summary>The RsrParameters property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RsrParameters".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String RsrParameters
		{
			get { return (System.String)GetValue((int)ScheduledReportFieldIndex.RsrParameters, true); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RsrParameters, value); }
		}

		/// <summary>The RsrReportFormat property of the Entity ScheduledReport<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ScheduledReport"."RsrReportFormat".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RsrReportFormat
		{
			get { return (System.String)GetValue((int)ScheduledReportFieldIndex.RsrReportFormat, true); }
			set	{ SetValue((int)ScheduledReportFieldIndex.RsrReportFormat, value); }
		}

		/// <summary>Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ReportEntity Report
		{
			get	{ return _report; }
			// During deserialization the link is attached directly, without the ORM notifying the
			// other side of the relation.
			set
			{
				if(IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ScheduledReports", "Report", _report, true);
				}
			}
		}


		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


        public static class MemberNames
        {
            public static readonly string Report = "Report";
        }
    }
}
