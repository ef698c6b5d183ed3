/*
 * Holds one shared relation object for each IncManReport relation, so internal syncing can reuse
 * them instead of building new ones each time. Each field is filled once: the initializer creates
 * a fresh IncManReportRelations and reads one of its properties, and the field keeps whatever that
 * getter returned for the life of the application domain. Because the class declares a static
 * constructor, all these initializers run together, in the order written, the first time any
 * member of the class is used.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManReportRelations
	{
		/// <summary>
		/// readonly fixes only the reference, not the object. The relation is shared by every
		/// caller, so changing its field pairs or inheritance info would change it for every later
		/// sync.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManAuditLogEntityUsingImrIdStatic = new IncManReportRelations().IncManAuditLogEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetConditionEntityUsingImrIdStatic = new IncManReportRelations().IncManDetConditionEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportInjuredPartyEntityUsingImrIdStatic = new IncManReportRelations().IncManDetIncReportInjuredPartyEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportWitnessEntityUsingImrIdStatic = new IncManReportRelations().IncManDetIncReportWitnessEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManEvaluationEntityUsingImrIdStatic = new IncManReportRelations().IncManEvaluationEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManHazoccAttributeDetailEntityUsingImrIdStatic = new IncManReportRelations().IncManHazoccAttributeDetailEntityUsingImrId;
		/// <summary>
		/// This field and the one below link the same ImrId pairs as
		/// StaticIncManReportRuleRelations and StaticIncManReportVisitRelations, but from the
		/// report's side of the relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportRuleEntityUsingImrIdStatic = new IncManReportRelations().IncManReportRuleEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportVisitEntityUsingImrIdStatic = new IncManReportRelations().IncManReportVisitEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingImrIdStatic = new IncManReportRelations().MedManReportEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMedicalHistoryEntityUsingImrIdStatic = new IncManReportRelations().CrewMedicalHistoryEntityUsingImrId;
		/// <summary>
		/// Unlike the ImrId relations above, this one and the ones below are keyed on other fields
		/// of the report, such as ImcId, ImdId, ImsId and ImvId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManClassificationEntityUsingImcIdStatic = new IncManReportRelations().IncManClassificationEntityUsingImcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetAccReportEntityUsingImrIdStatic = new IncManReportRelations().IncManDetAccReportEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportEntityUsingImrIdStatic = new IncManReportRelations().IncManDetIncReportEntityUsingImrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetPassAccReportEntityUsingImrIdStatic = new IncManReportRelations().IncManDetPassAccReportEntityUsingImrId;
		/// <summary>
		/// Mirrors IncManReportTypeRelations.IncManReportEntityUsingImdId, which pairs the same two
		/// ImdId fields from the report type's side.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportTypeEntityUsingImdIdStatic = new IncManReportRelations().IncManReportTypeEntityUsingImdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManStatusEntityUsingImsIdStatic = new IncManReportRelations().IncManStatusEntityUsingImsId;
		/// <summary>
		/// Both UserDetail relations reach the same entity through different report fields,
		/// ImrFleetManager and ImrMsq, so each needs its own field, and each name keeps its field
		/// suffix.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingImrFleetManagerStatic = new IncManReportRelations().UserDetailEntityUsingImrFleetManager;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingImrMsqStatic = new IncManReportRelations().UserDetailEntityUsingImrMsq;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingImrPortStatic = new IncManReportRelations().PortEntityUsingImrPort;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingImrDamageStatic = new IncManReportRelations().VesparticularEntityUsingImrDamage;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManSeverityEntityUsingImvIdStatic = new IncManReportRelations().IncManSeverityEntityUsingImvId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtIdStatic = new IncManReportRelations().CharterEntityUsingChtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new IncManReportRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VoyageLeisureEntityUsingImrCrsIdStatic = new IncManReportRelations().VoyageLeisureEntityUsingImrCrsId;
		/// <summary>
		/// Four relations point at CrewPersonalDetailsTemp, one for each crew-id field of the
		/// report. Adding another such field means adding both a property on IncManReportRelations
		/// and a matching entry here.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingImrCrwIdTpStatic = new IncManReportRelations().CrewPersonalDetailsTempEntityUsingImrCrwIdTp;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingImrAreaSupervisorCrwIdTpStatic = new IncManReportRelations().CrewPersonalDetailsTempEntityUsingImrAreaSupervisorCrwIdTp;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingImrObsRaisedByCrwIdTpStatic = new IncManReportRelations().CrewPersonalDetailsTempEntityUsingImrObsRaisedByCrwIdTp;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingImrReportedToCrwIdTpStatic = new IncManReportRelations().CrewPersonalDetailsTempEntityUsingImrReportedToCrwIdTp;

		/// <summary>CTor</summary>
		static StaticIncManReportRelations()
		{
		}
	}
}
