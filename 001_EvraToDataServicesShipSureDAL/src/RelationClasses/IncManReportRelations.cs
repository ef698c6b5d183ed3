namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManReport. </summary>
	public class IncManReportRelations
	{
		/// <summary>CTor</summary>
		public IncManReportRelations()
		{
		}

		/// <summary>Gets all relations of the IncManReportEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list is built on every call, and each property below builds a new relation
			// object, so callers may change what they get back without affecting any other caller.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order follows the property declarations: relations where IncManReport.ImrId is
			// the primary-key side come first, then those where IncManReport holds the foreign
			// key. Code that reads this list by position depends on that order.
			toReturn.Add(this.IncManAuditLogEntityUsingImrId);
			toReturn.Add(this.IncManDetConditionEntityUsingImrId);
			toReturn.Add(this.IncManDetIncReportInjuredPartyEntityUsingImrId);
			toReturn.Add(this.IncManDetIncReportWitnessEntityUsingImrId);
			toReturn.Add(this.IncManEvaluationEntityUsingImrId);
			toReturn.Add(this.IncManHazoccAttributeDetailEntityUsingImrId);
			toReturn.Add(this.IncManReportRuleEntityUsingImrId);
			toReturn.Add(this.IncManReportVisitEntityUsingImrId);
			toReturn.Add(this.MedManReportEntityUsingImrId);
			toReturn.Add(this.CrewMedicalHistoryEntityUsingImrId);
			toReturn.Add(this.IncManClassificationEntityUsingImcId);
			toReturn.Add(this.IncManDetAccReportEntityUsingImrId);
			toReturn.Add(this.IncManDetIncReportEntityUsingImrId);
			toReturn.Add(this.IncManDetPassAccReportEntityUsingImrId);
			toReturn.Add(this.IncManReportTypeEntityUsingImdId);
			toReturn.Add(this.IncManStatusEntityUsingImsId);
			// Two relations go to UserDetailEntity through different report fields. They are told
			// apart only by their mapped names, "UserDetail" and "UserDetail1", so those names
			// must stay distinct.
			toReturn.Add(this.UserDetailEntityUsingImrFleetManager);
			toReturn.Add(this.UserDetailEntityUsingImrMsq);
			toReturn.Add(this.PortEntityUsingImrPort);
			toReturn.Add(this.VesparticularEntityUsingImrDamage);
			toReturn.Add(this.IncManSeverityEntityUsingImvId);
			toReturn.Add(this.CharterEntityUsingChtId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VoyageLeisureEntityUsingImrCrsId);
			// The next four relations all point to CrewPersonalDetailsTempEntity.CrwIdTp, each
			// through a different report field. Each has its own mapped name, and two relations
			// that shared a name would be indistinguishable.
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingImrCrwIdTp);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingImrAreaSupervisorCrwIdTp);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingImrObsRaisedByCrwIdTp);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingImrReportedToCrwIdTp);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManAuditLogEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - IncManAuditLog.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManAuditLogEntityUsingImrId
		{
			get
			{
				// The third argument is true because IncManReport supplies the primary-key field
				// of the pair below. It must agree with the field order and with the inheritance
				// sides that follow.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManAuditLogs", true);
				// The primary-key side field comes first and the foreign-key side field second:
				// one report row matches zero or more audit-log rows that carry the same ImrId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManAuditLogFields.ImrId);
				// Entity names are looked up as plain strings, so renaming an entity without
				// changing the text here breaks the lookup. The report is the primary-key side in
				// this relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManAuditLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManDetConditionEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - IncManDetCondition.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetConditionEntityUsingImrId
		{
			get
			{
				// Built the same way as the audit-log relation: the report is the start entity and
				// also the primary-key side, and "IncManDetConditions" is the name under which the
				// related collection is mapped.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManDetConditions", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetConditionFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetConditionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManDetIncReportInjuredPartyEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - IncManDetIncReportInjuredParty.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportInjuredPartyEntityUsingImrId
		{
			get
			{
				// The report is the primary-key side. One report can have many injured-party rows
				// that share its ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManDetIncReportInjuredParties", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportInjuredPartyFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportInjuredPartyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManDetIncReportWitnessEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - IncManDetIncReportWitness.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportWitnessEntityUsingImrId
		{
			get
			{
				// The report is the primary-key side. One report can have many witness rows keyed
				// by ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManDetIncReportWitnesses", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportWitnessFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportWitnessEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManEvaluationEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - IncManEvaluation.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManEvaluationEntityUsingImrId
		{
			get
			{
				// The report is the primary-key side, and evaluations reference the report through
				// ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManEvaluations", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManEvaluationFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManEvaluationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManHazoccAttributeDetailEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - IncManHazoccAttributeDetail.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManHazoccAttributeDetailEntityUsingImrId
		{
			get
			{
				// The report is the primary-key side, and attribute-detail rows reference the
				// report through ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManHazoccAttributeDetails", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManHazoccAttributeDetailFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManHazoccAttributeDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManReportRuleEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - IncManReportRule.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportRuleEntityUsingImrId
		{
			get
			{
				// The report is the primary-key side, and rule rows reference the report through
				// ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReportRules", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportRuleFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportRuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManReportVisitEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - IncManReportVisit.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportVisitEntityUsingImrId
		{
			get
			{
				// The report is the primary-key side, and visit rows reference the report through
				// ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReportVisits", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportVisitFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportVisitEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and MedManReportEntity over the 1:n relation they have, using the relation between the fields: IncManReport.ImrId - MedManReport.ImrId (1:n) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingImrId
		{
			get
			{
				// The report is the primary-key side, and medical-report rows reference the report
				// through ImrId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MedManReports", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManReportFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and CrewMedicalHistoryEntity over the m:1 relation they have, using the relation between the fields: IncManReport.ImrId - CrewMedicalHistory.ImrId (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMedicalHistoryEntityUsingImrId
		{
			get
			{
				// Although this relation is typed ManyToOne, the pair below still puts
				// IncManReport.ImrId first as the primary-key side, and the third argument is true
				// to match. A change to the relation type would have to keep these three settings
				// consistent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMedicalHistories", true);
				// The join runs over ImrId on both sides, so it matches only the rows whose ImrId
				// equals this report's ImrId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMedicalHistoryFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMedicalHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManClassificationEntity over the m:1 relation they have, using the relation between the fields: IncManClassification.ImcId - IncManReport.ImcId (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManClassificationEntityUsingImcId
		{
			get
			{
				// The third argument is false because the report holds the foreign key ImcId here.
				// The classification is the primary-key side, so its field comes first below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManClassification", false);
				// Each report points to at most one classification through ImcId. Many reports can
				// share the same classification.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManClassificationFields.ImcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImcId);
				// The sides are swapped compared with the one-to-many relations: the
				// classification is the primary-key side and the report is the foreign-key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManClassificationEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManDetAccReportEntity over the m:1 relation they have, using the relation between the fields: IncManReport.ImrId - IncManDetAccReport.ImrId (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetAccReportEntityUsingImrId
		{
			get
			{
				// This is typed ManyToOne, but the report is passed as the primary-key side (true)
				// and its ImrId is the first field, the same setup as the one-to-many relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManDetAccReports", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetAccReportFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManDetIncReportEntity over the m:1 relation they have, using the relation between the fields: IncManReport.ImrId - IncManDetIncReport.ImrId (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportEntityUsingImrId
		{
			get
			{
				// Same setup as the accident-report relation: the report's ImrId is on the
				// primary-key side and IncManDetIncReport.ImrId is on the foreign-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManDetIncReports", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManDetPassAccReportEntity over the m:1 relation they have, using the relation between the fields: IncManReport.ImrId - IncManDetPassAccReport.ImrId (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetPassAccReportEntityUsingImrId
		{
			get
			{
				// Same setup as the two relations above, joined over ImrId on both sides.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManDetPassAccReports", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetPassAccReportFields.ImrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManReportTypeEntity over the m:1 relation they have, using the relation between the fields: IncManReportType.ImdId - IncManReport.ImdId (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportTypeEntityUsingImdId
		{
			get
			{
				// The report holds the foreign key ImdId, so the third argument is false and the
				// report-type field comes first.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManReportType", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportTypeFields.ImdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManStatusEntity over the m:1 relation they have, using the relation between the fields: IncManStatus.ImsId - IncManReport.ImsId (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManStatusEntityUsingImsId
		{
			get
			{
				// The report holds the foreign key ImsId, and the status entity supplies the
				// primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManStatus", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatusFields.ImsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - IncManReport.ImrFleetManager (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingImrFleetManager
		{
			get
			{
				// The report field ImrFleetManager is the foreign key to UserDetail.UsrId. The
				// mapped name "UserDetail" keeps it apart from the ImrMsq relation to the same
				// entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrFleetManager);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - IncManReport.ImrMsq (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingImrMsq
		{
			get
			{
				// This second link to UserDetailEntity goes through ImrMsq, under the mapped name
				// "UserDetail1". Its join field is different from the one above even though the
				// target entity is the same.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail1", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrMsq);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and PortEntity over the m:1 relation they have, using the relation between the fields: Port.PrtId - IncManReport.ImrPort (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingImrPort
		{
			get
			{
				// ImrPort holds the port's PrtId, and the report is the foreign-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrPort);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: Vesparticular.PtrId - IncManReport.ImrDamage (m:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingImrDamage
		{
			get
			{
				// The join is ImrDamage to Vesparticular.PtrId. The field names differ, so the
				// pair below, not the names, defines the join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrDamage);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and IncManSeverityEntity over the 1:1 relation they have, using the relation between the fields: IncManSeverity.ImvId - IncManReport.ImvId (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManSeverityEntityUsingImvId
		{
			get
			{
				// Typed OneToOne, with the report holding the foreign key ImvId and the severity
				// entity supplying the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "IncManSeverity", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManSeverityFields.ImvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManSeverityEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and CharterEntity over the 1:1 relation they have, using the relation between the fields: Charter.ChtId - IncManReport.ChtId (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtId
		{
			get
			{
				// Typed OneToOne, with the report holding ChtId as the foreign key to
				// Charter.ChtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Charter", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CharterFields.ChtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ChtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - IncManReport.VesId (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Typed OneToOne, with the report holding VesId as the foreign key to
				// Vessel.VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and VoyageLeisureEntity over the 1:1 relation they have, using the relation between the fields: VoyageLeisure.CuiId - IncManReport.ImrCrsId (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VoyageLeisureEntityUsingImrCrsId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VoyageLeisure", false);
				// The report's ImrCrsId joins to VoyageLeisure.CuiId. The two sides have different
				// field names, so keep the pair in this order: primary-key field first.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VoyageLeisureFields.CuiId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrCrsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VoyageLeisureEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and CrewPersonalDetailsTempEntity over the 1:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManReport.ImrCrwIdTp (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingImrCrwIdTp
		{
			get
			{
				// This is the first of four links to the same crew entity. The mapped name
				// "CrewPersonalDetailsTemp" belongs to the ImrCrwIdTp field only.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and CrewPersonalDetailsTempEntity over the 1:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManReport.ImrAreaSupervisorCrwIdTp (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingImrAreaSupervisorCrwIdTp
		{
			get
			{
				// The area-supervisor link uses ImrAreaSupervisorCrwIdTp under its own mapped
				// name, joined to the same CrwIdTp key as the other three.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetailsTempAreaSupervisor", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrAreaSupervisorCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and CrewPersonalDetailsTempEntity over the 1:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManReport.ImrObsRaisedByCrwIdTp (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingImrObsRaisedByCrwIdTp
		{
			get
			{
				// The raised-by link uses ImrObsRaisedByCrwIdTp. Its mapped name is written
				// "CrewPersonalDetailsTempObsraisedBy", with the casing shown, and it must match
				// exactly where that name is looked up.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetailsTempObsraisedBy", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrObsRaisedByCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between IncManReportEntity and CrewPersonalDetailsTempEntity over the 1:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManReport.ImrReportedToCrwIdTp (1:1) </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingImrReportedToCrwIdTp
		{
			get
			{
				// The reported-to link uses ImrReportedToCrwIdTp under the mapped name
				// "CrewPersonalDetailsTempReportedTo".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetailsTempReportedTo", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrReportedToCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", true);
				return relation;
			}
		}

		#endregion


		/// <summary>Gets all relations of the IncManReportEntity which point to the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity. Can be string.empty, in which case all relations of the IncManReportEntity which point to the entity will be returned ( e.g. specializations of InheritanceHierarchyType.TargetPerEntityHierarchy )</param>
		/// <returns>
		///    <br/>NULL: Specified subtype entity name is not found</br>
		///    <br/>Empty List: No relations are defined which fit with your request.</br>
		///    <br/>List with entity relations: List contains all relations of the IncManReportEntity which point to the specified entity.</br>
		/// </returns>
		/// <remarks>Use string.Empty to get an entity which is within the same project and namespace. When dealing with a separated project using TargetPerEntityHierarchy, also pass NameSpace.EntityType, e.g. EvraTo.DataServices.Shipsure.DAL.HelperClasses.IncManReportEntity </remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, whatever name is passed, so callers get null here rather than
			// an empty list and must handle that case.
			return null;
		}

		/// <summary>Gets all relations of the IncManReportEntity which point to the specified entity.</summary>
		/// <returns>Relation object to the super-type.</returns>
		/// <remarks>Not available with TargetPerEntityHierachy - returns always NULL.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null; callers must not expect a super-type relation for this entity.
			return null;
		}

	}

}
