using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'IncManReport'.<br /><br />
    /// 
    /// </summary>
    public partial class IncManReportEntity : CommonEntityBase

    {
        #region PUBLIC Methodes
        /// <summary>Method which sets an entity reference / or a related entity recursively to null, it doesn't matter if it's a 1:1 or a m:1 relation, or if the reference is persisted in the db. Uses
        /// property name to retrieve the reference member to update.</summary>
        /// <param name="relatedEntity">Entity to remove from this entity instance</param>
        /// <param name="fieldName">Property Name of the reference to update</param>
        /// <param name="signalRelatedEntityManyToOne">True if the update has to signal the related entity m:1 collection</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            // The fieldName must match a relation property name exactly. An unknown name falls
            // through to the default case and is silently ignored, so renaming a relation needs a
            // matching case here.
            switch(fieldName)
            {
                case "IncManSeverity":
                    // Single references are detached through their desync helper instead of
                    // through relatedEntity, so the argument passed in is not consulted for these
                    // cases.
                    DesetupSyncIncManSeverity(false, true);
                    break;
                case "Charter":
                    DesetupSyncCharter(false, true);
                    break;
                case "Vessel":
                    DesetupSyncVessel(false, true);
                    break;
                case "VoyageLeisure":
                    DesetupSyncVoyageLeisure(false, true);
                    break;
                case "CrewPersonalDetailsTemp":
                    DesetupSyncCrewPersonalDetailsTemp(false, true);
                    break;
                case "CrewPersonalDetailsTempAreaSupervisor":
                    DesetupSyncCrewPersonalDetailsTempAreaSupervisor(false, true);
                    break;
                case "CrewPersonalDetailsTempObsraisedBy":
                    DesetupSyncCrewPersonalDetailsTempObsraisedBy(false, true);
                    break;
                case "CrewPersonalDetailsTempReportedTo":
                    DesetupSyncCrewPersonalDetailsTempReportedTo(false, true);
                    break;
                case "IncManAuditLogs":
                    // To-many relations remove only the given entity from the collection, and
                    // signalRelatedEntityManyToOne is passed on so the child's back reference can
                    // be cleared too.
                    this.PerformRelatedEntityRemoval(this.IncManAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "IncManDetConditions":
                    this.PerformRelatedEntityRemoval(this.IncManDetConditions, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "IncManDetIncReportInjuredParties":
                    this.PerformRelatedEntityRemoval(this.IncManDetIncReportInjuredParties, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "IncManDetIncReportWitnesses":
                    this.PerformRelatedEntityRemoval(this.IncManDetIncReportWitnesses, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "IncManEvaluations":
                    this.PerformRelatedEntityRemoval(this.IncManEvaluations, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "IncManHazoccAttributeDetails":
                    this.PerformRelatedEntityRemoval(this.IncManHazoccAttributeDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "IncManReportRules":
                    this.PerformRelatedEntityRemoval(this.IncManReportRules, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "IncManReportVisits":
                    this.PerformRelatedEntityRemoval(this.IncManReportVisits, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "MedManReports":
                    this.PerformRelatedEntityRemoval(this.MedManReports, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "CrewMedicalHistories":
                    // CrewMedicalHistories, IncManDetAccReports, IncManDetIncReports and
                    // IncManDetPassAccReports have plural names but are single references. They
                    // are handled like the other references and not through
                    // PerformRelatedEntityRemoval.
                    DesetupSyncCrewMedicalHistories(false, true);
                    break;
                case "IncManClassification":
                    DesetupSyncIncManClassification(false, true);
                    break;
                case "IncManDetAccReports":
                    DesetupSyncIncManDetAccReports(false, true);
                    break;
                case "IncManDetIncReports":
                    DesetupSyncIncManDetIncReports(false, true);
                    break;
                case "IncManDetPassAccReports":
                    DesetupSyncIncManDetPassAccReports(false, true);
                    break;
                case "IncManReportType":
                    DesetupSyncIncManReportType(false, true);
                    break;
                case "IncManStatus":
                    DesetupSyncIncManStatus(false, true);
                    break;
                case "UserDetail":
                    DesetupSyncUserDetail(false, true);
                    break;
                case "UserDetail1":
                    DesetupSyncUserDetail1(false, true);
                    break;
                case "Port":
                    DesetupSyncPort(false, true);
                    break;
                case "Vesparticular":
                    DesetupSyncVesparticular(false, true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Gets a list of all entity references, which are mapped onto a field of this entity. These are all entities which are a target
        /// of this entity, and depend on this object to be saved first. So in this case, all many-to-one and the 1:1 related entities are returned.
        /// This method is used by Save() and SaveV2() to determine which related entities have to be saved first before this entity can be saved. </summary>
        /// <returns>A list of all entity references of this entity in the hierarchy, one entity per entity reference.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Only the many-to-one and one-to-one targets that are currently set are returned; a
            // null reference adds nothing. Example: if only _incManDetIncReports is set, the list
            // has exactly one entry.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(this._crewMedicalHistories != null)
            {
                toReturn.Add(this._crewMedicalHistories);
            }
            if(this._incManDetAccReports != null)
            {
                toReturn.Add(this._incManDetAccReports);
            }
            if(this._incManDetIncReports != null)
            {
                toReturn.Add(this._incManDetIncReports);
            }
            if(this._incManDetPassAccReports != null)
            {
                toReturn.Add(this._incManDetPassAccReports);
            }

            return toReturn;
        }

        /// <summary>Gets a list of all entity references, which are mapped onto a field of this entity. These are all entities which this 
        /// entity has references to, and depends on those other entities to be saved first. For example, if an Order entity has a reference
        /// to customer c1, customer c1 is returned. In the framework this method is used by Save() and SaveV2() to determine which entities have to be saved first before this entity can be saved. </summary>
        /// <returns>A list of all entity references of this entity in the hierarchy, one entity per entity reference.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // This list holds the other side of the references from GetDependingRelatedEntities.
            // These fifteen references are never included there, and the four there are never
            // included here. Unset references are skipped, so a report with no relations yields an
            // empty list rather than null.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(this._incManSeverity != null)
            {
                toReturn.Add(this._incManSeverity);
            }
            if(this._charter != null)
            {
                toReturn.Add(this._charter);
            }
            if(this._vessel != null)
            {
                toReturn.Add(this._vessel);
            }
            if(this._voyageLeisure != null)
            {
                toReturn.Add(this._voyageLeisure);
            }
            if(this._crewPersonalDetailsTemp != null)
            {
                toReturn.Add(this._crewPersonalDetailsTemp);
            }
            if(this._crewPersonalDetailsTempAreaSupervisor != null)
            {
                toReturn.Add(this._crewPersonalDetailsTempAreaSupervisor);
            }
            if(this._crewPersonalDetailsTempObsraisedBy != null)
            {
                toReturn.Add(this._crewPersonalDetailsTempObsraisedBy);
            }
            if(this._crewPersonalDetailsTempReportedTo != null)
            {
                toReturn.Add(this._crewPersonalDetailsTempReportedTo);
            }
            if(this._incManClassification != null)
            {
                toReturn.Add(this._incManClassification);
            }
            if(this._incManReportType != null)
            {
                toReturn.Add(this._incManReportType);
            }
            if(this._incManStatus != null)
            {
                toReturn.Add(this._incManStatus);
            }
            if(this._userDetail != null)
            {
                toReturn.Add(this._userDetail);
            }
            if(this._userDetail1 != null)
            {
                toReturn.Add(this._userDetail1);
            }
            if(this._port != null)
            {
                toReturn.Add(this._port);
            }
            if(this._vesparticular != null)
            {
                toReturn.Add(this._vesparticular);
            }

            return toReturn;
        }

        /// <summary>Gets a list of all EntityCollections objects the entity holds as a reference. The EntityCollections referenced are used by the data-access methods
        /// HandleRelations() and HandleDependentsRelations(). The methods will call all of the cascades for each EntityCollection. Only EntityCollections
        /// which are initialized are included.
        /// </summary>
        /// <returns>List with a collection of reference to EntityCollection objects held by the entity</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            // Each collection is read through its property rather than its field, unlike the
            // serialization code, so all nine are added unconditionally. A new to-many relation
            // must also be added here, or the cascades run by HandleRelations will skip it.
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.IncManAuditLogs);
            toReturn.Add(this.IncManDetConditions);
            toReturn.Add(this.IncManDetIncReportInjuredParties);
            toReturn.Add(this.IncManDetIncReportWitnesses);
            toReturn.Add(this.IncManEvaluations);
            toReturn.Add(this.IncManHazoccAttributeDetails);
            toReturn.Add(this.IncManReportRules);
            toReturn.Add(this.IncManReportVisits);
            toReturn.Add(this.MedManReports);

            return toReturn;
        }
        #endregion

        #region SPECIAL Serialization
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialization writes the related members only when the optimization is not Fast. In
            // Fast mode nothing extra is added here, and only what base.GetObjectData writes goes
            // into the stream.
            if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
                // serialize members we want to serialize as well
                info.AddValue("_incManAuditLogs", ((_incManAuditLogs!=null) && (_incManAuditLogs.Count>0) && !this.MarkedForDeletion)?_incManAuditLogs:null);
                info.AddValue("_incManDetConditions", ((_incManDetConditions!=null) && (_incManDetConditions.Count>0) && !this.MarkedForDeletion)?_incManDetConditions:null);
                info.AddValue("_incManDetIncReportInjuredParties", ((_incManDetIncReportInjuredParties!=null) && (_incManDetIncReportInjuredParties.Count>0) && !this.MarkedForDeletion)?_incManDetIncReportInjuredParties:null);
                info.AddValue("_incManDetIncReportWitnesses", ((_incManDetIncReportWitnesses!=null) && (_incManDetIncReportWitnesses.Count>0) && !this.MarkedForDeletion)?_incManDetIncReportWitnesses:null);
                info.AddValue("_incManEvaluations", ((_incManEvaluations!=null) && (_incManEvaluations.Count>0) && !this.MarkedForDeletion)?_incManEvaluations:null);
                info.AddValue("_incManHazoccAttributeDetails", ((_incManHazoccAttributeDetails!=null) && (_incManHazoccAttributeDetails.Count>0) && !this.MarkedForDeletion)?_incManHazoccAttributeDetails:null);
                info.AddValue("_incManReportRules", ((_incManReportRules!=null) && (_incManReportRules.Count>0) && !this.MarkedForDeletion)?_incManReportRules:null);
                info.AddValue("_incManReportVisits", ((_incManReportVisits!=null) && (_incManReportVisits.Count>0) && !this.MarkedForDeletion)?_incManReportVisits:null);
                info.AddValue("_medManReports", ((_medManReports!=null) && (_medManReports.Count>0) && !this.MarkedForDeletion)?_medManReports:null);
                // Single references are written whether or not they are null. They are forced to
                // null when this report is marked for deletion, so a deleted report does not carry
                // its related graph through serialization.
                info.AddValue("_incManSeverity", (!this.MarkedForDeletion?_incManSeverity:null));
                info.AddValue("_charter", (!this.MarkedForDeletion?_charter:null));
                info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
                info.AddValue("_voyageLeisure", (!this.MarkedForDeletion?_voyageLeisure:null));
                info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
                info.AddValue("_crewPersonalDetailsTempAreaSupervisor", (!this.MarkedForDeletion?_crewPersonalDetailsTempAreaSupervisor:null));
                info.AddValue("_crewPersonalDetailsTempObsraisedBy", (!this.MarkedForDeletion?_crewPersonalDetailsTempObsraisedBy:null));
                info.AddValue("_crewPersonalDetailsTempReportedTo", (!this.MarkedForDeletion?_crewPersonalDetailsTempReportedTo:null));
                info.AddValue("_crewMedicalHistories", (!this.MarkedForDeletion?_crewMedicalHistories:null));
                info.AddValue("_incManClassification", (!this.MarkedForDeletion?_incManClassification:null));
                info.AddValue("_incManDetAccReports", (!this.MarkedForDeletion?_incManDetAccReports:null));
                info.AddValue("_incManDetIncReports", (!this.MarkedForDeletion?_incManDetIncReports:null));
                info.AddValue("_incManDetPassAccReports", (!this.MarkedForDeletion?_incManDetPassAccReports:null));
                info.AddValue("_incManReportType", (!this.MarkedForDeletion?_incManReportType:null));
                info.AddValue("_incManStatus", (!this.MarkedForDeletion?_incManStatus:null));
                info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
                info.AddValue("_userDetail1", (!this.MarkedForDeletion?_userDetail1:null));
                info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
                info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
            }

            // The base call comes last, after the related members are added. It must run in both
            // branches so the entity's own fields are serialized even in Fast mode.
            base.GetObjectData(info, context);
        }

        #endregion

        #region Unique Constraint Filters
        /// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ImcId .</summary>
        /// <returns>true if succeeded and the contents is read, false otherwise</returns>
        public IPredicateExpression ConstructFilterForUCImcId()
        {
            IPredicateExpression filter = new PredicateExpression();
            // The filter compares against the current in-memory value, which may not be saved yet,
            // and not the value last read from the database. If the field is null, the comparison
            // value passed in is null.
            filter.Add(IncManReportFields.ImcId == this.Fields.GetCurrentValue((int)IncManReportFieldIndex.ImcId));
            return filter;
        }

        /// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ImdId .</summary>
        /// <returns>true if succeeded and the contents is read, false otherwise</returns>
        public IPredicateExpression ConstructFilterForUCImdId()
        {
            IPredicateExpression filter = new PredicateExpression();
            filter.Add(IncManReportFields.ImdId == this.Fields.GetCurrentValue((int)IncManReportFieldIndex.ImdId));
            return filter;
        }

        /// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ImsId .</summary>
        /// <returns>true if succeeded and the contents is read, false otherwise</returns>
        public IPredicateExpression ConstructFilterForUCImsId()
        {
            IPredicateExpression filter = new PredicateExpression();
            filter.Add(IncManReportFields.ImsId == this.Fields.GetCurrentValue((int)IncManReportFieldIndex.ImsId));
            return filter;
        }

        /// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ImrPort .</summary>
        /// <returns>true if succeeded and the contents is read, false otherwise</returns>
        public IPredicateExpression ConstructFilterForUCImrPort()
        {
            IPredicateExpression filter = new PredicateExpression();
            filter.Add(IncManReportFields.ImrPort == this.Fields.GetCurrentValue((int)IncManReportFieldIndex.ImrPort));
            return filter;
        }

        /// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ImrFleetManager .</summary>
        /// <returns>true if succeeded and the contents is read, false otherwise</returns>
        public IPredicateExpression ConstructFilterForUCImrFleetManager()
        {
            IPredicateExpression filter = new PredicateExpression();
            filter.Add(IncManReportFields.ImrFleetManager == this.Fields.GetCurrentValue((int)IncManReportFieldIndex.ImrFleetManager));
            return filter;
        }

        /// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ImrMsq .</summary>
        /// <returns>true if succeeded and the contents is read, false otherwise</returns>
        public IPredicateExpression ConstructFilterForUCImrMsq()
        {
            IPredicateExpression filter = new PredicateExpression();
            filter.Add(IncManReportFields.ImrMsq == this.Fields.GetCurrentValue((int)IncManReportFieldIndex.ImrMsq));
            return filter;
        }

        /// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: ImrDamage .</summary>
        /// <returns>true if succeeded and the contents is read, false otherwise</returns>
        public IPredicateExpression ConstructFilterForUCImrDamage()
        {
            IPredicateExpression filter = new PredicateExpression();
            filter.Add(IncManReportFields.ImrDamage == this.Fields.GetCurrentValue((int)IncManReportFieldIndex.ImrDamage));
            return filter;
        }
        #endregion

        #region Relation Info
        /// <summary>Gets all relations of the IncManReportEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        protected override List<IEntityRelation> GetAllRelations()
        {
            // A new relations object is built on every call, so the returned list is never cached
            // and callers may change it freely.
            return new IncManReportRelations().GetAllRelations();
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'IncManAuditLog' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManAuditLogs()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Children are matched only on their ImrId against this report's ImrId. No relation is
            // added to the bucket, so the fetch is a single-table filter on the child entity.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManAuditLogFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'IncManDetCondition' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManDetConditions()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManDetConditionFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'IncManDetIncReportInjuredParty' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManDetIncReportInjuredParties()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManDetIncReportInjuredPartyFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'IncManDetIncReportWitness' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManDetIncReportWitnesses()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManDetIncReportWitnessFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'IncManEvaluation' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManEvaluations()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManEvaluationFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'IncManHazoccAttributeDetail' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManHazoccAttributeDetails()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManHazoccAttributeDetailFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'IncManReportRule' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManReportRules()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportRuleFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'IncManReportVisit' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManReportVisits()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportVisitFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MedManReport' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoMedManReports()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MedManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'IncManSeverity' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoIncManSeverity()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // For a many-to-one target the roles are reversed: the target's key ImvId is compared
            // with this report's foreign key value. If ImvId is null on this report, the predicate
            // compares against null.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManSeverityFields.ImvId, null, ComparisonOperator.Equal, this.ImvId));
            return bucket;
        }

        /// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Charter' to this entity.</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoCharter()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The same pattern applies for Charter: the target's ChtId key is compared with this
            // report's ChtId foreign key.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CharterFields.ChtId, null, ComparisonOperator.Equal, this.ChtId));
            return bucket;
        }
        #endregion
	}
}
