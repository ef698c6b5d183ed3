using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'IncManReportType'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class IncManReportTypeEntity : CommonEntityBase
    {
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity> _crewSafetyMoments;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity> _incManReportTypeStatusExclusions;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManStatAnalEntity> _incManStatAnals;
        private IncManReportEntity _incManReport;
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static IncManReportTypeEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Holds the validation rules to check the readonly state of the IsValidEntity property
        /// When a rule is added or removed, the internal state should be set using ValidateThis()
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
        /// <summary> CTor</summary>
        public IncManReportTypeEntity():base("IncManReportTypeEntity")
        {
            // Fields are created, or taken from the argument, before members are initialised and
            // the OnInitialized hooks run.
            InitClassEmpty(null, null);
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        /// <remarks>Used for deserialization purposes</remarks>
        public IncManReportTypeEntity(IEntityFields2 fields):base("IncManReportTypeEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this IncManReportTypeEntity</param>
        public IncManReportTypeEntity(IValidator validator):base("IncManReportTypeEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary> CTor</summary>
        /// <param name="imdId">PK value for IncManReportType which data should be fetched into this IncManReportType object</param>
        public IncManReportTypeEntity(System.String imdId):base("IncManReportTypeEntity")
        {
            InitClassEmpty(null, null);
            // The key is set after the fields exist, since the setter writes into those fields.
            this.ImdId = imdId;
        }

        /// <summary> CTor</summary>
        /// <param name="imdId">PK value for IncManReportType which data should be fetched into this IncManReportType object</param>
        /// <param name="validator">The custom validator object for this IncManReportTypeEntity</param>
        public IncManReportTypeEntity(System.String imdId, IValidator validator):base("IncManReportTypeEntity")
        {
            InitClassEmpty(validator, null);
            this.ImdId = imdId;
        }

        /// <summary> Private CTor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected IncManReportTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // A fresh rule dictionary is used, so no validation rules come back from the
            // serialized data.
            _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
            // Custom members are written and read only when serialization is not Fast.
            // GetObjectData and this constructor must use the same names and the same condition.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _crewSafetyMoments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>)info.GetValue("_crewSafetyMoments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>));
                _incManReportTypeStatusExclusions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>)info.GetValue("_incManReportTypeStatusExclusions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>));
                _incManStatAnals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManStatAnalEntity>)info.GetValue("_incManStatAnals", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManStatAnalEntity>));
				// The related report is restored before the base fixup so that fixup can see it.
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					// Event handlers are not carried through serialization, so the AfterSave
					// subscription is attached again here.
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewSafetyMoments":
					this.CrewSafetyMoments.Add((CrewSafetyMomentEntity)entity);
					break;
				case "IncManReportTypeStatusExclusions":
					this.IncManReportTypeStatusExclusions.Add((IncManReportTypeStatusExclusionEntity)entity);
					break;
				case "IncManStatAnals":
					this.IncManStatAnals.Add((IncManStatAnalEntity)entity);
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				default:
					// Names not handled here go to the partial hook.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular foreignkey field.</summary>
		/// <param name="fieldName">Name of the field mapped onto the foreign key.</param>
		/// <returns>RelationCollection with the relations this field maps to or null if not applicable.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this type, for referential integrity actions</summary>
		/// <returns>RelationCollection with relations of this type</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewSafetyMoments":
					relations.Add(IncManReportTypeEntity.Relations.CrewSafetyMomentEntityUsingReportTypeId);
					break;
				case "IncManReportTypeStatusExclusions":
					relations.Add(IncManReportTypeEntity.Relations.IncManReportTypeStatusExclusionEntityUsingImdId);
					break;
				case "IncManStatAnals":
					relations.Add(IncManReportTypeEntity.Relations.IncManStatAnalEntityUsingImdId);
					break;
				case "IncManReport":
					relations.Add(IncManReportTypeEntity.Relations.IncManReportEntityUsingImdId);
					break;
				// Names not listed here give an empty relation collection, not null.
				default:
					break;
			}
			return relations;
		}

		/// <summary>Check for one way relations</summary>
		/// <param name="propertyName">Name of the property that's to be set for which a check has to be done (should a property for a one-way relation be set, we can ignore it)</param>
		/// <returns>true if it's ok to set a specified property, false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the answer always comes from the base
			// class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
        }
        /// <summary>Performs the resync logic for the specified related entity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		/// <param name="fieldName">Name of the related entity field to set</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
			switch(fieldName)
			{
				case "CrewSafetyMoments":
					this.CrewSafetyMoments.Add((CrewSafetyMomentEntity)relatedEntity);
					break;
				case "IncManReportTypeStatusExclusions":
					this.IncManReportTypeStatusExclusions.Add((IncManReportTypeStatusExclusionEntity)relatedEntity);
					break;
				case "IncManStatAnals":
					this.IncManStatAnals.Add((IncManStatAnalEntity)relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				default:
					break;
			}
        }

        /// <summary>Performs the resync logic for the specified related entity.</summary>
		/// <param name="relatedEntity">Active instance of the related entity to remove.</param>
		/// <param name="fieldName">Name of the related entity field to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the removed entity.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
			switch(fieldName)
			{
				case "CrewSafetyMoments":
					base.PerformRelatedEntityRemoval(this.CrewSafetyMoments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManReportTypeStatusExclusions":
					base.PerformRelatedEntityRemoval(this.IncManReportTypeStatusExclusions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManStatAnals":
					base.PerformRelatedEntityRemoval(this.IncManStatAnals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				default:
					break;
			}
        }

		/// <summary>Collects the depending entities.</summary>
		/// <returns>List of IEntity2 instances which have to be saved depending on the current Save action is taking.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The report is returned as a depending entity, so it is saved before this entity.
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}

			return toReturn;
		}

		/// <summary>Collects the depedent entities.</summary>
		/// <returns>List of IEntity2 instances which have to be persisted after the save action has been taken.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the member entity collections.</summary>
		/// <returns>List of IEntityCollection2 objects which contain entities reachable from this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewSafetyMoments);
			toReturn.Add(IncManReportTypeStatusExclusions);
			toReturn.Add(IncManStatAnals);

			return toReturn;
		}






		/// <summary>
		/// Gets the object data for serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections that are empty, or that belong to an entity marked for deletion, are
				// written as null. The getters create them again on demand after deserialization.
				info.AddValue("_crewSafetyMoments", ((_crewSafetyMoments!=null) && (_crewSafetyMoments.Count>0) && !this.MarkedForDeletion)?_crewSafetyMoments:null);
				info.AddValue("_incManReportTypeStatusExclusions", ((_incManReportTypeStatusExclusions!=null) && (_incManReportTypeStatusExclusions.Count>0) && !this.MarkedForDeletion)?_incManReportTypeStatusExclusions:null);
				info.AddValue("_incManStatAnals", ((_incManStatAnals!=null) && (_incManStatAnals.Count>0) && !this.MarkedForDeletion)?_incManStatAnals:null);
				// The related report is dropped from the stream when this entity is marked for
				// deletion.
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary> Returns all relations of this entity in an ordered manner</summary>
		/// <returns>List of all related relationobjects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManReportTypeRelations().GetAllRelations();
		}


		/// <summary> Gets the relation info of the navigator by fieldname and places it in the predicate bucket specified</summary>
		/// <returns>An IRelationPredicateBucket object which contains all the relation info available to get from this entity with the field name specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewSafetyMoments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ImdId. If ImdId is null, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSafetyMomentFields.ReportTypeId, null, ComparisonOperator.Equal, this.ImdId));
			return bucket;
		}

		/// <summary> Gets the relation info of the navigator by fieldname and places it in the predicate bucket specified</summary>
		/// <returns>An IRelationPredicateBucket object which contains all the relation info available to get from this entity with the field name specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportTypeStatusExclusions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportTypeStatusExclusionFields.ImdId, null, ComparisonOperator.Equal, this.ImdId));
			return bucket;
		}

		/// <summary> Gets the relation info of the navigator by fieldname and places it in the predicate bucket specified</summary>
		/// <returns>An IRelationPredicateBucket object which contains all the relation info available to get from this entity with the field name specified</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManStatAnals()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.ImdId, null, ComparisonOperator.Equal, this.ImdId));
			return bucket;
		}

		/// <summary> Gets the relation info of the navigator by fieldname and places it in the predicate bucket specified</summary> 
		/// <returns>An IRelationPredicateBucket object which contains all the relation info available to get from this entity with the field name specified</returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImdId, null, ComparisonOperator.Equal, this.ImdId));
			return bucket;
		}
			
		/// <summary>CreateEntityFactory</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportTypeEntityFactory));
		}



		/// <summary>Adds the member collections which are to be persisted to the queue passed as parameter. Only used by IEntityUnitSavable implementers to pump their members to the transactional queue.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the member collections to persist.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order below and the creation order in
			// CreateMemberEntityCollectionsQueue. Otherwise the casts on dequeue fail or land on
			// the wrong member.
			collectionsQueue.Enqueue(_crewSafetyMoments);
			collectionsQueue.Enqueue(_incManReportTypeStatusExclusions);
			collectionsQueue.Enqueue(_incManStatAnals);
		}

		/// <summary>Gets the member collections which were enqueued. Only used by IEntityUnitSavable implementers to pump their members from the transactional queue.</summary>
		/// <param name="collectionsQueue">Queue of collections to dequeue collections from. </param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This reads back in the exact order used by AddToMemberEntityCollectionsQueue, after
			// the base members.
			_crewSafetyMoments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>)collectionsQueue.Dequeue();
			_incManReportTypeStatusExclusions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>)collectionsQueue.Dequeue();
			_incManStatAnals = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManStatAnalEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether the entity has any non default dependent entities for save.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if any of the AddToMemberEntityCollectionsQueue collections has dirty data
		/// 	otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true as soon as a collection has been created, even if it holds no entities.
			toReturn |= this._crewSafetyMoments != null;
			toReturn |= this._incManReportTypeStatusExclusions != null;
			toReturn |= this._incManStatAnals != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member collections and enqueues them in the order specified by AddToMemberEntityCollectionsQueue. Is only used during (re-)creation of the member collections.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the new members in.</param>
		/// <param name = "requiredQueue">Queue with booleans defining if the member collection has to be instantiated</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether one collection is created, in the
			// same fixed order. A false flag enqueues null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewSafetyMomentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportTypeStatusExclusionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManStatAnalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManStatAnalEntityFactory))) : null);
		}

		/// <summary>Creates the relationship dictionary for EntityName properties </summary> 
		/// <returns>The identity dictionary</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object>  toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewSafetyMoments", _crewSafetyMoments);
			toReturn.Add("IncManReportTypeStatusExclusions", _incManReportTypeStatusExclusions);
			toReturn.Add("IncManStatAnals", _incManStatAnals);
			toReturn.Add("IncManReport", _incManReport);
			return toReturn;
		}




		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary> Static CTor for setting up custom property hashtables. </summary> 
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty property dictionary, so lookups by field name find an
			// entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdEformId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdEnableLinkChildReport", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdEuipRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdHelp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdLongDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdRepType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Not used: the key fields of this entity are never reset</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Per the parameter comment, resetFKFields is not used. ImdId is passed as the field
			// that stays untouched.
			this.PerformDesetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportTypeRelations.IncManReportEntityUsingImdIdStatic, false, signalRelatedEntity, "IncManReportType", false, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.IncManReportTypeFieldIndex.ImdId } );
			// The reference is cleared after detaching so later saves no longer include the old
			// report.
			_incManReport = null;
		}

		/// <summary> setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// If the same instance is assigned again, nothing happens, so it is not detached and
			// reattached.
			if(_incManReport==relatedEntity)
			{
				return;
			}
			// The old report is detached, and signalled, before the new one is stored, so only one
			// report is tracked at a time.
			DesetupSyncIncManReport(true, true);
			_incManReport = (IncManReportEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportTypeRelations.IncManReportEntityUsingImdIdStatic, false, new string[] { } );
		}

		/// <summary>Handles property change notifications on referenced entities</summary>
		/// <param name="sender">Object which fired the event.</param>
		/// <param name="e">The property change event args.</param>
		/// <remarks>Notifies the object that a property has changed on the object
		/// this object references in a particular role.</remarks>
		private void OnIncManReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManReportTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();




			OnInitialized();
		}

		///<summary>Returns an instance of the RelationFactory class bound to this entity</summary>
		public new static IncManReportTypeRelations Relations
		{
			// Each access builds a new relation factory instance.
			get	{ return new IncManReportTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Prefetches the CrewSafetyMoments collection</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewSafetyMoments
		{
			// Index 0 works because GetRelationsForField adds exactly one relation for each known
			// name. An unknown name returns an empty collection.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewSafetyMomentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewSafetyMoments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewSafetyMomentEntity, 0, null, null, null, null, "CrewSafetyMoments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>Prefetches the IncManReportTypeStatusExclusions collection</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReportTypeStatusExclusions
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportTypeStatusExclusionEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReportTypeStatusExclusions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeStatusExclusionEntity, 0, null, null, null, null, "IncManReportTypeStatusExclusions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>Prefetches the IncManStatAnals collection</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManStatAnals
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManStatAnalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManStatAnalEntityFactory))), (IEntityRelation)GetRelationsForField("IncManStatAnals")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, 0, null, null, null, null, "IncManStatAnals", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary>Prefetches the related IncManReport entity</summary>
	        public static IPrefetchPathElement2 PrefetchPathIncManReport
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))), (IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return IncManReportTypeEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a Hashtable with name-value pairs. </summary>
		/// <remarks>The structure is: Hashtable (fieldname) -> Hashtable (propertyname -> propertyvalue)</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a Hashtable with name-value pairs.</summary>
		/// <remarks>The structure is: Hashtable (fieldname) -> Hashtable (propertyname -> propertyvalue)</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return IncManReportTypeEntity.FieldsCustomProperties;}
		}





		/// <summary> The ImdDeleted property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.Boolean ImdDeleted
		{
			get { return (System.Boolean)GetValue((int)IncManReportTypeFieldIndex.ImdDeleted, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdDeleted, value); }
		}

		/// <summary> The ImdEformId property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.String ImdEformId
		{
			get { return (System.String)GetValue((int)IncManReportTypeFieldIndex.ImdEformId, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdEformId, value); }
		}

		/// <summary> The ImdEnableLinkChildReport property of the Entity IncManReportType<br/><br/></summary>
		public virtual Nullable<System.Boolean> ImdEnableLinkChildReport
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManReportTypeFieldIndex.ImdEnableLinkChildReport, false); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdEnableLinkChildReport, value); }
		}

		/// <summary> The ImdEuipRequired property of the Entity IncManReportType<br/><br/></summary>
		public virtual Nullable<System.Boolean> ImdEuipRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)IncManReportTypeFieldIndex.ImdEuipRequired, false); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdEuipRequired, value); }
		}

		/// <summary> The ImdHelp property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.String ImdHelp
		{
			get { return (System.String)GetValue((int)IncManReportTypeFieldIndex.ImdHelp, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdHelp, value); }
		}

		/// <summary> The ImdId property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.String ImdId
		{
			get { return (System.String)GetValue((int)IncManReportTypeFieldIndex.ImdId, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdId, value); }
		}

		/// <summary> The ImdLongDesc property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.String ImdLongDesc
		{
			get { return (System.String)GetValue((int)IncManReportTypeFieldIndex.ImdLongDesc, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdLongDesc, value); }
		}

		/// <summary> The ImdOrder property of the Entity IncManReportType<br/><br/></summary>
		public virtual Nullable<System.Int16> ImdOrder
		{
			get { return (Nullable<System.Int16>)GetValue((int)IncManReportTypeFieldIndex.ImdOrder, false); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdOrder, value); }
		}

		/// <summary> The ImdOther property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.String ImdOther
		{
			get { return (System.String)GetValue((int)IncManReportTypeFieldIndex.ImdOther, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdOther, value); }
		}

		/// <summary> The ImdParent property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.String ImdParent
		{
			get { return (System.String)GetValue((int)IncManReportTypeFieldIndex.ImdParent, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdParent, value); }
		}

		/// <summary> The ImdRepType property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.String ImdRepType
		{
			get { return (System.String)GetValue((int)IncManReportTypeFieldIndex.ImdRepType, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdRepType, value); }
		}

		/// <summary> The ImdUpdatedBy property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.String ImdUpdatedBy
		{
			get { return (System.String)GetValue((int)IncManReportTypeFieldIndex.ImdUpdatedBy, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdUpdatedBy, value); }
		}

		/// <summary> The ImdUpdatedOn property of the Entity IncManReportType<br/><br/></summary>
		public virtual System.DateTime ImdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)IncManReportTypeFieldIndex.ImdUpdatedOn, true); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.ImdUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity IncManReportType<br/><br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)IncManReportTypeFieldIndex.Rowguid, false); }
			set	{ SetValue((int)IncManReportTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewSafetyMomentEntity' which has to be added to the internal collection 'CrewSafetyMoments'. This property should only be used by persistence logic, never to set this related entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewSafetyMomentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity> CrewSafetyMoments { get { return GetOrCreateEntityCollection<CrewSafetyMomentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewSafetyMomentEntityFactory>("IncManReportType", true, false, ref _crewSafetyMoments); } }

		/// <summary> Gets / sets related entity of type 'IncManReportTypeStatusExclusionEntity' which has to be added to the internal collection 'IncManReportTypeStatusExclusions'. This property should only be used by persistence logic, never to set this related entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManReportTypeStatusExclusionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportTypeStatusExclusionEntity> IncManReportTypeStatusExclusions { get { return GetOrCreateEntityCollection<IncManReportTypeStatusExclusionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportTypeStatusExclusionEntityFactory>("IncManReportType", true, false, ref _incManReportTypeStatusExclusions); } }

		/// <summary> Gets / sets related entity of type 'IncManStatAnalEntity' which has to be added to the internal collection 'IncManStatAnals'. This property should only be used by persistence logic, never to set this related entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManStatAnalEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManStatAnalEntity> IncManStatAnals { get { return GetOrCreateEntityCollection<IncManStatAnalEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManStatAnalEntityFactory>("IncManReportType", true, false, ref _incManStatAnals); } }

		/// <summary> Gets / sets related entity of type 'IncManReportEntity' which has to be added to the internal property 'IncManReport'. This property should only be used by persistence logic, never to set this related entity.</summary>
		[Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				// During deserialization the link is restored without raising property change
				// notifications.
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
					CallSetRelatedEntityDuringDeserialization(value, "IncManReportType");
				}
				else
				{
					if(value==null)
					{
						// A change is reported only when a report was actually attached before.
						bool previousValue = (_incManReport != null);
						DesetupSyncIncManReport(true, true);
						if(previousValue)
						{
							OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						if(_incManReport!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManReportType");
							SetupSyncIncManReport(value);
						}
					}
				}
			}
		}


		/// <summary>Gets the inheritance hierarchy type, which indicates if this entity is a subtype, a super type, both or none.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this instance represents or is a subtype of an entity which has a FilterProperty mapped onto a filter column</summary>
		protected override bool LLBLGenProIsSubType { get { return  false;}}

		/// <summary>Returns the value of the PK column of the entity which represents the supertype of this entity (or null if there's no supertype for this entity)</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeEntity;}
		}


		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>The event is thrown when the validation state is changed because of a SetData call or a postback call</summary>
        public event System.EventHandler ValidationChanged;

		/// <summary>It will tell if the entity is valid or not.  It will inform any dependancy nodes about the 'change of mind'</summary>
		/// <remarks>It is bindable since it raises a notify event.</remarks>
        public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// only set if really changed, and fire the notify-event if 
				// the value is set
				if(_isValid != value)
				{
					// The event fires only on a real change, so repeated validations with the same
					// result stay silent.
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates this entity based on the rules to be defined in the AddValidationFunctions method</summary>
		/// <remarks>This is useful for setting the initial state of the IsValidEntity property</remarks>
		/// <returns>current valid state (value IsValidEntity)</returns>
		public bool ValidateThis()
		{
			// Each key is a field name. A rule that returns null or an empty string counts as
			// passing.
			foreach (var result in _validationRules)
			{
				// Rules run in dictionary order. Each one that fails records its error and raises
				// a change notification for that field.
				var error = result.Value.Invoke();
				if (!string.IsNullOrEmpty(error)) 
				{
					SetEntityFieldError(result.Key, error, false);
					OnPropertyChanged(result.Key);
				}
			}
			// Validity depends on all field errors, including ones set through
			// SetRelatedEntityFieldError. A rule that now returns no error does not clear an error
			// recorded earlier.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
		    return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Audit fields are found by name suffix, not by field index. This entity has
			// ImdUpdatedBy and ImdUpdatedOn but no field ending in CreatedBy or CreatedOn, so the
			// insert branch changes nothing here. The update stamp is applied on both insert and
			// update.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))//INSERT
					{
						// If the current user has no UserId, the field keeps its existing value.
						// It is not cleared.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//UPDATE
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When this is true, OnBeforeEntitySave leaves all audit fields exactly as set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			
			// Auditing happens first so validation and persistence see the final audit values.
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in.
			if (!ByPassAutoAuditing)
			SetAuditFields();


			// Validation runs after the audit stamp, so rules see the stamped user and time. It
			// also runs before key generation, so an invalid new entity throws before any key is
			// generated for it.
			if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if(this.DataErrorInfoErrorsPerField!=null)
                {
                    foreach (var validationMessage in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(validationMessage.Value);
                    }
                }
	            // Every field error is listed on its own line after the fixed header. The
	            // exception carries this entity, so callers can read the errors from it.
	            throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and it is still null. A key the
			// caller has already set is kept.
			if (IsNew)
			{
				//CHECK FOR CODE VALUE GENERATION
                if (this.PrimaryKeyFields.Count ==1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. If it says no, the key stays null and the save
                            // goes ahead with it.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
	                            this.PrimaryKeyFields[0].CurrentValue = keyGenerator.GeneratePrimaryKey(this);
                            }
                        }
                    }
                }
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without the per-field append, and the field's change
			// notification lets bound views show it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	
		/// <summary>Member names of the properties or related entities for this entity</summary>
		public static class MemberNames
		{
			/// <summary>Names of the related entity properties of this entity</summary>
			public static readonly string CrewSafetyMoments = "CrewSafetyMoments";
			public static readonly string IncManReportTypeStatusExclusions = "IncManReportTypeStatusExclusions";
			public static readonly string IncManStatAnals = "IncManStatAnals";
			
			public static readonly string IncManReport = "IncManReport";
		}
    }
}
