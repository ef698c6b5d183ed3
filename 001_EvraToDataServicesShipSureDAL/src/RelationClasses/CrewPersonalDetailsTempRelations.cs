namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	
	/// <summary>Implements the relations factory for the entity: CrewPersonalDetailsTemp. </summary>
	public class CrewPersonalDetailsTempRelations
	{
		#region Class Member Declarations

#if !CF
		/// <summary>CTor</summary>
		public CrewPersonalDetailsTempRelations()
		{
		}
#endif
		#endregion

		#region Class Property Declarations

#if !SILVERLIGHT
		/// <summary>Returns all IEntityRelation objects, which are relations for this entity.</summary>
		/// <remarks>Useful when building dynamic predicate expressions for a Linq provider.</remarks>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				CrewTempDocEntityUsingCrwIdTp, CRWOBAppraisalEntityUsingCrwIdTpAppraiser, CRWOBAppraisalEntityUsingCrwIdTpSubmittedBy, CRWOBAppraisalCommentsDetailEntityUsingCrwIdTp, CRWOBTeamCrewDetailEntityUsingCrwIdTp, VesDrillCampaignCrewListEntityUsingCrwIdTp, EnvmanAdvnotificationheaderEntityUsingCrwIdTp, EnvmanGarbrecordEntityUsingCrwIdTp, EnvmanInadportheaderEntityUsingCrwIdTp, 
				EnvmanOilheaderEntityUsingCrwIdTp, EnvmanOzonrecordEntityUsingCrwIdTp, EnvmanSewagerecordEntityUsingCrwIdTp, IncManDetAccReportEntityUsingCrwIdTp, IncManDetAccReportEntityUsingIdaPlanningAuthByCrwIdTp, IncManDetIncReportWitnessEntityUsingIcwCrwIdTp, IncManDetPassAccReportEntityUsingCrwIdTp, IncManReportEntityUsingImrCrwIdTp, IncManReportEntityUsingImrAreaSupervisorCrwIdTp, 
				IncManReportEntityUsingImrObsRaisedByCrwIdTp, IncManReportEntityUsingImrReportedToCrwIdTp, MedManReportEntityUsingCrwIdTp, HotelDefectCrewListEntityUsingCrwIdTp, HotelDefectEquipmentServiceLogEntityUsingCrwIdTp, HotelDefectTaskBreakDownEntityUsingCrwIdTp, HotelDefectWorkOrderEntityUsingCrwIdTp, JsaCrewListEntityUsingCrwIdTp, JsaJobDetailEntityUsingCrwIdTp, 
				JsaJobDetailEntityUsingCrwIdTpWorkAuthority, JsaTaskBreakDownEntityUsingCrwIdTp, MocTaskBreakDownEntityUsingCrwIdTp, PPMLandingFormDetailEntityUsingCrwIdTp, InspectionEntityUsingCrwIdTpInspector, POSPortPlanningActivityEntityUsingCrwIdTp, POSDigitalNoonVerificationResponseEntityUsingCrwIdTpVerifiedBy, WorkAndRestMasterListEntityUsingCrwIdTp, CompanyEntityUsingCmpId, 
				CountryEntityUsingCntId, CRWOBAttributeLookupEntityUsingOblIdDocumentType, CRWOBAttributeLookupEntityUsingOblIdSupplyType, PortEntityUsingPrtIdSignOff, PortEntityUsingPrtIdSignOn
			};
		}

		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CrewTempDocEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - CrewTempDoc.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTempDocEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTempDocs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTempDocFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTempDocEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CRWOBAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - CRWOBAppraisal.CrwIdTpAppraiser</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingCrwIdTpAppraiser
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisals", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.CrwIdTpAppraiser);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CRWOBAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - CRWOBAppraisal.CrwIdTpSubmittedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingCrwIdTpSubmittedBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Crwobappraisals_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.CrwIdTpSubmittedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CRWOBAppraisalCommentsDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - CRWOBAppraisalCommentsDetail.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalCommentsDetailEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisalCommentsDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalCommentsDetailFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalCommentsDetailEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CRWOBTeamCrewDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - CRWOBTeamCrewDetail.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTeamCrewDetailEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTeamCrewDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamCrewDetailFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and VesDrillCampaignCrewListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - VesDrillCampaignCrewList.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignCrewListFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and EnvmanAdvnotificationheaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - EnvmanAdvnotificationheader.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanAdvnotificationheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAdvnotificationheaderFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and EnvmanGarbrecordEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - EnvmanGarbrecord.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanGarbrecordEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanGarbrecords", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and EnvmanInadportheaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - EnvmanInadportheader.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportheaderEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanInadportheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanInadportheaderFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and EnvmanOilheaderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - EnvmanOilheader.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOilheaderEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanOilheaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanOilheaderFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOilheaderEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and EnvmanOzonrecordEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - EnvmanOzonrecord.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOzonrecordEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanOzonrecords", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanOzonrecordFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and EnvmanSewagerecordEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - EnvmanSewagerecord.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanSewagerecordEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanSewagerecords", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and IncManDetAccReportEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManDetAccReport.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetAccReportEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManDetAccReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetAccReportFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and IncManDetAccReportEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManDetAccReport.IdaPlanningAuthByCrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetAccReportEntityUsingIdaPlanningAuthByCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManDetAccReportsPlanningAuthBy", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetAccReportFields.IdaPlanningAuthByCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetAccReportEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and IncManDetIncReportWitnessEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManDetIncReportWitness.IcwCrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetIncReportWitnessEntityUsingIcwCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManDetIncReportWitnesses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetIncReportWitnessFields.IcwCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetIncReportWitnessEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and IncManDetPassAccReportEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManDetPassAccReport.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManDetPassAccReportEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManDetPassAccReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetPassAccReportFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManDetPassAccReportEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and IncManReportEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManReport.ImrCrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and IncManReportEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManReport.ImrAreaSupervisorCrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrAreaSupervisorCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReportsAreaSupervisor", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrAreaSupervisorCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and IncManReportEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManReport.ImrObsRaisedByCrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrObsRaisedByCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReportsObsraisedBy", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrObsRaisedByCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and IncManReportEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - IncManReport.ImrReportedToCrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrReportedToCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "IncManReportsReportedTo", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrReportedToCrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and MedManReportEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - MedManReport.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MedManReportEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MedManReports", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MedManReportFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MedManReportEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and HotelDefectCrewListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - HotelDefectCrewList.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectCrewListEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectCrewListFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and HotelDefectEquipmentServiceLogEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - HotelDefectEquipmentServiceLog.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectEquipmentServiceLogEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectEquipmentServiceLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectEquipmentServiceLogFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and HotelDefectTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - HotelDefectTaskBreakDown.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectTaskBreakDownEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectTaskBreakDowns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectTaskBreakDownFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectTaskBreakDownEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - HotelDefectWorkOrder.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and JsaCrewListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - JsaCrewList.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewListEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaCrewListFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - JsaJobDetail.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaJobDetailFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and JsaJobDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - JsaJobDetail.CrwIdTpWorkAuthority</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaJobDetailEntityUsingCrwIdTpWorkAuthority
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaJobDetailsWorkAuthority", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaJobDetailFields.CrwIdTpWorkAuthority);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and JsaTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - JsaTaskBreakDown.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaTaskBreakDownEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaTaskBreakDowns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaTaskBreakDownFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaTaskBreakDownEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - MocTaskBreakDown.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocTaskBreakDowns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocTaskBreakDownFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and PPMLandingFormDetailEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - PPMLandingFormDetail.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMLandingFormDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormDetailFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormDetailEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and InspectionEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - Inspection.CrwIdTpInspector</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingCrwIdTpInspector
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Inspections", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.CrwIdTpInspector);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - POSPortPlanningActivity.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSPortPlanningActivities", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and POSDigitalNoonVerificationResponseEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - POSDigitalNoonVerificationResponse.CrwIdTpVerifiedBy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingCrwIdTpVerifiedBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSDigitalNoonVerificationResponses", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSDigitalNoonVerificationResponseFields.CrwIdTpVerifiedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSDigitalNoonVerificationResponseEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and WorkAndRestMasterListEntity over the 1:n relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CrwIdTp - WorkAndRestMasterList.CrwIdTp</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAndRestMasterListEntityUsingCrwIdTp
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkAndRestMasterLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkAndRestMasterListFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAndRestMasterListEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CmpId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.CntId - Country.CntId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.OblIdDocumentType - CRWOBAttributeLookup.OblId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdDocumentType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.OblIdDocumentType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.OblIdSupplyType - CRWOBAttributeLookup.OblId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdSupplyType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwobattributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.OblIdSupplyType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and PortEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.PrtIdSignOff - Port.PrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtIdSignOff
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PortSignOffPort", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.PrtIdSignOff);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewPersonalDetailsTempEntity and PortEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetailsTemp.PrtIdSignOn - Port.PrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtIdSignOn
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PortSignOnPort", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.PrtIdSignOn);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", true);
				return relation;
			}
		}
		
#endif


		/// <summary>Returns a new IEntityRelation object</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
		    return null;
		}

		/// <summary>Returns a new IEntityRelation object for this type hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	
		#endregion
	}
}
