using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InspectionTemplate'.<br/><br/></summary>
	[Serializable]
	public class InspectionTemplateEntity : CommonEntityBase
	{
		/// <summary> The m_inspectionTemplateScales member</summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity> _inspectionTemplateScales;
		/// <summary> The m_inspectionTemplateSections member</summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity> _inspectionTemplateSections;
		/// <summary> The m_vesInspectionAgreedStandardScaleTemplates member</summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity> _vesInspectionAgreedStandardScaleTemplates;
		/// <summary> The m_inspections member</summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> _inspections;

	    /// <summary> The m_inspectionAttributeLookup member</summary>
		private InspectionAttributeLookupEntity _inspectionAttributeLookup;

		/// <summary> The m_inspectionType member</summary>
		private InspectionTypeEntity _inspectionType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Inits InspectionTemplateEntity's local private vars.</summary>
		private void InitClassMembers()
		{
            // Dependency injection runs before the completion hook, so overrides of
            // OnInitClassMembersComplete can use injected members.
            this.PerformDependencyInjection();
            OnInitClassMembersComplete();
		}
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static InspectionTemplateEntity()
		{
			// The static constructor fills both dictionaries before any instance exists, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InspectionTemplateEntity():base("InspectionTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InspectionTemplateEntity(IEntityFields2 fields):base("InspectionTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InspectionTemplateEntity</param>
		public InspectionTemplateEntity(IValidator validator):base("InspectionTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="tplId">PK value for InspectionTemplate which data should be fetched into this InspectionTemplate object</param>
		public InspectionTemplateEntity(System.String tplId):base("InspectionTemplateEntity")
		{
			// The key is set after initialisation, so it lands in the freshly created fields and
			// is not lost.
			InitClassEmpty(null, null);
			this.TplId = tplId;
		}

		/// <summary> CTor</summary>
		/// <param name="tplId">PK value for InspectionTemplate which data should be fetched into this InspectionTemplate object</param>
		/// <param name="validator">The custom validator object for this InspectionTemplateEntity</param>
		public InspectionTemplateEntity(System.String tplId, IValidator validator):base("InspectionTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.TplId = tplId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InspectionTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related members are not read here, so this block must
			// read back exactly the names and types that GetObjectData writes in the non-fast
			// mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_inspectionTemplateScales = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>)info.GetValue("_inspectionTemplateScales", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>));
				_inspectionTemplateSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>)info.GetValue("_inspectionTemplateSections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>));
				_vesInspectionAgreedStandardScaleTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>)info.GetValue("_vesInspectionAgreedStandardScaleTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>));
				_inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>));
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)info.GetValue("_inspectionAttributeLookup", typeof(InspectionAttributeLookupEntity));
				// The AfterSave handlers are not serialized, so they are attached again to the
				// restored many-to-one entities. A null reference means the related entity was not
				// sent.
				if(_inspectionAttributeLookup!=null)
				{
					_inspectionAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_inspectionType = (InspectionTypeEntity)info.GetValue("_inspectionType", typeof(InspectionTypeEntity));
				if(_inspectionType!=null)
				{
					_inspectionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fix-up runs after all members are restored, so it sees the related entities and
				// collections that were just read.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. A new field needs an entry here, or
			// lookups by its name in FieldsCustomProperties throw.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplExecutiveSummaryRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplGradingScaleApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplIsDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplOfficeApprovalRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplPerformanceIndexApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplRiskRatingApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplSubmittedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplSubmittedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplVersionNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrpId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _inspectionAttributeLookup</summary>
		private void DesetupSyncInspectionAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields controls whether IalIdStatus is cleared along with the navigator.
			// Callers pass false when the FK value itself triggered the change, so the new value
			// survives.
			base.PerformDesetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateRelations.InspectionAttributeLookupEntityUsingIalIdStatusStatic, true, signalRelatedEntity, "InspectionTemplates", resetFKFields, new int[] { (int)InspectionTemplateFieldIndex.IalIdStatus } );
			_inspectionAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionAttributeLookup </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionAttributeLookup(IEntityCore relatedEntity)
		{
			// A reference check prevents re-wiring when the same instance is assigned again.
			// Otherwise the old link is torn down with FK reset and signalling before the new one
			// is attached.
			if(_inspectionAttributeLookup!=relatedEntity)
			{		
				// Tearing down first detaches the property-changed handler from the previous
				// entity, so a template never listens to two status entities at once.
				DesetupSyncInspectionAttributeLookup(true, true);
				_inspectionAttributeLookup = (InspectionAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionAttributeLookup, new PropertyChangedEventHandler( OnInspectionAttributeLookupPropertyChanged ), "InspectionAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateRelations.InspectionAttributeLookupEntityUsingIalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member InspectionAttributeLookup</summary>
		private void OnInspectionAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _inspectionType</summary>
		private void DesetupSyncInspectionType(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields controls whether VrpId is cleared along with the navigator. Callers
			// pass false when the FK change triggered this, so the new value is kept.
			base.PerformDesetupSyncRelatedEntity( _inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateRelations.InspectionTypeEntityUsingVrpIdStatic, true, signalRelatedEntity, "InspectionTemplates", resetFKFields, new int[] { (int)InspectionTemplateFieldIndex.VrpId } );
			_inspectionType = null;
		}
		
		/// <summary> setups the sync logic for member _inspectionType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspectionType(IEntityCore relatedEntity)
		{
			// The same identity guard as for the status entity: a repeated assignment of the same
			// InspectionType does nothing.
			if(_inspectionType!=relatedEntity)
			{		
				DesetupSyncInspectionType(true, true);
				_inspectionType = (InspectionTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionType, new PropertyChangedEventHandler( OnInspectionTypePropertyChanged ), "InspectionType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInspectionTemplateRelations.InspectionTypeEntityUsingVrpIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change events in member InspectionType</summary>
		private void OnInspectionTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InspectionTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given, and a fresh field set is created only when none
			// is passed.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			OnInitialized();
		}

        /// <summary>Gets all relations of this entity type.</summary>
        protected override List<IEntityRelation> GetAllRelations()
        {
            return new InspectionTemplateRelations().GetAllRelations();
        }

		/// <summary> Gets the filter to be used for walking the InspectionTemplateScale relation to the related entity.</summary>
		/// <returns>always a valid IRelationPredicateBucket instance, but the predicate inside it can be null if not applicable</returns>
        public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateScales() 
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter matches on this template's current TplId. While the key is still null,
			// before the first save, no rows match.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateScaleFields.TplId, null, ComparisonOperator.Equal, this.TplId));
			return toReturn;
		}

		/// <summary> Gets the filter to be used for walking the InspectionTemplateSection relation to the related entity.</summary>
		/// <returns>always a valid IRelationPredicateBucket instance, but the predicate inside it can be null if not applicable</returns>
        public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplateSections() 
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateSectionFields.TplId, null, ComparisonOperator.Equal, this.TplId));
			return toReturn;
		}

		/// <summary> Gets the filter to be used for walking the VesInspectionAgreedStandardScaleTemplate relation to the related entity.</summary>
		/// <returns>always a valid IRelationPredicateBucket instance, but the predicate inside it can be null if not applicable</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVesInspectionAgreedStandardScaleTemplates() 
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionAgreedStandardScaleTemplateFields.TplId, null, ComparisonOperator.Equal, this.TplId));
			return toReturn;
		}

		/// <summary> Gets the filter to be used for walking the Inspection relation to the related entity.</summary>
		/// <returns>always a valid IRelationPredicateBucket instance, but the predicate inside it can be null if not applicable</returns>
        public virtual IRelationPredicateBucket GetRelationInfoInspections() 
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.TplId, null, ComparisonOperator.Equal, this.TplId));
			return toReturn;
		}

		/// <summary> Gets the filter to be used for walking the InspectionAttributeLookup relation to the related entity.</summary>
		/// <returns>always a valid IRelationPredicateBucket instance, but the predicate inside it can be null if not applicable</returns>
        public virtual IRelationPredicateBucket GetRelationInfoInspectionAttributeLookup() 
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The lookup entity is matched by its IalId against this template's IalIdStatus.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionAttributeLookupFields.IalId, null, ComparisonOperator.Equal, this.IalIdStatus));
			return toReturn;
		}

		/// <summary> Gets the filter to be used for walking the InspectionType relation to the related entity.</summary>
		/// <returns>always a valid IRelationPredicateBucket instance, but the predicate inside it can be null if not applicable</returns>
        public virtual IRelationPredicateBucket GetRelationInfoInspectionType() 
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The inspection type is matched by VrpId against this template's VrpId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTypeFields.VrpId, null, ComparisonOperator.Equal, this.VrpId));
			return toReturn;
		}
		/// <summary>Gets the related entities which depend on this entity. This entity has none.</summary>
		/// <returns>Empty list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one through a one-to-one relation, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets the related entities (m:1) this entity depends on, which are set.</summary>
		/// <returns>List with zero or more IEntity objects this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the many-to-one entities that are set are returned. They are saved before this
			// entity, so their keys can fill IalIdStatus and VrpId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_inspectionAttributeLookup!=null)
			{
				toReturn.Add(_inspectionAttributeLookup);
			}
			if(_inspectionType!=null)
			{
				toReturn.Add(_inspectionType);
			}
			return toReturn;
		}

		/// <summary>Retrieves a List with all member EntityCollections.</summary>
		/// <returns>List with all member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties instead of the fields creates any missing collection, so this
			// list never holds null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(InspectionTemplateScales);
			toReturn.Add(InspectionTemplateSections);
			toReturn.Add(VesInspectionAgreedStandardScaleTemplates);
			toReturn.Add(Inspections);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only in the non-fast mode are related members written here. Empty collections, and
			// every related member of an entity marked for deletion, are sent as null to keep the
			// payload small; the reader then sees null rather than an empty collection.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_inspectionTemplateScales", ((_inspectionTemplateScales!=null) && (_inspectionTemplateScales.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateScales:null);
				info.AddValue("_inspectionTemplateSections", ((_inspectionTemplateSections!=null) && (_inspectionTemplateSections.Count>0) && !this.MarkedForDeletion)?_inspectionTemplateSections:null);
				info.AddValue("_vesInspectionAgreedStandardScaleTemplates", ((_vesInspectionAgreedStandardScaleTemplates!=null) && (_vesInspectionAgreedStandardScaleTemplates.Count>0) && !this.MarkedForDeletion)?_vesInspectionAgreedStandardScaleTemplates:null);
				info.AddValue("_inspections", ((_inspections!=null) && (_inspections.Count>0) && !this.MarkedForDeletion)?_inspections:null);
				info.AddValue("_inspectionAttributeLookup", (!this.MarkedForDeletion?_inspectionAttributeLookup:null));
				info.AddValue("_inspectionType", (!this.MarkedForDeletion?_inspectionType:null));
			}
			// The base data is written after the related members in both modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Performs the desync setup when a FK field value is changed.</summary>
		/// <param name="fieldIndex">Index of the field which value was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly drops the stale related entity but keeps the
			// field's new value, because the reset flag is false.
			switch((InspectionTemplateFieldIndex)fieldIndex)
			{
				case InspectionTemplateFieldIndex.IalIdStatus:
					DesetupSyncInspectionAttributeLookup(true, false);
					break;
				case InspectionTemplateFieldIndex.VrpId:
					DesetupSyncInspectionType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a related entity property on this entity instance, using the property name specified. Is used by the FieldValueEntityMapping instances, but not used anywhere else.</summary>
		/// <remarks>Is a wrapper for the individual property set logic.</remarks>
		/// <param name="propertyName">Name of the property to set the property to.</param>
		/// <param name="entity">Entity object to set as a property value.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not handled here go to OnSetRelatedEntityProperty, so partial extensions can
			// map extra members.
			switch(propertyName)
			{
				case "InspectionAttributeLookup":
					this.InspectionAttributeLookup = (InspectionAttributeLookupEntity)entity;
					break;
				case "InspectionType":
					this.InspectionType = (InspectionTypeEntity)entity;
					break;
				case "InspectionTemplateScales":
					this.InspectionTemplateScales.Add((InspectionTemplateScaleEntity)entity);
					break;
				case "InspectionTemplateSections":
					this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)entity);
					break;
				case "VesInspectionAgreedStandardScaleTemplates":
					this.VesInspectionAgreedStandardScaleTemplates.Add((VesInspectionAgreedStandardScaleTemplateEntity)entity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity type for the field with the name specified.</summary>
		/// <returns>RelationCollection with relations</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The relations are built on each call, because Relations returns a new object every
			// time.
			return InspectionTemplateEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all relations of this Entity Type to a certain target entity, via its property name.  Is a wrapper for the individual property get logic.</summary>
		/// <returns>RelationCollection with relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					toReturn.Add(InspectionTemplateEntity.Relations.InspectionAttributeLookupEntityUsingIalIdStatus);
					break;
				case "InspectionType":
					toReturn.Add(InspectionTemplateEntity.Relations.InspectionTypeEntityUsingVrpId);
					break;
				case "InspectionTemplateScales":
					toReturn.Add(InspectionTemplateEntity.Relations.InspectionTemplateScaleEntityUsingTplId);
					break;
				case "InspectionTemplateSections":
					toReturn.Add(InspectionTemplateEntity.Relations.InspectionTemplateSectionEntityUsingTplId);
					break;
				case "VesInspectionAgreedStandardScaleTemplates":
					toReturn.Add(InspectionTemplateEntity.Relations.VesInspectionAgreedStandardScaleTemplateEntityUsingTplId);
					break;
				case "Inspections":
					toReturn.Add(InspectionTemplateEntity.Relations.InspectionEntityUsingTplId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Gets all related data objects, keyed on the member name they're stored for.</summary>
		/// <returns>A dictionary with related data objects keyed on the member name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The raw fields are used here, so members never accessed come back as null rather
			// than being created.
			toReturn.Add("InspectionAttributeLookup", _inspectionAttributeLookup);
			toReturn.Add("InspectionType", _inspectionType);
			toReturn.Add("InspectionTemplateScales", _inspectionTemplateScales);
			toReturn.Add("InspectionTemplateSections", _inspectionTemplateSections);
			toReturn.Add("VesInspectionAgreedStandardScaleTemplates", _vesInspectionAgreedStandardScaleTemplates);
			toReturn.Add("Inspections", _inspections);
			return toReturn;
		}
						
		/// <summary>Creates a new entity factory instance for this entity's type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateEntityFactory));
		}
		
		/// <summary>Creates a queue of EntityCollections which have to be prefetched before this entity can be saved / deleted. Is used recursively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are queued first and these four follow in fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in the same order, or collections are assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_inspectionTemplateScales);
			collectionsQueue.Enqueue(_inspectionTemplateSections);
			collectionsQueue.Enqueue(_vesInspectionAgreedStandardScaleTemplates);
			collectionsQueue.Enqueue(_inspections);
		}
		
		/// <summary>De-queues the EntityCollections which were available in the passed in queue and assigns them to the member collections. Is used recursively.</summary>
		/// <param name="collectionsQueue">Queue with collections to assign from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue order must mirror the enqueue order in AddToMemberEntityCollectionsQueue:
			// scales, sections, agreed standard scale templates, then inspections.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_inspectionTemplateScales = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>)collectionsQueue.Dequeue();
			_inspectionTemplateSections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>)collectionsQueue.Dequeue();
			_vesInspectionAgreedStandardScaleTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>)collectionsQueue.Dequeue();
			_inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether any of the member entity collections has been created.</summary>
		/// <returns>true if at least one member entity collection is set, otherwise the result of the base check</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Only whether a collection was created counts, not whether it holds items. An empty
			// but created collection still makes this true.
			bool toReturn = false;
			toReturn |= (_inspectionTemplateScales != null);
			toReturn |= (_inspectionTemplateSections != null);
			toReturn |= (_vesInspectionAgreedStandardScaleTemplates != null);
			toReturn |= (_inspections != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One required flag is consumed per collection, in the same order as the other queue
			// methods. A false flag queues null instead of an empty collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateScaleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))) : null);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Single references go through the sync setup, while 1:n members are added to their
			// collections. Unknown names are ignored silently here, unlike
			// SetRelatedEntityProperty, which forwards them.
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					SetupSyncInspectionAttributeLookup(relatedEntity);
					break;
				case "InspectionType":
					SetupSyncInspectionType(relatedEntity);
					break;
				case "InspectionTemplateScales":
					this.InspectionTemplateScales.Add((InspectionTemplateScaleEntity)relatedEntity);
					break;
				case "InspectionTemplateSections":
					this.InspectionTemplateSections.Add((InspectionTemplateSectionEntity)relatedEntity);
					break;
				case "VesInspectionAgreedStandardScaleTemplates":
					this.VesInspectionAgreedStandardScaleTemplates.Add((VesInspectionAgreedStandardScaleTemplateEntity)relatedEntity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For many-to-one members the related entity is not signalled back (false), since the
			// caller is already on the other side of the relation. Collection members pass the
			// caller's flag through.
			switch(fieldName)
			{
				case "InspectionAttributeLookup":
					DesetupSyncInspectionAttributeLookup(false, true);
					break;
				case "InspectionType":
					DesetupSyncInspectionType(false, true);
					break;
				case "InspectionTemplateScales":
					base.PerformRelatedEntityRemoval(InspectionTemplateScales, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionTemplateSections":
					base.PerformRelatedEntityRemoval(InspectionTemplateSections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionAgreedStandardScaleTemplates":
					base.PerformRelatedEntityRemoval(VesInspectionAgreedStandardScaleTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Inspections":
					base.PerformRelatedEntityRemoval(Inspections, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks the one-way relations for the property specified.</summary>
		/// <param name="propertyName">Name of the property to check, or null</param>
		/// <returns>The result of the base check</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own. hierarchyLevel stays 0, so both
			// branches defer to the base check.
			int hierarchyLevel = 0;
			string relationName = propertyName;
			switch(relationName)
			{
				case null:
					return hierarchyLevel > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Gets the relation objects which represent the relationships this entity has with other entities.</summary>
		public static InspectionTemplateRelations Relations
		{
			// A new relations object is created on every access and is not cached.
			get { return new InspectionTemplateRelations(); }
		}
	
		/// <summary> Gets a IPrefetchPathElement2 object which contains the meta-data to prefetch the InspectionTemplateScale entities related to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateScales
		{
			// The prefetch paths index the first relation of the field, so each name used here
			// must be one that GetRelationsForField handles or the index throws.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateScaleEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateScales")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateScaleEntity, 0, null, null, null, null, "InspectionTemplateScales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	
		/// <summary> Gets a IPrefetchPathElement2 object which contains the meta-data to prefetch the InspectionTemplateSection entities related to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplateSections
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateSectionEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionTemplateSections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateSectionEntity, 0, null, null, null, null, "InspectionTemplateSections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	
		/// <summary> Gets a IPrefetchPathElement2 object which contains the meta-data to prefetch the VesInspectionAgreedStandardScaleTemplate entities related to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionAgreedStandardScaleTemplates
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionAgreedStandardScaleTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleTemplateEntity, 0, null, null, null, null, "VesInspectionAgreedStandardScaleTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	
		/// <summary> Gets a IPrefetchPathElement2 object which contains the meta-data to prefetch the Inspection entities related to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathInspections
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))), (IEntityRelation)GetRelationsForField("Inspections")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionEntity, 0, null, null, null, null, "Inspections", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
	
		/// <summary> Gets a IPrefetchPathElement2 object which contains the meta-data to prefetch the InspectionAttributeLookup entity related to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionAttributeLookup
		{
			// The many-to-one prefetch uses an untyped collection, because only one related entity
			// is fetched per template.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionAttributeLookupEntity, 0, null, null, null, null, "InspectionAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets a IPrefetchPathElement2 object which contains the meta-data to prefetch the InspectionType entity related to this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionType
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("InspectionType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTypeEntity, 0, null, null, null, null, "InspectionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with field to custom properties mappings</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <returns>A Dictionary with field to custom properties mappings, combined with a property name.</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary> The IalIdStatus property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.String IalIdStatus
		{
			// Reading a non-nullable value of a field that holds no value returns the type's
			// default.
			get { return (System.String)GetValue((int)InspectionTemplateFieldIndex.IalIdStatus, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.IalIdStatus, value); }
		}

		/// <summary> The Rowguid property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InspectionTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> The TplCreatedBy property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.String TplCreatedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateFieldIndex.TplCreatedBy, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplCreatedBy, value); }
		}

		/// <summary> The TplCreatedOn property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> TplCreatedOn
		{
			// Nullable fields are read without the default fallback, so null comes back when the
			// field holds no value.
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionTemplateFieldIndex.TplCreatedOn, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplCreatedOn, value); }
		}

		/// <summary> The TplExecutiveSummaryRequired property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TplExecutiveSummaryRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateFieldIndex.TplExecutiveSummaryRequired, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplExecutiveSummaryRequired, value); }
		}

		/// <summary> The TplGradingScaleApplicable property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TplGradingScaleApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateFieldIndex.TplGradingScaleApplicable, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplGradingScaleApplicable, value); }
		}

		/// <summary> The TplId property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.String TplId
		{
			get { return (System.String)GetValue((int)InspectionTemplateFieldIndex.TplId, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplId, value); }
		}

		/// <summary> The TplIsActive property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Boolean TplIsActive
		{
			get { return (System.Boolean)GetValue((int)InspectionTemplateFieldIndex.TplIsActive, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplIsActive, value); }
		}

		/// <summary> The TplIsDefault property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Boolean TplIsDefault
		{
			get { return (System.Boolean)GetValue((int)InspectionTemplateFieldIndex.TplIsDefault, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplIsDefault, value); }
		}

		/// <summary> The TplName property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.String TplName
		{
			get { return (System.String)GetValue((int)InspectionTemplateFieldIndex.TplName, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplName, value); }
		}

		/// <summary> The TplOfficeApprovalRequired property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TplOfficeApprovalRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateFieldIndex.TplOfficeApprovalRequired, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplOfficeApprovalRequired, value); }
		}

		/// <summary> The TplPerformanceIndexApplicable property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TplPerformanceIndexApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateFieldIndex.TplPerformanceIndexApplicable, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplPerformanceIndexApplicable, value); }
		}

		/// <summary> The TplRiskRatingApplicable property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> TplRiskRatingApplicable
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)InspectionTemplateFieldIndex.TplRiskRatingApplicable, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplRiskRatingApplicable, value); }
		}

		/// <summary> The TplSubmittedBy property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.String TplSubmittedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateFieldIndex.TplSubmittedBy, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplSubmittedBy, value); }
		}

		/// <summary> The TplSubmittedOn property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> TplSubmittedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionTemplateFieldIndex.TplSubmittedOn, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplSubmittedOn, value); }
		}

		/// <summary> The TplUpdatedBy property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.String TplUpdatedBy
		{
			get { return (System.String)GetValue((int)InspectionTemplateFieldIndex.TplUpdatedBy, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplUpdatedBy, value); }
		}

		/// <summary> The TplUpdatedOn property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> TplUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)InspectionTemplateFieldIndex.TplUpdatedOn, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplUpdatedOn, value); }
		}

		/// <summary> The TplVersionNo property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> TplVersionNo
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)InspectionTemplateFieldIndex.TplVersionNo, false); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.TplVersionNo, value); }
		}

		/// <summary> The VrpId property of the Entity InspectionTemplate<br/><br/></summary>
		public virtual System.String VrpId
		{
			get { return (System.String)GetValue((int)InspectionTemplateFieldIndex.VrpId, true); }
			set	{ SetValue((int)InspectionTemplateFieldIndex.VrpId, value); }
		}

		/// <summary> Gets / sets related entity of type 'InspectionTemplateScaleEntity' which has to be added to the referenced InspectionTemplateScales property (1:n). Entity will be added or removed from the collection using the NotifyPropertyChangingOfRelatedEntity() and NotifyPropertyChangeOfRelatedEntity() methods.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateScaleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateScaleEntity> InspectionTemplateScales
		{
			get
			{
				// The collection is created lazily on first access and linked back through the
				// InspectionTemplate navigator.
				return GetOrCreateEntityCollection<InspectionTemplateScaleEntity, InspectionTemplateScaleEntityFactory>("InspectionTemplate", true, false, ref _inspectionTemplateScales);
			}
		}

		/// <summary> Gets / sets related entity of type 'InspectionTemplateSectionEntity' which has to be added to the referenced InspectionTemplateSections property (1:n). Entity will be added or removed from the collection using the NotifyPropertyChangingOfRelatedEntity() and NotifyPropertyChangeOfRelatedEntity() methods.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionTemplateSectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionTemplateSectionEntity> InspectionTemplateSections
		{
			get
			{
				return GetOrCreateEntityCollection<InspectionTemplateSectionEntity, InspectionTemplateSectionEntityFactory>("InspectionTemplate", true, false, ref _inspectionTemplateSections);
			}
		}

		/// <summary> Gets / sets related entity of type 'VesInspectionAgreedStandardScaleTemplateEntity' which has to be added to the referenced VesInspectionAgreedStandardScaleTemplates property (1:n). Entity will be added or removed from the collection using the NotifyPropertyChangingOfRelatedEntity() and NotifyPropertyChangeOfRelatedEntity() methods.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesInspectionAgreedStandardScaleTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionAgreedStandardScaleTemplateEntity> VesInspectionAgreedStandardScaleTemplates
		{
			get
			{
				return GetOrCreateEntityCollection<VesInspectionAgreedStandardScaleTemplateEntity, VesInspectionAgreedStandardScaleTemplateEntityFactory>("InspectionTemplate", true, false, ref _vesInspectionAgreedStandardScaleTemplates);
			}
		}

		/// <summary> Gets / sets related entity of type 'InspectionEntity' which has to be added to the referenced Inspections property (1:n). Entity will be added or removed from the collection using the NotifyPropertyChangingOfRelatedEntity() and NotifyPropertyChangeOfRelatedEntity() methods.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InspectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> Inspections
		{
			get
			{
				return GetOrCreateEntityCollection<InspectionEntity, InspectionEntityFactory>("InspectionTemplate", true, false, ref _inspections);
			}
		}

		/// <summary> Gets / sets related entity of type 'InspectionAttributeLookupEntity' which has to be added to the referenced InspectionAttributeLookup property (m:1). Entity will be added or removed from the relation using the NotifyPropertyChangingOfRelatedEntity() and NotifyPropertyChangeOfRelatedEntity() methods.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionAttributeLookupEntity InspectionAttributeLookup
		{
			get
			{
				return _inspectionAttributeLookup;
			}
			set
			{
				// During deserialization the link is wired directly, without the navigator's
				// change notifications or the back-reference update on the other side.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the InspectionTemplates
					// collection on the assigned entity and syncs IalIdStatus.
					SetSingleRelatedEntityNavigator(value, "InspectionTemplates", "InspectionAttributeLookup", _inspectionAttributeLookup, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'InspectionTypeEntity' which has to be added to the referenced InspectionType property (m:1). Entity will be added or removed from the relation using the NotifyPropertyChangingOfRelatedEntity() and NotifyPropertyChangeOfRelatedEntity() methods.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionTypeEntity InspectionType
		{
			get
			{
				return _inspectionType;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInspectionType(value);
				}
				else
				{
					// This keeps the InspectionType's InspectionTemplates collection and VrpId in
					// step with the assignment.
					SetSingleRelatedEntityNavigator(value, "InspectionTemplates", "InspectionType", _inspectionType, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity; }
		}
		
		/// <summary>
		/// OnInitialized method. Called when initialization of the entity has been completed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation

	    /// <summary>
	    /// Rules are keyed by field name, which is also the name used for SetEntityFieldError and
	    /// the change notification. One rule per field, and adding a second rule for the same key
	    /// throws.
	    /// </summary>
	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public event EventHandler ValidationChanged;

	    private bool _isValid;

	    public bool IsValidEntity
	    {
	        get
	        {
	            return _isValid;
	        }
	        set
	        {
                // ValidationChanged fires only when the flag actually flips. Repeated validations
                // with the same outcome raise nothing.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
	        }
	    }

	    /// <summary>
	    /// Every registered rule is run, with no early exit, so all failing fields get an error in
	    /// one pass. A rule that returns null or an empty string counts as passed and leaves that
	    /// field's existing error untouched.
	    /// </summary>
	    public bool ValidateThis()
	    {
	        foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
	        {
	            string result = kvp.Value.Invoke();
	            if (string.IsNullOrEmpty(result)) continue;
	            // Errors are set without the library raising its own notification, hence the
	            // explicit OnPropertyChanged that follows, so bound UI re-reads the error for that
	            // field.
	            SetEntityFieldError(kvp.Key, result, false);
	            OnPropertyChanged(kvp.Key);
	        }

	        // Validity is taken from all recorded field errors, not only from this run's rules.
	        // Errors set earlier, for example through SetRelatedEntityFieldError, also make the
	        // entity invalid until they are cleared.
	        IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
	        return IsValidEntity;
	    }
		#endregion

		/// <summary>
		/// Sets an error on the specified field and raises the property changed notification for it
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored on this entity under the given field name, and the notification
			// lets bound views show it. It then counts toward the next ValidateThis result,
			// because that result reads all recorded errors.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Activates an Inspection Template
		/// </summary>
		public void ActivateInspectionTemplate()
		{
			// This only sets the flag. Nothing is stored until the entity is saved.
			TplIsActive = true;
		}
		
		/// <summary>
		/// Deactivates an Inspection Template
		/// </summary>
		public void DeactivateInspectionTemplate()
		{
			TplIsActive = false;
		}

		/// <summary>
		/// Submits an Inspection Template
		/// </summary>
		public void SubmitInspectionTemplate()
		{
			// Submitting sets the status key through the InspectionMaintainerStatus enumeration
			// and stamps the submission time. It leaves TplSubmittedBy untouched, so the caller
			// sets that field when it is needed.
			IalIdStatus = EnumsHelper.GetKeyValue(InspectionMaintainerStatus.Submitted);
			// DateTime.Now is local server time, the same clock the audit fields use.
			TplSubmittedOn = DateTime.Now;
		}

		/// <summary>
		/// Automatically fill the designated audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist before any save of this entity.
			var userSvc = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are matched by name suffix, not by a fixed field index. Any field whose
			// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, so renaming
			// such a field changes whether it is audited.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new, so a later save of
				// a fetched entity keeps its original creator and creation time.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
                        // When the current user has no UserId, the By field keeps its previous
                        // value instead of being cleared.
                        if (userSvc.GetCurrentUser().UserId != null)
						    Fields[fieldname].CurrentValue = userSvc.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				// The Updated fields are written on every audited save, including the first
				// insert. A new row therefore gets matching Created and Updated times, within the
				// same loop pass.
				if (fieldname.EndsWith("UpdatedBy"))
				{
                    if (userSvc.GetCurrentUser().UserId != null)
					    Fields[fieldname].CurrentValue = userSvc.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

	    /// <summary>
	    /// When this is true, the audit fields keep whatever values the caller set. Validation and
	    /// key generation still run.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Auditing runs before validation, so rules that check the created or updated fields
			// see the values about to be written. Setting ByPassAutoAuditing to true keeps
			// whatever the caller put in those fields.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing and before key assignment. An invalid entity throws
			// here and never gets a generated primary key, and the save stops at this point.
			if (!ValidateThis())
			{
			    var sb = new StringBuilder();
                // DataErrorInfoErrorsPerField can be null when every rule passed but ValidateThis
                // still returned false, so the loop is guarded. Each error goes on its own line
                // after the fixed lead-in text.
                if (DataErrorInfoErrorsPerField != null)
                    foreach (var entry in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(entry.Value);
                    }
				// The exception carries this entity, so the caller can read the per-field errors
				// from it as well as from the message.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// A key is only generated for a new entity with exactly one primary key field of type
			// string that is still null. A key the caller already set is never overwritten, and
			// composite or non-string keys are left alone.
			if (IsNew)
			{
				if (((IEntity2)this).PrimaryKeyFields.Count == 1)
				{
					if (((IEntity2)this).PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (((IEntity2)this).PrimaryKeyFields[0].CurrentValue == null)
						{
							var g = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the key stays null and is left
							// for the database or the caller to supply.
							if (g.IsEvraToStandardIdentifier(this))
							{
								string val = g.GeneratePrimaryKey(this);

								((IEntity2)this).PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}
		}
        
        /// <summary>
        /// Defines the set of supported member names in the InspectionTemplate Entity
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// These names must match the strings used in SetRelatedEntity, GetRelationsForField
            /// and GetRelatedData.
            /// </summary>
            public static readonly string InspectionAttributeLookup = "InspectionAttributeLookup";
            public static readonly string InspectionType = "InspectionType";
            public static readonly string InspectionTemplateScales = "InspectionTemplateScales";
            public static readonly string InspectionTemplateSections = "InspectionTemplateSections";
            public static readonly string VesInspectionAgreedStandardScaleTemplates = "VesInspectionAgreedStandardScaleTemplates";
            public static readonly string Inspections = "Inspections";
            }
	}
}
