namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'IncManReport'.<br/><br/>
    /// 
    /// </summary>
    public partial class IncManReportEntity : CommonEntityBase
    {
        /// <summary> Gets / sets the related data in the lazy loaded property 'IncManAuditLogs'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManAuditLogEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManAuditLogEntity> IncManAuditLogs
        {
            // The related collection is created on first read and kept in the backing field passed
            // by ref, so later reads return that same instance. "IncManReport" names the relation
            // back to this entity and must match the field name on the related entity, or the
            // related rows will not be tied to this report.
            get { return GetOrCreateEntityCollection<IncManAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManAuditLogEntityFactory>("IncManReport", true, false, ref _incManAuditLogs); }
        }

        /// <summary> Gets / sets the related data in the lazy loaded property 'IncManDetConditions'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManDetConditionEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManDetConditionEntity> IncManDetConditions
        {
            // This uses the same lazy pattern as IncManAuditLogs. The collection exists, possibly
            // empty, after the first read, so callers get an empty collection rather than null
            // when no conditions are loaded.
            get { return GetOrCreateEntityCollection<IncManDetConditionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetConditionEntityFactory>("IncManReport", true, false, ref _incManDetConditions); }
        }

        /// <summary> Gets / sets the related data in the lazy loaded property 'IncManDetIncReportInjuredParties'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManDetIncReportInjuredPartyEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManDetIncReportInjuredPartyEntity> IncManDetIncReportInjuredParties
        {
            // The collection is created on first access and cached in its backing field. Changing
            // the relation name string detaches the injured-party rows from this report.
            get { return GetOrCreateEntityCollection<IncManDetIncReportInjuredPartyEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetIncReportInjuredPartyEntityFactory>("IncManReport", true, false, ref _incManDetIncReportInjuredParties); }
        }

        /// <summary> Gets / sets the related data in the lazy loaded property 'IncManDetIncReportWitnesses'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManDetIncReportWitnessEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManDetIncReportWitnessEntity> IncManDetIncReportWitnesses
        {
            // The collection is created on first access and cached, so witnesses added to the
            // returned collection stay attached to this instance.
            get { return GetOrCreateEntityCollection<IncManDetIncReportWitnessEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManDetIncReportWitnessEntityFactory>("IncManReport", true, false, ref _incManDetIncReportWitnesses); }
        }

        /// <summary> Gets / sets the related data in the lazy loaded property 'IncManEvaluations'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManEvaluationEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManEvaluationEntity> IncManEvaluations
        {
            // The collection is created on first access and cached in its backing field. The
            // factory type argument decides which entity class populates it.
            get { return GetOrCreateEntityCollection<IncManEvaluationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManEvaluationEntityFactory>("IncManReport", true, false, ref _incManEvaluations); }
        }

        /// <summary> Gets / sets the related data in the lazy loaded property 'IncManHazoccAttributeDetails'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManHazoccAttributeDetailEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManHazoccAttributeDetailEntity> IncManHazoccAttributeDetails
        {
            // This follows the same pattern as the other related collections. The factory argument
            // and the TypeContained attribute above must name the same entity type.
            get { return GetOrCreateEntityCollection<IncManHazoccAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManHazoccAttributeDetailEntityFactory>("IncManReport", true, false, ref _incManHazoccAttributeDetails); }
        }

        /// <summary> Gets / sets the related data in the lazy loaded property 'IncManReportRules'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManReportRuleEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportRuleEntity> IncManReportRules
        {
            // The collection is created on first access and cached in its backing field. An empty
            // collection, not null, means no rules are present.
            get { return GetOrCreateEntityCollection<IncManReportRuleEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportRuleEntityFactory>("IncManReport", true, false, ref _incManReportRules); }
        }

        /// <summary> Gets / sets the related data in the lazy loaded property 'IncManReportVisits'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(IncManReportVisitEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<IncManReportVisitEntity> IncManReportVisits
        {
            // The collection is created on first access and cached in its backing field. The
            // relation name string must stay "IncManReport" to match the related side.
            get { return GetOrCreateEntityCollection<IncManReportVisitEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportVisitEntityFactory>("IncManReport", true, false, ref _incManReportVisits); }
        }

        /// <summary> Gets / sets the related data in the lazy loaded property 'MedManReports'. These are related entities of the 'IncManReport' relationship.</summary>
        [global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MedManReportEntity))]
        public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MedManReportEntity> MedManReports
        {
            // The collection is created on first access and cached in its backing field. The
            // relation name string must stay "IncManReport" to match the related side.
            get { return GetOrCreateEntityCollection<MedManReportEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MedManReportEntityFactory>("IncManReport", true, false, ref _medManReports); }
        }

        /// <summary> The ImrCloseDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.DateTime> ImrCloseDate
        {
            // Nullable getters pass false, so a null field comes back as null and the cast to a
            // nullable type succeeds. Assigning null clears the close date.
            get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportFieldIndex.ImrCloseDate, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCloseDate, value); }
        }

        /// <summary> The ImrCollisionStationary property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrCollisionStationary
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrCollisionStationary, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCollisionStationary, value); }
        }

        /// <summary> The ImrCreatedBy property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrCreatedBy
        {
            // String getters pass true, so a null field yields the field's default value rather
            // than null. Callers should still allow for null, because the setter accepts it.
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrCreatedBy, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCreatedBy, value); }
        }

        /// <summary> The ImrCreatedOn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.DateTime> ImrCreatedOn
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportFieldIndex.ImrCreatedOn, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCreatedOn, value); }
        }

        /// <summary> The ImrCrewNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrCrewNo
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrCrewNo, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCrewNo, value); }
        }

        /// <summary> The ImrCrsId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrCrsId
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrCrsId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCrsId, value); }
        }

        /// <summary> The ImrCrwForename property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrCrwForename
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrCrwForename, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCrwForename, value); }
        }

        /// <summary> The ImrCrwId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrCrwId
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrCrwId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCrwId, value); }
        }

        /// <summary> The ImrCrwIdTp property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrCrwIdTp
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrCrwIdTp, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCrwIdTp, value); }
        }

        /// <summary> The ImrCrwSurname property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrCrwSurname
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrCrwSurname, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrCrwSurname, value); }
        }

        /// <summary> The ImrDamage property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDamage
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDamage, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDamage, value); }
        }

        /// <summary> The ImrDamaged property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrDamaged
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrDamaged, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDamaged, value); }
        }

        /// <summary> The ImrDamagedThirdParty property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrDamagedThirdParty
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrDamagedThirdParty, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDamagedThirdParty, value); }
        }

        /// <summary> The ImrDamagedThirdPartyDesc property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDamagedThirdPartyDesc
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDamagedThirdPartyDesc, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDamagedThirdPartyDesc, value); }
        }

        /// <summary> The ImrDaylight property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrDaylight
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrDaylight, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDaylight, value); }
        }

        /// <summary> The ImrDeckOther property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDeckOther
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDeckOther, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDeckOther, value); }
        }

        /// <summary> The ImrDeckSurface property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDeckSurface
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDeckSurface, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDeckSurface, value); }
        }

        /// <summary> The ImrDeleted property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Boolean ImrDeleted
        {
            // This value-type getter must pass true, because unboxing a null field straight to
            // bool would throw. With true, an unset field reads as the type's default.
            get { return (System.Boolean)GetValue((int)IncManReportFieldIndex.ImrDeleted, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDeleted, value); }
        }

        /// <summary> The ImrDepart property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDepart
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDepart, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDepart, value); }
        }

        /// <summary> The ImrDetailedRpt property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDetailedRpt
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDetailedRpt, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDetailedRpt, value); }
        }

        /// <summary> The ImrDetailedRptId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrDetailedRptId
        {
            // Despite the "Id" suffix, this field is typed as a nullable bool, so it holds a flag,
            // not a key.
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrDetailedRptId, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDetailedRptId, value); }
        }

        /// <summary> The ImrDirSubAct property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDirSubAct
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDirSubAct, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDirSubAct, value); }
        }

        /// <summary> The ImrDirSubCond property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDirSubCond
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDirSubCond, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDirSubCond, value); }
        }

        /// <summary> The ImrDockName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrDockName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrDockName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDockName, value); }
        }

        /// <summary> The ImrDrugsFactor property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrDrugsFactor
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrDrugsFactor, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrDrugsFactor, value); }
        }

        /// <summary> The ImrEquipment property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrEquipment
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrEquipment, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrEquipment, value); }
        }

        /// <summary> The ImrEquipmentType property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrEquipmentType
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrEquipmentType, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrEquipmentType, value); }
        }

        /// <summary> The ImrFacNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrFacNo
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrFacNo, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrFacNo, value); }
        }

        /// <summary> The ImrFacYn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrFacYn
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrFacYn, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrFacYn, value); }
        }

        /// <summary> The ImrFatNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrFatNo
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrFatNo, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrFatNo, value); }
        }

        /// <summary> The ImrFatYn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrFatYn
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrFatYn, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrFatYn, value); }
        }

        /// <summary> The ImrFleetManager property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrFleetManager
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrFleetManager, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrFleetManager, value); }
        }

        /// <summary> The ImrFleetmanagerComments property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrFleetmanagerComments
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrFleetmanagerComments, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrFleetmanagerComments, value); }
        }

        /// <summary> The ImrFleetManagerDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.DateTime> ImrFleetManagerDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportFieldIndex.ImrFleetManagerDate, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrFleetManagerDate, value); }
        }

        /// <summary> The ImrHouseKeeping property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrHouseKeeping
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrHouseKeeping, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrHouseKeeping, value); }
        }

        /// <summary> The ImrId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrId
        {
            // The key of the report is stored as a string. Related collections resolve their rows
            // through the "IncManReport" relation rather than through this property directly.
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrId, value); }
        }

        /// <summary> The ImrIncAct property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrIncAct
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrIncAct, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIncAct, value); }
        }

        /// <summary> The ImrIncAnal property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrIncAnal
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrIncAnal, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIncAnal, value); }
        }

        /// <summary> The ImrIncDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.DateTime ImrIncDate
        {
            // This value-type getter passes true, because unboxing a null DateTime would throw. An
            // unset incident date reads as the default DateTime instead.
            get { return (System.DateTime)GetValue((int)IncManReportFieldIndex.ImrIncDate, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIncDate, value); }
        }

        /// <summary> The ImrIncDesc property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrIncDesc
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrIncDesc, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIncDesc, value); }
        }

        /// <summary> The ImrIncEnv property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrIncEnv
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrIncEnv, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIncEnv, value); }
        }

        /// <summary> The ImrIncRisk property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrIncRisk
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrIncRisk, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIncRisk, value); }
        }

        /// <summary> The ImrIncSign property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrIncSign
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrIncSign, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIncSign, value); }
        }

        /// <summary> The ImrInjPerCompany property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrInjPerCompany
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrInjPerCompany, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInjPerCompany, value); }
        }

        /// <summary> The ImrInjPerOccupation property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrInjPerOccupation
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrInjPerOccupation, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInjPerOccupation, value); }
        }

        /// <summary> The ImrInvAnal property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrInvAnal
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrInvAnal, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInvAnal, value); }
        }

        /// <summary> The ImrInvDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.DateTime> ImrInvDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportFieldIndex.ImrInvDate, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInvDate, value); }
        }

        /// <summary> The ImrInvestigateRankName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrInvestigateRankName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrInvestigateRankName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInvestigateRankName, value); }
        }

        /// <summary> The ImrInvName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrInvName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrInvName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInvName, value); }
        }

        /// <summary> The ImrInvRank property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrInvRank
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrInvRank, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInvRank, value); }
        }

        /// <summary> The ImrInvRisk property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrInvRisk
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrInvRisk, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInvRisk, value); }
        }

        /// <summary> The ImrInvUserRoleId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrInvUserRoleId
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrInvUserRoleId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrInvUserRoleId, value); }
        }

        /// <summary> The ImrIsAnonymousSubmission property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrIsAnonymousSubmission
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrIsAnonymousSubmission, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIsAnonymousSubmission, value); }
        }

        /// <summary> The ImrIsEquipFailure property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrIsEquipFailure
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrIsEquipFailure, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrIsEquipFailure, value); }
        }

        /// <summary> The ImrLatitudeDegrees property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int16> ImrLatitudeDegrees
        {
            // Position is split into degrees, minutes and a separate indicator string, each
            // nullable on its own. A complete latitude needs all three set.
            get { return (System.Nullable<System.Int16>)GetValue((int)IncManReportFieldIndex.ImrLatitudeDegrees, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLatitudeDegrees, value); }
        }

        /// <summary> The ImrLatitudeInd property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrLatitudeInd
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrLatitudeInd, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLatitudeInd, value); }
        }

        /// <summary> The ImrLatitudeMin property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int16> ImrLatitudeMin
        {
            // Minutes are stored as Int16 apart from degrees, so a value such as 30 minutes is
            // kept as 30, not as a fraction of a degree.
            get { return (System.Nullable<System.Int16>)GetValue((int)IncManReportFieldIndex.ImrLatitudeMin, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLatitudeMin, value); }
        }

        /// <summary> The ImrLighting property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrLighting
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrLighting, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLighting, value); }
        }

        /// <summary> The ImrLocationId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrLocationId
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrLocationId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLocationId, value); }
        }

        /// <summary> The ImrLocationName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrLocationName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrLocationName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLocationName, value); }
        }

        /// <summary> The ImrLogBookDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.DateTime> ImrLogBookDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportFieldIndex.ImrLogBookDate, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLogBookDate, value); }
        }

        /// <summary> The ImrLongDegrees property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int16> ImrLongDegrees
        {
            // Longitude uses the same split as latitude: degrees here, with minutes and the
            // indicator in their own fields.
            get { return (System.Nullable<System.Int16>)GetValue((int)IncManReportFieldIndex.ImrLongDegrees, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLongDegrees, value); }
        }

        /// <summary> The ImrLongInd property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrLongInd
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrLongInd, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLongInd, value); }
        }

        /// <summary> The ImrLongMin property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int16> ImrLongMin
        {
            get { return (System.Nullable<System.Int16>)GetValue((int)IncManReportFieldIndex.ImrLongMin, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLongMin, value); }
        }

        /// <summary> The ImrLtiNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrLtiNo
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrLtiNo, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLtiNo, value); }
        }

        /// <summary> The ImrLtiYn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrLtiYn
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrLtiYn, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrLtiYn, value); }
        }

        /// <summary> The ImrMajInc property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrMajInc
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrMajInc, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrMajInc, value); }
        }

        /// <summary> The ImrManeuver property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrManeuver
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrManeuver, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrManeuver, value); }
        }

        /// <summary> The ImrMaster property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrMaster
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrMaster, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrMaster, value); }
        }

        /// <summary> The ImrMinInc property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrMinInc
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrMinInc, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrMinInc, value); }
        }

        /// <summary> The ImrMsq property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrMsq
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrMsq, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrMsq, value); }
        }

        /// <summary> The ImrMsqComments property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrMsqComments
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrMsqComments, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrMsqComments, value); }
        }

        /// <summary> The ImrMsqDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.DateTime> ImrMsqDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportFieldIndex.ImrMsqDate, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrMsqDate, value); }
        }

        /// <summary> The ImrMtcNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrMtcNo
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrMtcNo, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrMtcNo, value); }
        }

        /// <summary> The ImrMtcYn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrMtcYn
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrMtcYn, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrMtcYn, value); }
        }

        /// <summary> The ImrNatInj property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrNatInj
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrNatInj, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrNatInj, value); }
        }

        /// <summary> The ImrNicNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrNicNo
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrNicNo, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrNicNo, value); }
        }

        /// <summary> The ImrNicYn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrNicYn
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrNicYn, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrNicYn, value); }
        }

        /// <summary> The ImrNmoperation property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrNmoperation
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrNmoperation, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrNmoperation, value); }
        }

        /// <summary> The ImrNotifClosedDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.DateTime> ImrNotifClosedDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportFieldIndex.ImrNotifClosedDate, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrNotifClosedDate, value); }
        }

        /// <summary> The ImrObsRaisedBy property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrObsRaisedBy
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrObsRaisedBy, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrObsRaisedBy, value); }
        }

        /// <summary> The ImrObsRaisedByCrwIdTp property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrObsRaisedByCrwIdTp
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrObsRaisedByCrwIdTp, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrObsRaisedByCrwIdTp, value); }
        }

        /// <summary> The ImrObsRaisedByName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrObsRaisedByName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrObsRaisedByName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrObsRaisedByName, value); }
        }

        /// <summary> The ImrObsRaisedByRank property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrObsRaisedByRank
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrObsRaisedByRank, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrObsRaisedByRank, value); }
        }

        /// <summary> The ImrObsRaisedByRankName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrObsRaisedByRankName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrObsRaisedByRankName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrObsRaisedByRankName, value); }
        }

        /// <summary> The ImrObsRaisedByUserId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrObsRaisedByUserId
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrObsRaisedByUserId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrObsRaisedByUserId, value); }
        }

        /// <summary> The ImrOffRefNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrOffRefNo
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrOffRefNo, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrOffRefNo, value); }
        }

        /// <summary> The ImrOilLtrsDeck property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Single> ImrOilLtrsDeck
        {
            // The quantity is a nullable Single. Null means not recorded, which is different from
            // an explicit 0.
            get { return (System.Nullable<System.Single>)GetValue((int)IncManReportFieldIndex.ImrOilLtrsDeck, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrOilLtrsDeck, value); }
        }

        /// <summary> The ImrOilLtrsSea property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Single> ImrOilLtrsSea
        {
            // This is kept apart from the deck quantity, and each may be null on its own.
            get { return (System.Nullable<System.Single>)GetValue((int)IncManReportFieldIndex.ImrOilLtrsSea, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrOilLtrsSea, value); }
        }

        /// <summary> The ImrParent property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrParent
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrParent, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrParent, value); }
        }

        /// <summary> The ImrPaxDuty property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPaxDuty
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPaxDuty, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPaxDuty, value); }
        }

        /// <summary> The ImrPitchRoll property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPitchRoll
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPitchRoll, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPitchRoll, value); }
        }

        /// <summary> The ImrPlaceAcc property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPlaceAcc
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPlaceAcc, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPlaceAcc, value); }
        }

        /// <summary> The ImrPolutionDeck property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPolutionDeck
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPolutionDeck, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPolutionDeck, value); }
        }

        /// <summary> The ImrPolutionSea property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPolutionSea
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPolutionSea, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPolutionSea, value); }
        }

        /// <summary> The ImrPort property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPort
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPort, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPort, value); }
        }

        /// <summary> The ImrPosConseq property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPosConseq
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPosConseq, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPosConseq, value); }
        }

        /// <summary> The ImrPosition property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPosition
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPosition, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPosition, value); }
        }

        /// <summary> The ImrPotentialSev property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrPotentialSev
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrPotentialSev, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrPotentialSev, value); }
        }

        /// <summary> The ImrRaisedBy property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrRaisedBy
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrRaisedBy, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRaisedBy, value); }
        }

        /// <summary> The ImrRaisedByName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrRaisedByName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrRaisedByName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRaisedByName, value); }
        }

        /// <summary> The ImrRank property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrRank
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrRank, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRank, value); }
        }

        /// <summary> The ImrRankName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrRankName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrRankName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRankName, value); }
        }

        /// <summary> The ImrReoAuth property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrReoAuth
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrReoAuth, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrReoAuth, value); }
        }

        /// <summary> The ImrReoComments property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrReoComments
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrReoComments, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrReoComments, value); }
        }

        /// <summary> The ImrRepDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.DateTime ImrRepDate
        {
            // This value-type getter passes true. Unboxing a null report date to DateTime would
            // otherwise throw.
            get { return (System.DateTime)GetValue((int)IncManReportFieldIndex.ImrRepDate, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRepDate, value); }
        }

        /// <summary> The ImrReportedTo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrReportedTo
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrReportedTo, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrReportedTo, value); }
        }

        /// <summary> The ImrReportedToCrwIdTp property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrReportedToCrwIdTp
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrReportedToCrwIdTp, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrReportedToCrwIdTp, value); }
        }

        /// <summary> The ImrReportedToName property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrReportedToName
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrReportedToName, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrReportedToName, value); }
        }

        /// <summary> The ImrReportedToUserId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrReportedToUserId
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrReportedToUserId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrReportedToUserId, value); }
        }

        /// <summary> The ImrReportTitle property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrReportTitle
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrReportTitle, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrReportTitle, value); }
        }

        /// <summary> The ImrResponsibleRole property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrResponsibleRole
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrResponsibleRole, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrResponsibleRole, value); }
        }

        /// <summary> The ImrRootConManFail property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrRootConManFail
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrRootConManFail, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRootConManFail, value); }
        }

        /// <summary> The ImrRootHumFact property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrRootHumFact
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrRootHumFact, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRootHumFact, value); }
        }

        /// <summary> The ImrRootJobFact property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrRootJobFact
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrRootJobFact, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRootJobFact, value); }
        }

        /// <summary> The ImrRwcNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrRwcNo
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrRwcNo, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRwcNo, value); }
        }

        /// <summary> The ImrRwcYn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrRwcYn
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrRwcYn, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrRwcYn, value); }
        }

        /// <summary> The ImrSafety property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrSafety
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrSafety, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSafety, value); }
        }

        /// <summary> The ImrSeaOther property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrSeaOther
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrSeaOther, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSeaOther, value); }
        }

        /// <summary> The ImrSecNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Int32> ImrSecNo
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)IncManReportFieldIndex.ImrSecNo, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSecNo, value); }
        }

        /// <summary> The ImrSecYn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrSecYn
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrSecYn, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSecYn, value); }
        }

        /// <summary> The ImrShipLocation property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrShipLocation
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrShipLocation, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrShipLocation, value); }
        }

        /// <summary> The ImrShipLocationOther property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrShipLocationOther
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrShipLocationOther, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrShipLocationOther, value); }
        }

        /// <summary> The ImrShipMotion property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrShipMotion
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrShipMotion, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrShipMotion, value); }
        }

        /// <summary> The ImrShipOperation property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrShipOperation
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrShipOperation, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrShipOperation, value); }
        }

        /// <summary> The ImrShipRefNo property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrShipRefNo
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrShipRefNo, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrShipRefNo, value); }
        }

        /// <summary> The ImrSubActsComment property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrSubActsComment
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrSubActsComment, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSubActsComment, value); }
        }

        /// <summary> The ImrSubCondsComment property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrSubCondsComment
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrSubCondsComment, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSubCondsComment, value); }
        }

        /// <summary> The ImrSwellDirection property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrSwellDirection
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrSwellDirection, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSwellDirection, value); }
        }

        /// <summary> The ImrSwellHeight property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrSwellHeight
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrSwellHeight, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSwellHeight, value); }
        }

        /// <summary> The ImrSwellLength property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrSwellLength
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrSwellLength, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSwellLength, value); }
        }

        /// <summary> The ImrText property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrText
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrText, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrText, value); }
        }

        /// <summary> The ImrTypeAcc property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrTypeAcc
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrTypeAcc, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrTypeAcc, value); }
        }

        /// <summary> The ImrTypeInj property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrTypeInj
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrTypeInj, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrTypeInj, value); }
        }

        /// <summary> The ImrUpdatedBy property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrUpdatedBy
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrUpdatedBy, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrUpdatedBy, value); }
        }

        /// <summary> The ImrUpdatedOn property of the Entity IncManReport<br/><br/></summary>
        public virtual System.DateTime ImrUpdatedOn
        {
            // This non-nullable DateTime getter passes true for the same reason. An unset value
            // reads as the DateTime default.
            get { return (System.DateTime)GetValue((int)IncManReportFieldIndex.ImrUpdatedOn, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrUpdatedOn, value); }
        }

        /// <summary> The ImrUserCompeted property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrUserCompeted
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrUserCompeted, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrUserCompeted, value); }
        }

        /// <summary> The ImrVentilation property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrVentilation
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrVentilation, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrVentilation, value); }
        }

        /// <summary> The ImrSolmelixDate property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.DateTime> ImrSolmelixDate
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)IncManReportFieldIndex.ImrSolmelixDate, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrSolmelixDate, value); }
        }

        /// <summary> The ImrWaves property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrWaves
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrWaves, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrWaves, value); }
        }

        /// <summary> The ImrWeather property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrWeather
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrWeather, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrWeather, value); }
        }

        /// <summary> The ImrWindDirection property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrWindDirection
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrWindDirection, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrWindDirection, value); }
        }

        /// <summary> The ImrWindForce property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImrWindForce
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImrWindForce, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrWindForce, value); }
        }

        /// <summary> The ImrWorkRelated property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<bool> ImrWorkRelated
        {
            get { return (System.Nullable<bool>)GetValue((int)IncManReportFieldIndex.ImrWorkRelated, false); }
            set	{ SetValue((int)IncManReportFieldIndex.ImrWorkRelated, value); }
        }

        /// <summary> The ImsId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImsId
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImsId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImsId, value); }
        }

        /// <summary> The ImvId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String ImvId
        {
            get { return (System.String)GetValue((int)IncManReportFieldIndex.ImvId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.ImvId, value); }
        }

        /// <summary> The Rowguid property of the Entity IncManReport<br/><br/></summary>
        public virtual System.Nullable<System.Guid> Rowguid
        {
            // The field is nullable, so a report can exist without a row guid. Assigning null
            // clears it.
            get { return (System.Nullable<System.Guid>)GetValue((int)IncManReportFieldIndex.Rowguid, false); }
            set	{ SetValue((int)IncManReportFieldIndex.Rowguid, value); }
        }

        /// <summary> The VesId property of the Entity IncManReport<br/><br/></summary>
        public virtual System.String VesId
        {
            // The vessel reference is a string and may be null. The setter does not check its
            // value.
            get { return (System.String)GetValue((int)IncManReportFieldIndex.VesId, true); }
            set	{ SetValue((int)IncManReportFieldIndex.VesId, value); }
        }
    }
}
