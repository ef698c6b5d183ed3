namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to cache all statics Relation collections instances in this library, to avoid constant recreation of these static elements by user code.</summary>
	internal static class StaticCrewPersonalDetailsTempRelations
	{
		/// <summary>
		/// The empty static constructor keeps the C# compiler from marking this class
		/// beforefieldinit. Each cached relation below is then built on the first access to any
		/// member of this class, not at some earlier point the runtime chooses. Removing it could
		/// move when the relation properties and the inheritance lookups they make first run.
		/// </summary>
		static StaticCrewPersonalDetailsTempRelations()
		{
		}

		/// <summary>Relation static accessor container class for UC_CrewTempDoc.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTempDocEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().CrewTempDocEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_CRWOBAppraisal.CrwIdTpAppraiser - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingCrwIdTpAppraiserStatic = new CrewPersonalDetailsTempRelations().CRWOBAppraisalEntityUsingCrwIdTpAppraiser;

		/// <summary>Relation static accessor container class for UC_CRWOBAppraisal.CrwIdTpSubmittedBy - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingCrwIdTpSubmittedByStatic = new CrewPersonalDetailsTempRelations().CRWOBAppraisalEntityUsingCrwIdTpSubmittedBy;

		/// <summary>Relation static accessor container class for UC_CRWOBAppraisalCommentsDetail.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalCommentsDetailEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().CRWOBAppraisalCommentsDetailEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_CRWOBTeamCrewDetail.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamCrewDetailEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().CRWOBTeamCrewDetailEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_VesDrillCampaignCrewList.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().VesDrillCampaignCrewListEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_EnvmanAdvnotificationheader.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().EnvmanAdvnotificationheaderEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_EnvmanGarbrecord.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanGarbrecordEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().EnvmanGarbrecordEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_EnvmanInadportheader.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportheaderEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().EnvmanInadportheaderEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_EnvmanOilheader.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOilheaderEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().EnvmanOilheaderEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_EnvmanOzonrecord.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOzonrecordEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().EnvmanOzonrecordEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_EnvmanSewagerecord.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanSewagerecordEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().EnvmanSewagerecordEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_IncManDetAccReport.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetAccReportEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().IncManDetAccReportEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_IncManDetAccReport.IdaPlanningAuthByCrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetAccReportEntityUsingIdaPlanningAuthByCrwIdTpStatic = new CrewPersonalDetailsTempRelations().IncManDetAccReportEntityUsingIdaPlanningAuthByCrwIdTp;

		/// <summary>Relation static accessor container class for UC_IncManDetIncReportWitness.IcwCrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportWitnessEntityUsingIcwCrwIdTpStatic = new CrewPersonalDetailsTempRelations().IncManDetIncReportWitnessEntityUsingIcwCrwIdTp;

		/// <summary>Relation static accessor container class for UC_IncManDetPassAccReport.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetPassAccReportEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().IncManDetPassAccReportEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_IncManReport.ImrCrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrCrwIdTpStatic = new CrewPersonalDetailsTempRelations().IncManReportEntityUsingImrCrwIdTp;

		/// <summary>Relation static accessor container class for UC_IncManReport.ImrAreaSupervisorCrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrAreaSupervisorCrwIdTpStatic = new CrewPersonalDetailsTempRelations().IncManReportEntityUsingImrAreaSupervisorCrwIdTp;

		/// <summary>Relation static accessor container class for UC_IncManReport.ImrObsRaisedByCrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrObsRaisedByCrwIdTpStatic = new CrewPersonalDetailsTempRelations().IncManReportEntityUsingImrObsRaisedByCrwIdTp;

		/// <summary>Relation static accessor container class for UC_IncManReport.ImrReportedToCrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrReportedToCrwIdTpStatic = new CrewPersonalDetailsTempRelations().IncManReportEntityUsingImrReportedToCrwIdTp;

		/// <summary>Relation static accessor container class for UC_MedManReport.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().MedManReportEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_SHPHTLCrewList.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectCrewListEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().HotelDefectCrewListEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_HotelDefectEquipmentServiceLog.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectEquipmentServiceLogEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().HotelDefectEquipmentServiceLogEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_HotelDefectTaskBreakDown.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectTaskBreakDownEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().HotelDefectTaskBreakDownEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_HotelDefectWorkOrder.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().HotelDefectWorkOrderEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_JSACrewlist.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewListEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().JsaCrewListEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_JSAJOBDetail.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().JsaJobDetailEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_JSAJOBDetail.CrwIdTpWorkAuthority - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingCrwIdTpWorkAuthorityStatic = new CrewPersonalDetailsTempRelations().JsaJobDetailEntityUsingCrwIdTpWorkAuthority;

		/// <summary>Relation static accessor container class for UC_JSATaskBreakDown.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaTaskBreakDownEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().JsaTaskBreakDownEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_MOCTaskBreakDown.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().MocTaskBreakDownEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_PPMLandingFormDetail.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().PPMLandingFormDetailEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_Inspection.InspectorCrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingCrwIdTpInspectorStatic = new CrewPersonalDetailsTempRelations().InspectionEntityUsingCrwIdTpInspector;

		/// <summary>Relation static accessor container class for UC_POSPortPlanningActivity.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().POSPortPlanningActivityEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for UC_POSDigitalNoonVerificationResponse.CrwIdTpVerifiedBy - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingCrwIdTpVerifiedByStatic = new CrewPersonalDetailsTempRelations().POSDigitalNoonVerificationResponseEntityUsingCrwIdTpVerifiedBy;

		/// <summary>Relation static accessor container class for UC_WorkAndRestMasterList.CrwIdTp - UC_CrewPersonalDetailsTemp.Crw_Id_TP (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingCrwIdTpStatic = new CrewPersonalDetailsTempRelations().WorkAndRestMasterListEntityUsingCrwIdTp;

		/// <summary>Relation static accessor container class for Company.MainIndex &amp; P_DB_NAME - UC_CrewPersonalDetailsTemp.CmpId (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new CrewPersonalDetailsTempRelations().CompanyEntityUsingCmpId;

		/// <summary>Relation static accessor container class for Country.MainIndex &amp; P_DB_NAME - UC_CrewPersonalDetailsTemp.CntId (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdStatic = new CrewPersonalDetailsTempRelations().CountryEntityUsingCntId;

		/// <summary>Relation static accessor container class for UC_CRWOBAttributeLookup.OblIdDocumentType - UC_CrewPersonalDetailsTemp.Crw_OB_AttributeDocument (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdDocumentTypeStatic = new CrewPersonalDetailsTempRelations().CRWOBAttributeLookupEntityUsingOblIdDocumentType;

		/// <summary>Relation static accessor container class for UC_CRWOBAttributeLookup.OblIdSupplyType - UC_CrewPersonalDetailsTemp.Crw_OB_AttributeHPSuppliedBy (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdSupplyTypeStatic = new CrewPersonalDetailsTempRelations().CRWOBAttributeLookupEntityUsingOblIdSupplyType;

		/// <summary>Relation static accessor container class for Port.MainIndex &amp; P_DB_NAME - UC_CrewPersonalDetailsTemp.PrtIdSignOff (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtIdSignOffStatic = new CrewPersonalDetailsTempRelations().PortEntityUsingPrtIdSignOff;

		/// <summary>Relation static accessor container class for Port.MainIndex &amp; P_DB_NAME - UC_CrewPersonalDetailsTemp.PrtIdSignOn (Many-To-One)</summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtIdSignOnStatic = new CrewPersonalDetailsTempRelations().PortEntityUsingPrtIdSignOn;
	}
}
