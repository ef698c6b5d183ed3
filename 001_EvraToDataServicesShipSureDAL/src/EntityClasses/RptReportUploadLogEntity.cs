using EvraTo.DataServices.Shared.Extensions;
using EvraTo.DataServices.Shared.LLBLGenProExtensions.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom.Document;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RptReportUploadLog'.<br/><br/></summary>
	[Serializable]
	public class RptReportUploadLogEntity : CommonEntityBase
	{

		private ReportEntity _report;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        public void SetData(ShipSureDocumentUploadRequest report, string location,string reportId)
        {
            ByPassAutoAuditing = true;
            CreatedBy = report.LoggedInUserId;
            UpdatedBy = report.LoggedInUserId;
            CreatedOn = DateTime.Now;
            UpdatedOn = DateTime.Now;
            ReportLocation = location;
            RptName = report.Title;
            RptId = reportId;
        }


        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static RptReportUploadLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public RptReportUploadLogEntity():base("RptReportUploadLogEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RptReportUploadLogEntity(IEntityFields2 fields):base("RptReportUploadLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RptReportUploadLogEntity</param>
		public RptReportUploadLogEntity(IValidator validator):base("RptReportUploadLogEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rulId">PK value for RptReportUploadLog which data should be fetched into this RptReportUploadLog object</param>
		public RptReportUploadLogEntity(System.String rulId):base("RptReportUploadLogEntity")
		{
			InitClassEmpty(null, null);
			RulId = rulId;
		}

		/// <summary> CTor</summary>
		/// <param name="rulId">PK value for RptReportUploadLog which data should be fetched into this RptReportUploadLog object</param>
		/// <param name="validator">The custom validator object for this RptReportUploadLogEntity</param>
		public RptReportUploadLogEntity(System.String rulId, IValidator validator):base("RptReportUploadLogEntity")
		{
			InitClassEmpty(validator, null);
			RulId = rulId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected RptReportUploadLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					_report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}





		/// <summary>Performs the desync setup when a FK field value is changed. This method will synchronize FK fields with their counterpart PK field of related entities, if these are in memory; if a related entity is changed, the PK field is updated with that related entity's PK value. If the field index is not mapped to a field in a related entity this method will not perform any action. It will unset lazy loaded related entities if not enough information is available to set the relation, It will reset the related entity if the FK is set to null. The method is called by the <see cref="SetNewFieldValue"/> method.</summary>
		/// <param name="fieldIndex">Index of the field which was changed. If -1, no field was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			RptReportUploadLogFieldIndex fieldIndexEnum = (RptReportUploadLogFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case RptReportUploadLogFieldIndex.RptId:
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Sets the related entity property to the entity specified. If the property name is "Fake", the call is ignored.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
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

		
		/// <summary> Gets the relations collection for a field of type relations for this entity. This method must return all relation objects which can be used to fetch data related to this entity by one step.</summary>
		/// <param name="fieldName">Name of the field which represents the related entity to retrieve.</param>
		/// <returns>RelationCollection with the relation object(s) to walk to retrieve the related entities for the specified field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Report":
					toReturn.Add(RptReportUploadLogEntity.Relations.ReportEntityUsingRptId);
					break;
				default: 
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapping for the related field as specified by the propertyname parameter enforces a check on the currently set value in the field mentioned in the predicate. If so, it will signal the related entity to set the value of this field in it's CheckForInconsistencies() method. </summary>
		/// <remarks> Currently, this is implemented for PrefetchPath logic. It is not yet called for deletion/saving, but will be.</remarks>
		/// <param name="propertyName"></param>
		/// <returns>true if the relation of which the related entity is specified is a 1:1 or m:1, and is mandatory, is a self reference relation or recursive relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Sets the relatedEntity to the property or navigator specified by the propertyName. In case of an error, an exception is thrown.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity is to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					SetupSyncReport(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity pointed to by the navigator with the name specified, if available. If not available, the request is ignored.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field to set to null / unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will call the related entity's Set method to unset itself</param>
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

		
		/// <summary> Returns the list of entities currently referenced by this entity which have to be persisted before this entity can be persisted. For example, this entity has a reference to a new entity which is not yet saved. This means that the new entity has to be persisted before this entity can be persisted.</summary>
		/// <remarks>Override this method to provide the list of entities to persist before this entity.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary> Returns the list of entities currently referencing this entity and which have to be persisted after this entity was persisted. For example, one or more new entities which have a reference to this entity.</summary>
		/// <remarks>Override this method to provide the list of entities to persist after this entity.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_report!=null)
			{
				toReturn.Add(_report);
			}

			return toReturn;
		}




		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



		/// <summary>Gets the info necessary for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Returns the IEntityRelation implementation of a relation of this entity to another entity. 
		/// Needed for proper Serialization
		/// </summary>
		/// <returns>relation of this entity to the entity specified by typename. For example: .Relations.GetRelationInfoCustomer() when this entity is an order entity.</returns>
		/// <seealso cref="GetAllRelations"/>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetAllRelations
			return new RptReportUploadLogRelations().GetAllRelations();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

	
		/// <summary>Gets the predicate expression bucket with the PK field information, used to get a related entity collection (or element) over a m:1 relation (via the FK fields in this entity).</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.RptId, null, ComparisonOperator.Equal, this.RptId));
			return bucket;
		}
	
		/// <summary>Creates a new entity factory instance which is used for fetching related entities. </summary>
		/// <returns>A correctly initialized IEntityFactory instance which is to be used for entity fetching.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RptReportUploadLogEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collection queue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>returns true if there is at least one member collection which is populated</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates EntityCollections for collections which are mapped as a field in this entity and added them to the queue. 
		/// This sourcecode is only generated when the CreateCollectionsInQueue task is called in the generator, otherwise this method is empty.</summary>
		/// <param name="collectionsQueue">queue to add the collections to which were created for fields of this entity.</param>
		/// <param name="requiredQueue">BitArray instance with required flags for EntityCollections.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in member variables. This overrides the base class, however it will also call the base class at the end. </summary>
		/// <remarks>If you need to override this method, make sure you call the base class as well.</remarks>
		/// <returns>A hashtable with per object referenced, an arraylist with the entities fetched which are related to that object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Report", _report);
			return toReturn;
		}




		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            PerformDependencyInjection();
            OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Initializes the custom property hashtables for use in the UI and DataBinding scenarios.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErrorDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSuccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RulId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary>Desynchronizes the sync setup of the realtion for the referenced entity which is referenced by this entity through the relation specified by the propertyname. Will also resync the FK fields if that's indicated. Use this method to desync a single 1:1 or m:1 relation which has this entity as the referencing entity. </summary>
		/// <param name="signalRelatedEntity">If set to true it will call the related entity's Set method to unset itself. Otherwise property will be set to null.</param>
		/// <param name="resetFKFields">if set to true it also resets the FK fields. Otherwise, it leaves the current values in the fields intact. Only relevant for m:1 based related entities. Use in conjunction with setting signalRelatedEntity to false for optimized desync (loop prevention scenario's)</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticRptReportUploadLogRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "RptReportUploadLogs", resetFKFields, new int[] { (int)RptReportUploadLogFieldIndex.RptId } );		
			_report = null;
		}

		/// <summary>setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReport(IEntityCore relatedEntity)
		{ 
			if(_report!=relatedEntity)
			{		
				DesetupSyncReport(true, true);
				_report = (ReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticRptReportUploadLogRelations.ReportEntityUsingRptIdStatic, true, new string[] { } );
			}
		}

	
		/// <summary>Event handler for property changed events in _report. This function will invoke for the event handling method with the fieldname equally to PropertyChanged.PropertyName </summary>
		private void OnReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		
		/// <summary>Initializes this entity class with empty members, but does not create new empty related entity collection objects.</summary>
		/// <param name="validator">the validator object for this entity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Gets the EntityRelations type instance which contains the IEntityRelation objects related to this entity.</summary>
		public static RptReportUploadLogRelations Relations
		{
			get	{ return new RptReportUploadLogRelations(); }
		}
/// <summary> The custom properties for this entity type. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used for eager loading of related 'Report'.</summary>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))),	
					(IEntityRelation)GetRelationsForField("Report")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportUploadLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		#region Custom Properties
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RptReportUploadLogEntity.CustomProperties;}
		}

		/// <summary> The custom properties per field for the entity. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties per field for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RptReportUploadLogEntity.FieldsCustomProperties;}
		}
		#endregion Custom Properties

		/// <summary> Represents the property of type 'CreatedBy'.<br/><br/>Any additional information:<br/>- The username who has created the report</summary>
			public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)RptReportUploadLogFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.CreatedBy, value);}
		}

		/// <summary> Represents the property of type 'CreatedOn'.</summary>
			public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RptReportUploadLogFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.CreatedOn, value);}
		}

		/// <summary> Represents the property of type 'ErrorDetails'.</summary>
			public virtual System.String ErrorDetails
		{
			get { return (System.String)GetValue((int)RptReportUploadLogFieldIndex.ErrorDetails, true); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.ErrorDetails, value);}
		}

		/// <summary> Represents the property of type 'IsSuccess'.</summary>
			public virtual Nullable<System.Boolean> IsSuccess
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RptReportUploadLogFieldIndex.IsSuccess, false); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.IsSuccess, value);}
		}

		/// <summary> Represents the property of type 'ReportLocation'.</summary>
			public virtual System.String ReportLocation
		{
			get { return (System.String)GetValue((int)RptReportUploadLogFieldIndex.ReportLocation, true); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.ReportLocation, value);}
		}

		/// <summary> Represents the property of type 'Rowguid'.<br/><br/>Any additional information:<br/>- A Row based UUID for all tables to facilitate two way sync if required</summary>
			public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptReportUploadLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.Rowguid, value);}
		}

		/// <summary> Represents the property of type 'RptId'.<br/><br/>Any additional information:<br/>- Report ID from rptReport table</summary>
			public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)RptReportUploadLogFieldIndex.RptId, true); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.RptId, value);}
		}

		/// <summary> Represents the property of type 'RptName'.<br/><br/>Any additional information:<br/>- The title of the report</summary>
			public virtual System.String RptName
		{
			get { return (System.String)GetValue((int)RptReportUploadLogFieldIndex.RptName, true); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.RptName, value);}
		}

		/// <summary> Represents the property of type 'RulId'.<br/><br/>Any additional information:<br/>- Primary key for the column</summary>
			public virtual System.String RulId
		{
			get { return (System.String)GetValue((int)RptReportUploadLogFieldIndex.RulId, true); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.RulId, value);}
		}

		/// <summary> Represents the property of type 'UpdatedBy'.<br/><br/>Any additional information:<br/>- The username who has updated the report</summary>
			public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)RptReportUploadLogFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.UpdatedBy, value);}
		}

		/// <summary> Represents the property of type 'UpdatedOn'.</summary>
			public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RptReportUploadLogFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)RptReportUploadLogFieldIndex.UpdatedOn, value);}
		}

			/// <summary> Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
			[Browsable(false)]
			public virtual ReportEntity Report
			{
				get { return _report; }
				set
				{
					if(!this.IsDeserializing)
					{
						SetSingleRelatedEntityNavigator(value, "RptReportUploadLogs", "Report", _report, true);
					}
					else
					{
						SetupSyncReport(value);
					}
				}
			}
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of this entity in the form of the correct value from the EvraTo.DataServices.ShipSure.DAL.EntityType enum.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptReportUploadLogEntity; } 
		}

		#region Custom Entity code
		/// <summary>
		/// Called when initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
        }


        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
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

        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var fieldName = rule.Key;
                var ruleFunction = rule.Value;

                var errorResult = ruleFunction();
                if (!string.IsNullOrEmpty(errorResult))
                {
                    SetEntityFieldError(fieldName, errorResult, false);
                    OnPropertyChanged(fieldName);
                }
            }
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            var sessionSettings = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();


            foreach (var fieldName in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (sessionSettings.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = sessionSettings.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (sessionSettings.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = sessionSettings.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Called when updating
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if ((string) PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newPk = pkGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPk;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        #region Class Property Declarations

        /// <summary>Models all possible property names.</summary>
        public static class MemberNames
        {
            /// <summary>Returns Report</summary>
            public static readonly string Report = "Report";
        }
        #endregion

    }
}
