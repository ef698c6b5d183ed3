using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'IncManEvaluation'.<br/><br/></summary>
    [global::System.Serializable]
    public class IncManEvaluationEntity : CommonEntityBase
    {
        private IncManReportEntity _incManReport;

        private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        static IncManEvaluationEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> The custom properties for this entity type.</summary>
        public new static global::System.Collections.Generic.Dictionary<string, string> CustomProperties 
        {
            get { return _customProperties;}
        }

        /// <summary> The custom properties per field for this entity type.</summary>
        public new static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
        {
            get { return _fieldsCustomProperties;}
        }

        /// <summary>The relations object holding all relations for the entity 'IncManEvaluation'</summary>
        public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManEvaluationRelations Relations
        {
            get	{ return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManEvaluationRelations(); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'IncManReport' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathIncManReport
        {
            get
            {
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManEvaluationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary> The custom properties for the type of this entity instance.</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties;}
        }

        /// <summary> The custom properties for the fields of the type of this entity instance.</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }
        
        /// <summary> Creates a new IncManEvaluationEntity object.</summary>
        public IncManEvaluationEntity() : base("IncManEvaluationEntity")
        {
            this.InitClassEmpty(null, null);
        }

        /// <summary> Creates a new IncManEvaluationEntity object using the passed in validator to validate the object, or validate it using a custom validation implementation.</summary>
        /// <param name="validator">The custom validator implementation which should be used.</param>
        public IncManEvaluationEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("IncManEvaluationEntity")
        {
            this.InitClassEmpty(validator, null);
        }
        
        /// <summary> Creates a new IncManEvaluationEntity object using the passed in field values. Validator will be given null, which will initiate the default validation.</summary>
        /// <param name="fields">Fields object with field values to use for the new entity.</param>
        public IncManEvaluationEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("IncManEvaluationEntity")
        {
            this.InitClassEmpty(null, fields);
        }

        /// <summary> Creates a new IncManEvaluationEntity object using the Primary Key value specified. If the PK value doesn't exist as an entity in the persistent storage, it will throw an EntityNotFoundException.</summary>
        /// <param name="iaeId">PK value for IncManEvaluation which data should be fetched into this IncManEvaluation object</param>
        public IncManEvaluationEntity(global::System.String iaeId) : base("IncManEvaluationEntity")
        {
            InitClassEmpty(null, null);
            this.IaeId = iaeId;
        }

        /// <summary> Creates a new IncManEvaluationEntity object using the Primary Key value specified. If the PK value doesn't exist as an entity in the persistent storage, it will throw an EntityNotFoundException. Uses the validator to validate any property setting.</summary>
        /// <param name="iaeId">PK value for IncManEvaluation which data should be fetched into this IncManEvaluation object</param>
        /// <param name="validator">The custom validator implementation which should be used.</param>
        public IncManEvaluationEntity(global::System.String iaeId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("IncManEvaluationEntity")
        {
            InitClassEmpty(validator, null);
            this.IaeId = iaeId;
        }

        /// <summary> The constructor used for deserialization.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected IncManEvaluationEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            this._validationRules = new global::System.Collections.Generic.Dictionary<string, System.Func<string>>();
            #if !CF // Not for .net CF 3.5

                if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
                {
                    return;
                }

                this._incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(this._incManReport!=null)
				{
					this._incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

            base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
            #endif
            
        }

        /// <summary>Performs the desync setup when a FK field has been set. It will dessync the current related entity if the field targeted matches the field the entity is mapped on.</summary>
        /// <param name="fieldIndex">Index of the field which was set.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
        {
            switch((IncManEvaluationFieldIndex)fieldIndex)
            {
                case IncManEvaluationFieldIndex.ImrId:
                    this.DesetupSyncIncManReport(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property name specified is incorrect, it throws an exception.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
        {
            switch(propertyName)
            {
                case "IncManReport":
                    this.IncManReport = (IncManReportEntity)entity;
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }
        
        /// <summary>Gets the relations for field.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>the relations that exists for the field specified</returns>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>Gets the relations for field.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>the relations that exists for the field specified</returns>
        internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
        {
            global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
            switch(fieldName)
            {
                case "IncManReport":
                    relations.Add(Relations.IncManReportEntityUsingImrId);
                    break;
            }
            return relations;
        }

        /// <summary> Checks if for the current concrete type in the hierarchy tree (or this instance if it isn't featuring inheritance), a referencing relation is defined, excluding m:1 self referencing relations.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>True if a referencing relation exists, false otherwise</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }
        
        /// <summary>Sets the related entity to the property specified.</summary>
        /// <param name="relatedEntity">The related entity.</param>
        /// <param name="fieldName">Name of the field.</param>
        protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "IncManReport":
                    this.SetupSyncIncManReport(relatedEntity);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>Unsets the related entity of the property specified. If that property is marked as mandatory, it will mark the related entity for deletion.</summary>
        /// <param name="relatedEntity">The related entity.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present</param>
        protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "IncManReport":
                    DesetupSyncIncManReport(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary> Gets a list of all entities referenced which imply a dependency to this entity. </summary> 
        /// <returns>List with referenced entities</returns>
        protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
        {
            global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
            // nothing found
            return toReturn;
        }

        /// <summary> Gets a list of all entities referenced which this entity depends on. </summary>
        /// <returns>List with referenced entities</returns>
        protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
        {
            global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
            if(this._incManReport!=null)
            {
                toReturn.Add(this._incManReport);
            }
            return toReturn;
        }

        /// <summary> Gets a list of all member-entity collections referenced, which are collections with entities where this entity instance is used within. </summary>
        /// <returns>List with member-entity collections</returns>
        protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
        {
            global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
            // nothing found
            return toReturn;
        }
        
        /// <summary> Performs the serialization of this entity object. Only performs the serialization if the passed in SerializationInfo isn't null, so the object can use this to produce a binary stream.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            #if !CF // Not for .net CF 3.5
                if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
                {
                    base.GetObjectData(info, context);
                    return;
                }

                info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));

            #endif
            base.GetObjectData(info, context);
        }

        /// <summary>Gets all relations of the IncManEvaluationEntity as a list of IEntityRelation objects.</summary>
        /// <returns>A list of all relations this entity has.</returns>
        protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManEvaluationRelations().GetAllRelations();
        }

        /// <summary>Retrieves the related entity of type 'IncManReportEntity', using a relation of type 'n:1'</summary>
        /// <returns>A new IPredicateExpression instance which can be used to retrieve the related entity of type 'IncManReportEntity' using a relation of type 'n:1'</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoIncManReport()
        {
            global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

            bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, ImrId));


            return bucket;
        }


        /// <summary> Gets the factory to use for instantiating new Entities of this entity type in the EntityFactory in the $PROJECTNAME$.EntityClasses assembly. Override in derived class in $PROJECTNAME$.CustomEntityFactories assembly if you want entity inherited instances to be produced. </summary>
        /// <returns>The factory to use.</returns>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
        {
            return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManEvaluationEntityFactory));
        }
        
        /// <summary>Adds the member entity collections queue with entity collections which have to be inserted BEFORE the entity of this instance is saved.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Gets from member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }


        /// <summary> Determines whether this instance has populated member entity collections.</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            return base.HasPopulatedMemberEntityCollections();
        }
        
        /// <summary> Creates the member entity collections queue with entity collections which have to be inserted BEFORE the entity of this instance is saved.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue, contains per collection in collectionsQueue a boolean which is true if the collection is required (fk is not nullable)</param>
        protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }
                
        /// <summary>Gets the relation of type 'm:1' with the entity the field is mapped on as the entity it refers to. The returned dictionary has as value a collection with field-value pairs, and as key the name of the field which represents the 'current' (this) entity side of the relation, so it contains the referring fields.  The returned collection can be empty if the passed in entity doesn't have any references.</summary>
        /// <returns> A dictionary of field-value collections with the collections referenced to by this entity.</returns>
        protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData() 
        {
            global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
            toReturn.Add("IncManReport", this._incManReport);
            return toReturn;
        }
        
        private void InitClassMembers()
        {
			PerformDependencyInjection();

            

            OnInitClassMembersComplete();
		}

        /// <summary> Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
            global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IadId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeActionPerfBy", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeActionPerfByName", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeActionTaken", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeActionTakenSpecify", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeActionToBeTaken", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeAssignTo", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeAssignToName", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosedByCrewRankId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosedByCrwIdTp", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosedByFirstName", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosedByLastName", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosedByRoleId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosedByThirdPartyPosition", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosedByUserId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosure", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeClosureDate", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeCorrActionDesc", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeCreatedDate", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeDate", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeDeleted", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeDueDate", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaePreventative", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeRoleId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeSpecify", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeSystem", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeText", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeThirdPartyPosition", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeType", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeUpdatedBy", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("IaeUpdatedOn", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImrId", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VlkIdClosedByResponsibility", fieldHashtable);
            fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("VlkIdResponsibility", fieldHashtable);
        }

        /// <summary>Removes the sync logic for member _incManReport</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_incManReport, new global::System.ComponentModel.PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManEvaluationRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManEvaluations", resetFKFields, new int[] { (int)IncManEvaluationFieldIndex.ImrId } );		
            _incManReport = null;
        }
        
        /// <summary>setups the sync logic for member _incManReport</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncIncManReport(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
        {
            if(_incManReport!=relatedEntity)
            {
                DesetupSyncIncManReport(true, true);
                _incManReport = (IncManReportEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_incManReport, new global::System.ComponentModel.PropertyChangedEventHandler( OnIncManReportPropertyChanged ), "IncManReport", global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManEvaluationRelations.IncManReportEntityUsingImrIdStatic, true, new string[] {  } );
            }
        }
        
        /// <summary>Called when a property of an entity related to this instance through the property _incManReport changes. This handler is used to dereference to this entity and will enforce a drop of the unused entity. This will enforce clean-up of the related entity when the change causes this entity to be out-of-sync with the related entity instance.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnIncManReportPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
        {
            string propertyName = e.PropertyName;
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

 
        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this IncManEvaluationEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
        {
			OnInitializing();
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        /// <summary> The IadId property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IadId
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IadId, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IadId, value); }
        }

        /// <summary> The IaeActionPerfBy property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeActionPerfBy
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeActionPerfBy, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeActionPerfBy, value); }
        }

        /// <summary> The IaeActionPerfByName property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeActionPerfByName
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeActionPerfByName, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeActionPerfByName, value); }
        }

        /// <summary> The IaeActionTaken property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeActionTaken
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeActionTaken, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeActionTaken, value); }
        }

        /// <summary> The IaeActionTakenSpecify property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeActionTakenSpecify
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeActionTakenSpecify, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeActionTakenSpecify, value); }
        }

        /// <summary> The IaeActionToBeTaken property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeActionToBeTaken
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeActionToBeTaken, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeActionToBeTaken, value); }
        }

        /// <summary> The IaeAssignTo property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeAssignTo
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeAssignTo, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeAssignTo, value); }
        }

        /// <summary> The IaeAssignToName property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeAssignToName
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeAssignToName, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeAssignToName, value); }
        }

        /// <summary> The IaeClosedByCrewRankId property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeClosedByCrewRankId
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeClosedByCrewRankId, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosedByCrewRankId, value); }
        }

        /// <summary> The IaeClosedByCrwIdTp property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeClosedByCrwIdTp
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeClosedByCrwIdTp, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosedByCrwIdTp, value); }
        }

        /// <summary> The IaeClosedByFirstName property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeClosedByFirstName
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeClosedByFirstName, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosedByFirstName, value); }
        }

        /// <summary> The IaeClosedByLastName property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeClosedByLastName
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeClosedByLastName, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosedByLastName, value); }
        }

        /// <summary> The IaeClosedByRoleId property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeClosedByRoleId
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeClosedByRoleId, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosedByRoleId, value); }
        }

        /// <summary> The IaeClosedByThirdPartyPosition property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeClosedByThirdPartyPosition
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeClosedByThirdPartyPosition, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosedByThirdPartyPosition, value); }
        }

        /// <summary> The IaeClosedByUserId property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeClosedByUserId
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeClosedByUserId, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosedByUserId, value); }
        }

        /// <summary> The IaeClosure property of the Entity IncManEvaluation</summary>
        public virtual Nullable<global::System.Boolean> IaeClosure
        {
            get { return (Nullable<global::System.Boolean>)GetValue((int)IncManEvaluationFieldIndex.IaeClosure, false); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosure, value); }
        }

        /// <summary> The IaeClosureDate property of the Entity IncManEvaluation</summary>
        public virtual Nullable<global::System.DateTime> IaeClosureDate
        {
            get { return (Nullable<global::System.DateTime>)GetValue((int)IncManEvaluationFieldIndex.IaeClosureDate, false); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeClosureDate, value); }
        }

        /// <summary> The IaeCorrActionDesc property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeCorrActionDesc
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeCorrActionDesc, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeCorrActionDesc, value); }
        }

        /// <summary> The IaeCreatedDate property of the Entity IncManEvaluation</summary>
        public virtual Nullable<global::System.DateTime> IaeCreatedDate
        {
            get { return (Nullable<global::System.DateTime>)GetValue((int)IncManEvaluationFieldIndex.IaeCreatedDate, false); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeCreatedDate, value); }
        }

        /// <summary> The IaeDate property of the Entity IncManEvaluation</summary>
        public virtual global::System.DateTime IaeDate
        {
            get { return (global::System.DateTime)GetValue((int)IncManEvaluationFieldIndex.IaeDate, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeDate, value); }
        }

        /// <summary> The IaeDeleted property of the Entity IncManEvaluation</summary>
        public virtual Nullable<global::System.Boolean> IaeDeleted
        {
            get { return (Nullable<global::System.Boolean>)GetValue((int)IncManEvaluationFieldIndex.IaeDeleted, false); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeDeleted, value); }
        }

        /// <summary> The IaeDueDate property of the Entity IncManEvaluation</summary>
        public virtual Nullable<global::System.DateTime> IaeDueDate
        {
            get { return (Nullable<global::System.DateTime>)GetValue((int)IncManEvaluationFieldIndex.IaeDueDate, false); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeDueDate, value); }
        }

        /// <summary> The IaeId property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeId
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeId, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeId, value); }
        }

        /// <summary> The IaePreventative property of the Entity IncManEvaluation</summary>
        public virtual Nullable<global::System.Boolean> IaePreventative
        {
            get { return (Nullable<global::System.Boolean>)GetValue((int)IncManEvaluationFieldIndex.IaePreventative, false); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaePreventative, value); }
        }

        /// <summary> The IaeRoleId property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeRoleId
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeRoleId, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeRoleId, value); }
        }

        /// <summary> The IaeSpecify property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeSpecify
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeSpecify, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeSpecify, value); }
        }

        /// <summary> The IaeSystem property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeSystem
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeSystem, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeSystem, value); }
        }

        /// <summary> The IaeText property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeText
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeText, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeText, value); }
        }

        /// <summary> The IaeThirdPartyPosition property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeThirdPartyPosition
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeThirdPartyPosition, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeThirdPartyPosition, value); }
        }

        /// <summary> The IaeType property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeType
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeType, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeType, value); }
        }

        /// <summary> The IaeUpdatedBy property of the Entity IncManEvaluation</summary>
        public virtual global::System.String IaeUpdatedBy
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.IaeUpdatedBy, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeUpdatedBy, value); }
        }

        /// <summary> The IaeUpdatedOn property of the Entity IncManEvaluation</summary>
        public virtual Nullable<global::System.DateTime> IaeUpdatedOn
        {
            get { return (Nullable<global::System.DateTime>)GetValue((int)IncManEvaluationFieldIndex.IaeUpdatedOn, false); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.IaeUpdatedOn, value); }
        }

        /// <summary> The ImrId property of the Entity IncManEvaluation</summary>
        public virtual global::System.String ImrId
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.ImrId, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.ImrId, value); }
        }

        /// <summary> The Rowguid property of the Entity IncManEvaluation</summary>
        public virtual Nullable<global::System.Guid> Rowguid
        {
            get { return (Nullable<global::System.Guid>)GetValue((int)IncManEvaluationFieldIndex.Rowguid, false); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.Rowguid, value); }
        }

        /// <summary> The VlkIdClosedByResponsibility property of the Entity IncManEvaluation</summary>
        public virtual global::System.String VlkIdClosedByResponsibility
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.VlkIdClosedByResponsibility, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.VlkIdClosedByResponsibility, value); }
        }

        /// <summary> The VlkIdResponsibility property of the Entity IncManEvaluation</summary>
        public virtual global::System.String VlkIdResponsibility
        {
            get { return (global::System.String)GetValue((int)IncManEvaluationFieldIndex.VlkIdResponsibility, true); }
            set	{ SetValue((int)IncManEvaluationFieldIndex.VlkIdResponsibility, value); }
        }

        /// <summary> Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier.</summary>
        [global::System.ComponentModel.Browsable(false)]
        public virtual IncManReportEntity IncManReport
        {
            get { return _incManReport; }
            set
            {
                if(this.IsDeserializing)
                {
                    SetupSyncIncManReport(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "IncManEvaluations", "IncManReport", _incManReport, true); 
                }
            }
        }

        /// <summary> Gets the type of the hierarchy this entity is in. </summary>
        protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
        }

        /// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

        /// <summary>Returns the EntityType value for this entity.</summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        protected override int LLBLGenProEntityTypeValue 
        { 
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManEvaluationEntity; }
        }

        /// <summary> Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		public static class MemberNames
		{
			public static readonly string IncManReport = "IncManReport";

		}


        #region Custom Entity code
		
        public event EventHandler ValidationChanged;
        private bool _isValid = false;

        /// <summary>
        /// Check whether the current entity is valid
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                if (!this._isValid.Equals(value))
                {
                    this._isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool ValidateThis()
        {
            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Let the entity itself indicate whether or not it is valid
            this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

            return this.IsValidEntity;
        }

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        private void SetAuditFields()
        {
            var contextUserService = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Set CreatedBy and CreatedOn
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // Set UpdatedBy and UpdatedOn
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
                throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                                Environment.NewLine + sb.ToString(), this);
            }

            #region Generate Primary Key

            if (this.IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) &&
                this.PrimaryKeyFields[0].CurrentValue == null)
            {
                var visualPrimaryKeyGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<
                    EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                if (visualPrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
                {
                    var primaryKeyValue = visualPrimaryKeyGenerator.GeneratePrimaryKey(this);
                    this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                }
            }

            #endregion
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion
    }
}
