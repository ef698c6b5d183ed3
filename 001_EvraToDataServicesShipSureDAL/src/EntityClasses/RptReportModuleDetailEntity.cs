using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'RptReportModuleDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class RptReportModuleDetailEntity : CommonEntityBase
	{
		private ReportEntity _report;
		private ModuleEntity _module;
		
 
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> All custom properties for this type. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return RptReportModuleDetailEntity.CustomProperties; } }

		/// <summary> All custom properties for the fields of this type. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return RptReportModuleDetailEntity.FieldsCustomProperties; } }

		/// <summary>Sets the properties.</summary>
		/// <param name="moduleId">Module identifier.</param>
		/// <param name="reportId">Report identifier.</param>
		public void SetProperties(string moduleId, string reportId)
		{
			this.RptId = reportId;
			this.ModuleIdentifier = moduleId;
			this.HasAccess = true;
		}
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static RptReportModuleDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Dictionary which contains as value the validation functions per fieldname.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#region Class Constructors

		/// <summary> Initializes a new instance of the <see cref="RptReportModuleDetailEntity"/> class.</summary>
		/// <remarks>Uses the value of the static field LLBLGenProSettings.DefaultCtorRecursionDepth to control the recursion during a DeSerialized action.</remarks>
		public RptReportModuleDetailEntity()
			: base("RptReportModuleDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="RptReportModuleDetailEntity"/> class using a SelfServicing based entityfields object.</summary>
		/// <param name="fields">Fields object to use for the type of this instance.</param>
		public RptReportModuleDetailEntity(IEntityFields2 fields)
			: base("RptReportModuleDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="RptReportModuleDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this RptReportModuleDetailEntity</param>
		public RptReportModuleDetailEntity(IValidator validator)
			: base("RptReportModuleDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="RptReportModuleDetailEntity"/> class.</summary>
		/// <param name="rmdId">PK value for RptReportModuleDetail which data should be fetched into this RptReportModuleDetail object</param>
		public RptReportModuleDetailEntity(System.String rmdId) : base("RptReportModuleDetailEntity")
		{
			InitClassEmpty(null, null);
			this.RmdId = rmdId;

		}
		/// <summary> Initializes a new instance of the <see cref="RptReportModuleDetailEntity"/> class.</summary>
		/// <param name="rmdId">PK value for RptReportModuleDetail which data should be fetched into this RptReportModuleDetail object</param>
		/// <param name="validator">The custom validator object for this RptReportModuleDetailEntity</param>
		public RptReportModuleDetailEntity(System.String rmdId, IValidator validator) : base("RptReportModuleDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.RmdId = rmdId;

		}

		/// <summary> Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RptReportModuleDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PostDeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			_validationRules = new Dictionary<string, Func<string>>();
            // Report and Module are written into the stream only under non-Fast optimization, so
            // they are read back only here; under Fast both references stay null after
            // deserialization.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					// A deserialized related entity carries no handler from its old graph, so
					// AfterSave is hooked again here to get this entity's after-save handling
					// back.
					_report.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_module = (ModuleEntity)info.GetValue("_module", typeof(ModuleEntity));
				if(_module!=null)
				{
					_module.AfterSave += new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs only after both related references are restored, so sync setup in the
				// base can see them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>
		/// Changing a foreign key field by hand breaks the link to the loaded Report or Module,
		/// which would now point at another row. The reference is dropped without clearing the
		/// field just set (resetFKFields false), and the old related entity is told of the change.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RptReportModuleDetailFieldIndex)fieldIndex)
			{
				case RptReportModuleDetailFieldIndex.ModuleIdentifier:
					// ModuleIdentifier is the foreign key behind Module; see
					// ModuleEntityUsingModuleIdentifier.
					DesetupSyncModule(true, false);
					break;
				case RptReportModuleDetailFieldIndex.RptId:
					// RptId is the foreign key behind Report.
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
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
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				case "Module":
					this.Module = (ModuleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RptReportModuleDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name gives an empty collection, not null. The prefetch path properties
		/// index [0] on this result, so they depend on the "Report" and "Module" cases here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Report":
					relations.Add(RptReportModuleDetailEntity.Relations.ReportEntityUsingRptId);
					break;
				case "Module":
					relations.Add(RptReportModuleDetailEntity.Relations.ModuleEntityUsingModuleIdentifier);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>
		/// This entity declares no one-way relations, so the count stays 0 and every case falls
		/// back to the base answer.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			string toTest = propertyName;
			switch(toTest)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					SetupSyncReport(relatedEntity);
					break;
				case "Module":
					SetupSyncModule(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The relatedEntity argument is ignored; the current _report or _module is the one
		/// unlinked. Foreign key fields are reset and the other side is not signalled, because the
		/// call already comes from that side.
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Report":
					DesetupSyncReport(false, true);
					break;
				case "Module":
					DesetupSyncModule(false, true);
					break;
				default:
					break;
			}
		}

        /// <summary> Gets a list of all entities this entity depends on using a depending relation (so RelatedEntity is a dependent on this entity)</summary>
        /// <returns>List with entities this entity has a relation with, which this entity depends on.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
        }
        /// <summary> Gets a list of all entities depending on this entity using a dependent relation (so this entity is a dependent on RelatedEntity)</summary>
        /// <returns>List with entities which have a relation with this entity, who depend on this entity.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			if(_module!=null)
			{
				toReturn.Add(_module);
			}
			return toReturn;
        }

		/// <summary> Gets a list of the member collections.</summary>
		/// <returns>List with referenced member entity collections by this entity.</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		/// <summary> Populates the SerializationData for the fields which are available in the Entity class</summary>
		/// <remarks>Used for making a deep clone of this entity. See: The Entity Base Class > Dependency resolving & prefetch paths > Making a deep clone for more informatio on when to use this method.<br/></remarks>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
			
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion sends null for its related entities, so a deleted
				// row does not pull its parents along when serialized.
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
				info.AddValue("_module", (!this.MarkedForDeletion?_module:null));
			}
	
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData_End
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Returns all relations of the entity, using the relations factory. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RptReportModuleDetailRelations().GetAllRelations();
		}


		/// <summary> Returns a new relation predicate bucket to fetch the related entity of type 'ReportEntity', using a relation of type 'm:1'</summary>
		/// <returns>A relation predicate bucket filtering on the related entity of type 'ReportEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.RptId, null, ComparisonOperator.Equal, this.RptId));

			return bucket;
		}

		/// <summary> Returns a new relation predicate bucket to fetch the related entity of type 'ModuleEntity', using a relation of type 'm:1'</summary>
		/// <returns>A relation predicate bucket filtering on the related entity of type 'ModuleEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoModule()
		{			
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ModuleFields.ModuleIdentifier, null, ComparisonOperator.Equal, this.ModuleIdentifier));

			return bucket;
		}
	
 		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RptReportModuleDetailEntityFactory));
		}


		/// <summary> Adds the member collections to the collections queue (base and this for recursion).</summary>
		/// <param name="collectionsQueue">the queue to add member collections to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Gets the member collections from the collections queue (base and this for recursion).</summary>
		/// <param name="collectionsQueue">The queue with member collections.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Determines whether this entity has populated member entity collections (useful for lazy loading and such)</summary>
		/// <returns>true if this entity has member collections which are populated, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return false|| base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue with all member collections of this entity (and its subclasses) so these can be processed more easily</summary>
		/// <param name="collectionsQueue">queue to add entity collections to</param>
		/// <param name="requiredQueue">determines whether an entity collection is required or not. If required, the entity collection is fetched when not yet populated.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Creates a dictionary with all related data, where the value is the related entity or entity collection to the field entity for the key fieldname.</summary>
		/// <returns>Dictionary with as value IEntityCore (1:1/m:1), IEntity or IEntityCollection instances</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Report", _report);
			toReturn.Add("Module", _module);
			return toReturn;
		}

		#endregion
		

		#region Custom Methods
		/// <summary> Method called in the constructors. Override this in partial class to perform additional initialization actions. If InitClassEmpty and InitClassMembers is redefined in a partial class,
		/// make sure this method, InitClassMembers is called first, then InitClassEmpty is called.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so partial-class hooks
			// can use the injected members.
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary> Will setup the static hashtable with custom property information for this entity.</summary>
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
			_fieldsCustomProperties.Add("HasAccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModuleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RmdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
		}

		/// <summary> Desets the sync logic for member _report and clears all fields owned by the referenced entity</summary>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlinks the current _report: the property-changed handler is removed and, if
			// resetFKFields is set, RptId is cleared. The field is then set to null so it no
			// longer points at the old entity.
			this.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticRptReportModuleDetailRelations.ReportEntityUsingRptIdStatic, true, signalRelatedEntity, "RptReportModuleDetails", resetFKFields, new int[] { (int)RptReportModuleDetailFieldIndex.RptId } );		
			_report = null;
		}
		
		/// <summary> setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReport(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so no reset of RptId and no second
			// handler.
			if(_report!=relatedEntity)
			{		
				// The old report is unlinked first, with signal and key reset. Without this, the
				// old report would keep this row in its RptReportModuleDetails collection and keep
				// sending changes here.
				DesetupSyncReport(true, true);
				_report = (ReportEntity)relatedEntity;
				// The empty name array means no report field feeds back into this entity's fields
				// apart from the relation's own key sync.
				this.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", StaticRptReportModuleDetailRelations.ReportEntityUsingRptIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events of related entity and based on these events, may update this entity.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Desets the sync logic for member _module and clears all fields owned by the referenced entity</summary>
		private void DesetupSyncModule(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as the report unlink, for _module and ModuleIdentifier.
			this.PerformDesetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", StaticRptReportModuleDetailRelations.ModuleEntityUsingModuleIdentifierStatic, true, signalRelatedEntity, "RptReportModuleDetails", resetFKFields, new int[] { (int)RptReportModuleDetailFieldIndex.ModuleIdentifier } );		
			_module = null;
		}
		
		/// <summary> setups the sync logic for member _module</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncModule(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so no reset of ModuleIdentifier and no
			// second handler.
			if(_module!=relatedEntity)
			{		
				// The old module is unlinked before the new one is linked, so the module
				// collections stay consistent.
				DesetupSyncModule(true, true);
				_module = (ModuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _module, new PropertyChangedEventHandler( OnModulePropertyChanged ), "Module", StaticRptReportModuleDetailRelations.ModuleEntityUsingModuleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events of related entity and based on these events, may update this entity.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnModulePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        { 
			this.OnInitializing();
			// If fields are passed in, they are used as given, for example when a factory has
			// built them. Otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields and validator must be set before InitClassMembers, because the injected code
			// and hooks may read them.
			InitClassMembers();


			OnInitialized();
		}


		#endregion

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RptReportModuleDetailRelations Relations
		{
			// A new relations object is made on each get, so callers can change the result without
			// affecting others.
			get	{ return new RptReportModuleDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Report' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get
			{
				// The factory makes an empty Report collection to hold prefetched rows. The
				// relation comes from GetRelationsForField, and the type ids give the direction:
				// many detail rows to one report.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), (IEntityRelation)GetRelationsForField("Report")[0], (int)EntityType.RptReportModuleDetailEntity, (int)EntityType.ReportEntity, 0, null, null, null, null, "Report", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Module' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathModule
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ModuleEntityFactory))), (IEntityRelation)GetRelationsForField("Module")[0], (int)EntityType.RptReportModuleDetailEntity, (int)EntityType.ModuleEntity, 0, null, null, null, null, "Module", RelationType.ManyToOne);
			}
		}

		/// <summary> The CreatedBy property of the Entity RptReportModuleDetail</summary>
		public virtual System.String CreatedBy
		{
			// Most getters pass true and the nullable ones pass false. The flag is kept as
			// generated, so a change here alters what reads of unset fields return.
			get { return (System.String)GetValue((int)RptReportModuleDetailFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.CreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity RptReportModuleDetail</summary>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RptReportModuleDetailFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.CreatedOn, value); }
		}

		/// <summary> The HasAccess property of the Entity RptReportModuleDetail</summary>
		public virtual Nullable<System.Boolean> HasAccess
		{
			get { return (Nullable<System.Boolean>)GetValue((int)RptReportModuleDetailFieldIndex.HasAccess, false); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.HasAccess, value); }
		}

		/// <summary> The ModuleIdentifier property of the Entity RptReportModuleDetail</summary>
		public virtual System.String ModuleIdentifier
		{
			get { return (System.String)GetValue((int)RptReportModuleDetailFieldIndex.ModuleIdentifier, true); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.ModuleIdentifier, value); }
		}

		/// <summary> The RmdId property of the Entity RptReportModuleDetail</summary>
		public virtual System.String RmdId
		{
			get { return (System.String)GetValue((int)RptReportModuleDetailFieldIndex.RmdId, true); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.RmdId, value); }
		}

		/// <summary> The Rowguid property of the Entity RptReportModuleDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RptReportModuleDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The RptId property of the Entity RptReportModuleDetail</summary>
		public virtual System.String RptId
		{
			get { return (System.String)GetValue((int)RptReportModuleDetailFieldIndex.RptId, true); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.RptId, value); }
		}

		/// <summary> The UpdatedBy property of the Entity RptReportModuleDetail</summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)RptReportModuleDetailFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.UpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity RptReportModuleDetail</summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RptReportModuleDetailFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)RptReportModuleDetailFieldIndex.UpdatedOn, value); }
		}

		/// <summary> Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ReportEntity Report
		{
			get	{ return _report; }
			// During deserialization, sync is set up directly so no navigator logic touches
			// half-built graphs. Otherwise, SetSingleRelatedEntityNavigator also keeps the
			// report's RptReportModuleDetails collection in step.
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RptReportModuleDetails", "Report", _report, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ModuleEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ModuleEntity Module
		{
			get	{ return _module; }
			// The rule for the Module setter is the same as for Report.
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncModule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RptReportModuleDetails", "Module", _module, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.RptReportModuleDetailEntity; }
		}

		#endregion

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Included code

		#endregion
	}
}
