using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'IncManReportRule'.<br/><br/></summary>
	[Serializable]
	public class IncManReportRuleEntity : CommonEntityBase
		 
	{
		private IncManReportEntity _incManReport;
		private IncManVRuleEntity _incManVRule;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Holds the result of the last ValidateThis call. It is false until validation has run.
        /// </summary>
        private bool _isValid;
        public void SetIncManReportRuleEntity(string incidentId, string vrzId)
        {
            // ImrId is taken from incidentId and VrzId from vrzId. Swapping the arguments would
            // link the wrong records. SmvDeleted is set explicitly because that column is
            // nullable.
            this.VrzId = vrzId;
            this.ImrId = incidentId;
            this.SmvDeleted = false;

        }

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembersCreated
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static IncManReportRuleEntity()
		{
			// Runs once per type, before any instance exists, so the static property tables are
			// never null when accessed.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
        /// Keyed by field name, with each rule returning an error message or null. Validation walks
        /// every entry on each save.
        /// </summary>
        readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public IncManReportRuleEntity():base("IncManReportRuleEntity")
		{
			// Default construction with no validator and freshly created fields.
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public IncManReportRuleEntity(IEntityFields2 fields):base("IncManReportRuleEntity")
        {
            InitClassEmpty(null, fields);
		}

        /// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManReportRuleEntity</param>
		public IncManReportRuleEntity(IValidator validator):base("IncManReportRuleEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="smvId">PK value for IncManReportRule which data should be fetched into this IncManReportRule object</param>
		public IncManReportRuleEntity(System.String smvId):base("IncManReportRuleEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because the fields do not exist before
			// InitClassEmpty.
			this.SmvId = smvId;
		}

		/// <summary> CTor</summary>
		/// <param name="smvId">PK value for IncManReportRule which data should be fetched into this IncManReportRule object</param>
		/// <param name="validator">The custom validator object for this IncManReportRuleEntity</param>
		public IncManReportRuleEntity(System.String smvId, IValidator validator):base("IncManReportRuleEntity")
		{
			InitClassEmpty(validator, null);
            // Same order as the single-argument key constructor, with the validator installed
            // during initialization.
            this.SmvId = smvId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManReportRuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Assigned here so the rule set exists on deserialized instances. It starts empty,
			// because rules are not serialized.
			_validationRules = new Dictionary<string,Func<string>>();
			// With Fast optimization, GetObjectData does not write the related references, so they
			// are not read back here. Both methods must check the same setting, or the stream will
			// not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					// Event subscriptions are not restored by deserialization. The AfterSave
					// handler is reattached so this entity still hears when the related report is
					// saved.
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManVRule = (IncManVRuleEntity)info.GetValue("_incManVRule", typeof(IncManVRuleEntity));
				if(_incManVRule!=null)
				{
					_incManVRule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after both references are restored, so fix-up sees the complete object
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((IncManReportRuleFieldIndex)fieldIndex)
			{
				// Changing a foreign key field detaches the related entity, so the reference
				// cannot contradict the new key. The FK is not reset, so the value just assigned
				// is kept.
				case IncManReportRuleFieldIndex.ImrId:
					DesetupSyncIncManReport(true, false);
					break;
				case IncManReportRuleFieldIndex.VrzId:
					DesetupSyncIncManVRule(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "IncManReport":
                    this.IncManReport = (IncManReportEntity)entity;
                    break;
                case "IncManVRule":
                    this.IncManVRule = (IncManVRuleEntity)entity;
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations for field of type.</summary>
        /// <remarks>Used by entity fetch logic</remarks>
        /// <param name="fieldName">Name of the field.</param>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return IncManReportRuleEntity.GetRelationsForField(fieldName);
        }

        internal static new RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            // An unknown field name yields an empty collection, not an error. Callers that index
            // [0], such as the prefetch paths, rely on the name being one of the two cases.
            switch(fieldName)
            {
                case "IncManReport":
                    toReturn.Add(Relations.IncManReportEntityUsingImrId);
                    break;
                case "IncManVRule":
                    toReturn.Add(Relations.IncManVRuleEntityUsingVrzId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

		/// <summary>Checks the one way relations.</summary>
		/// <returns>True if one of the relations is set.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
		    int n = 0;
            switch (propertyName)
            {
                // A null name asks whether any one-way relation is set. This entity has none of
                // its own, so the answer comes from the base class.
                case null:
                    return n > 0 || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

		/// <summary>Sets the related entity.</summary>
		/// <param name="relatedEntity">The related entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReport":
					this.SetupSyncIncManReport(relatedEntity);
					break;
				case "IncManVRule":
					this.SetupSyncIncManVRule(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity. Reverses the actions taken by SetRelatedEntity().</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The related side started this unset, so it is not signalled again; doing so
				// would recurse. The FK field is reset so the key no longer points to the removed
				// entity.
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				case "IncManVRule":
					DesetupSyncIncManVRule(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references, which are all the 1:1 and M:1 related entities.</summary>
		/// <returns>List with referenced entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty. Neither related entity has to be saved before this one through this
			// list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have dependencies on this entity, which are all 1:1 or 1:m related entities. If this entity has an optional 1:1 relation, the entities returned by GetDependingRelatedEntities should be put in this list as well.</summary>
		/// <returns>List with entities which have a dependency on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Null references are left out, so the list holds only related entities actually
			// attached.
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			if(_incManVRule!=null)
			{
				toReturn.Add(_incManVRule);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with member entity collections, which should be persisted after this entity was persisted.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether the entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		#region Custom Serializaton logic

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so
				// deleting it does not carry the related graph across the wire.
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_incManVRule", (!this.MarkedForDeletion?_incManVRule:null));
			}

			// Base data is written after this entity's own values, matching the order the
			// deserialization constructor reads them.
			base.GetObjectData(info, context);
		}

		#endregion

		#region Included code

		#endregion
		
		/// <summary>Gets all relations of the IncManReportRuleEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the entity relation logic</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManReportRuleRelations().GetAllRelations();
		}


	


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'IncManReport' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current ImrId. If ImrId is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'IncManVRule' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManVRule()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Filters on this entity's current VrzId.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManVRuleFields.VrzId, null, ComparisonOperator.Equal, this.VrzId));
            return bucket;
        }


	
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportRuleEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether the entity has member collections with actual data</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary of all related entity collections, based on the property name. Only returns logic neutral/authorized collections, which are accessible by the public members.</summary>
		/// <remarks>Used by dataaccess logic</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Both entries are always present, and their values are null when the relation is not
			// loaded.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReport", _incManReport);
			toReturn.Add("IncManVRule", _incManVRule);
			return toReturn;
		}
		
		#region Custom Queue Processing Code
		#endregion
		
		#region Custom Methods

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();

		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty table per mapped field. Keys must match the field names exactly, because
			// lookups are made by name.
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SmvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrzId", fieldHashtable);

			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtables
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	
		/// <summary>Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRuleRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManReportRules", resetFKFields, new int[] { (int)IncManReportRuleFieldIndex.ImrId } );
			_incManReport = null;
		}

		/// <summary>setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check, the entity would
			// detach and reattach itself and churn the related collection.
			if(_incManReport!=relatedEntity)
			{
				// The old entity is detached with a signal first, so it removes this row from its
				// IncManReportRules collection before the new one is attached.
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _incManReport, new PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRuleRelations.IncManReportEntityUsingImrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of _incManReport and executes required updates/logic</summary>
		private void OnIncManReportPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _incManVRule</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManVRule(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _incManVRule, new PropertyChangedEventHandler( OnIncManVRulePropertyChanged ), "IncManVRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRuleRelations.IncManVRuleEntityUsingVrzIdStatic, true, signalRelatedEntity, "IncManReportRules", resetFKFields, new int[] { (int)IncManReportRuleFieldIndex.VrzId } );
			_incManVRule = null;
		}

		/// <summary>setups the sync logic for member _incManVRule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncIncManVRule(IEntityCore relatedEntity)
		{
			// Same identity check as for the report. Reassigning the same rule does nothing.
			if(_incManVRule!=relatedEntity)
			{
				// The previous rule is detached and signalled before the new one is attached.
				DesetupSyncIncManVRule(true, true);
				_incManVRule = (IncManVRuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _incManVRule, new PropertyChangedEventHandler( OnIncManVRulePropertyChanged ), "IncManVRule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportRuleRelations.IncManVRuleEntityUsingVrzIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of _incManVRule and executes required updates/logic</summary>
		private void OnIncManVRulePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class empty, with default values and the validator object, if present.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields must exist before InitClassMembers runs, because injection and later hooks
			// may read them. Supplied fields are used as given; otherwise a fresh set is created.
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		#endregion
		
		#region Included Code

		#endregion

		/// <summary>Gets the Relations object (a factory) which is capable of creating RelationPredicateBucket objects which represent the relations of this entity.</summary>
		/// <remarks>Only useful when creating filters (predicate expressions) for queries.</remarks>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManReportRuleRelations Relations
		{
			// A new relations object is returned on every access. Callers should keep it rather
			// than read it repeatedly in loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManReportRuleRelations(); }
		}
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Is static to prevent static FieldInfo object cross model information model instance poisoning</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'IncManReport' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'IncManVRule' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManVRule { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManVRuleEntityFactory))), (IEntityRelation)GetRelationsForField("IncManVRule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportRuleEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManVRuleEntity, 0, null, null, null, null, "IncManVRule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; }}


		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>Is static to prevent static FieldInfo object cross model information model instance poisoning</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The ImrId property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."ImrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManReportRuleFieldIndex.ImrId, true); }
			set { SetValue((int)IncManReportRuleFieldIndex.ImrId, value); }
		}

		/// <summary>The Rowguid property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManReportRuleFieldIndex.Rowguid, true); }
			set { SetValue((int)IncManReportRuleFieldIndex.Rowguid, value); }
		}

		/// <summary>The SmvCreatedBy property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."SmvCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SmvCreatedBy
		{
			get { return (System.String)GetValue((int)IncManReportRuleFieldIndex.SmvCreatedBy, true); }
			set { SetValue((int)IncManReportRuleFieldIndex.SmvCreatedBy, value); }
		}

		/// <summary>The SmvCreatedOn property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."SmvCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SmvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManReportRuleFieldIndex.SmvCreatedOn, true); }
			set { SetValue((int)IncManReportRuleFieldIndex.SmvCreatedOn, value); }
		}

		/// <summary>The SmvDeleted property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."SmvDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> SmvDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManReportRuleFieldIndex.SmvDeleted, false); }
			set { SetValue((int)IncManReportRuleFieldIndex.SmvDeleted, value); }
		}

		/// <summary>The SmvId property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."SmvId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SmvId
		{
			get { return (System.String)GetValue((int)IncManReportRuleFieldIndex.SmvId, true); }
			set { SetValue((int)IncManReportRuleFieldIndex.SmvId, value); }
		}

		/// <summary>The SmvUpdatedBy property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."SmvUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SmvUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManReportRuleFieldIndex.SmvUpdatedBy, true); }
			set { SetValue((int)IncManReportRuleFieldIndex.SmvUpdatedBy, value); }
		}

		/// <summary>The SmvUpdatedOn property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."SmvUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> SmvUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)IncManReportRuleFieldIndex.SmvUpdatedOn, false); }
			set { SetValue((int)IncManReportRuleFieldIndex.SmvUpdatedOn, value); }
		}

		/// <summary>The VrzId property of the Entity IncManReportRule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "IncManReportRule"."VrzId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VrzId
		{
			get { return (System.String)GetValue((int)IncManReportRuleFieldIndex.VrzId, true); }
			set { SetValue((int)IncManReportRuleFieldIndex.VrzId, value); }
		}


		/// <summary>Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				// During deserialization the graph is only partly built. Sync is set up directly,
				// without the navigator logic that would signal back into related collections.
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step. It adds this
					// entity to the new report's IncManReportRules and removes it from the old
					// one.
					SetSingleRelatedEntityNavigator(value, "IncManReportRules", "IncManReport", _incManReport, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'IncManVRuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/></summary>
		[Browsable(false)]
		public virtual IncManVRuleEntity IncManVRule
		{
			get { return _incManVRule; }
			set
			{
				// Same deserialization bypass as IncManReport.
				if(this.IsDeserializing)
				{
					SetupSyncIncManVRule(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "IncManReportRules", "IncManVRule", _incManVRule, true); 
				}
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportRuleEntity; }
		}
		
		#region Custom Entity code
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
                // ValidationChanged is raised only when the value actually changes. Repeated
                // validations with the same outcome raise no event.
                if (_isValid == value) return;
                _isValid = value;
                if (ValidationChanged != null)
                    ValidationChanged(this, EventArgs.Empty);
            }
        }


        public bool ValidateThis()
        {

            //run through validation rules
            foreach (KeyValuePair<string, Func<string>> validate in _validationRules)
            {
                string result = validate.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validate.Key, result, false);
                    OnPropertyChanged(validate.Key);
                }
            }

            // Validity is based on every recorded field error, including errors set through
            // SetRelatedEntityFieldError. A passing rule does not clear an error recorded earlier
            // for the same field. An empty rule set with no recorded errors counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Isolated Method to handle generate 
        /// audit fields
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means the four
            // Smv audit fields.
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Creation stamps are written only for new entities, so later saves never change
                // who created the record or when.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))

                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;

                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Update stamps are written on every save, including the first. A new record
                // therefore starts with matching created and updated values, which are taken from
                // separate DateTime.Now reads and can differ by a few ticks.
                if (fieldName.EndsWith("UpdatedBy"))

                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;


                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// Gets or sets if the process of generating audit 
        /// fields on saving of the entity should be overridden
        /// Default is false.
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // Base save logic runs first so its effects are in place before the audit fields and
            // validation.
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set, the caller's own audit values are saved unchanged.
            // Validation and key assignment still run.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are filled, so rules see the audit values
            // that will be saved. A failure throws before the key is generated, so an invalid new
            // entity never uses up a generated key.
            if (!ValidateThis())
            {
                StringBuilder validationMessage = new StringBuilder();
                // Each field error is listed on its own line under the fixed message. If no
                // per-field errors exist, only the fixed text is thrown.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        validationMessage.Append(Environment.NewLine);
                        validationMessage.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationMessage, this);
            }

            //Auto assign PKs which are new and of type string
            if (this.IsNew)
            {
                // Auto-assignment applies only to a single-column string key. An entity with a
                // composite key or a non-string key keeps whatever key values the caller set.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key value already set, even an empty string, is kept. Only a null key
                        // is replaced, so a key the caller supplied is never overwritten.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity follows the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var primarykey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = primarykey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an externally computed error against a field and notifies bindings. The error
        /// then makes the next ValidateThis and save fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion


		/// <summary>Member names class which is used for indicating the names of members which run in batch updates and query specifications.</summary>
		/// <remarks>Is a public placeholder for the string literal values of the membernames.</remarks>
		public static class MemberNames
		{
			/// <summary>Member name IncManReport</summary>
			public static readonly string IncManReport = "IncManReport";
			/// <summary>Member name IncManVRule</summary>
			public static readonly string IncManVRule = "IncManVRule";
			// __LLBLGENPRO_USER_CODE_REGION_START MemberNamesClass
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	}
}
