namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#if !(NETFX_CORE || WINDOWS_PHONE_APP)
	using System.Xml.Serialization;
	#endif
	
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetailsTempEntity'.<br/><br/>
	/// 
	/// </summary>
	public partial class CrewPersonalDetailsTempEntity : CommonEntityBase
	{
		#region Custom Entity code

		#region Created relations


		/// <summary> Gets the RelationInfo which represent the HasMany relation to CRWOBAppraisal
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisals ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.CrwIdTpAppraiser, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to CrwOBAppraisal
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwobappraisals_ ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalFields.CrwIdTpSubmittedBy, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to CRWOBAppraisalCommentsDetail
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisalCommentsDetails ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalCommentsDetailFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to CRWOBTeamCrewDetail
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamCrewDetails ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamCrewDetailFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to VesDrillCampaignCrewList
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignCrewLists ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignCrewListFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to EnvmanAdvnotificationheader
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdvnotificationheaders ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdvnotificationheaderFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to EnvmanGarbrecord
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanGarbrecords ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanGarbrecordFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to EnvmanInadportheader
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInadportheaders ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInadportheaderFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to EnvmanOilheader
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaders ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to EnvmanOzonrecord
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOzonrecords ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOzonrecordFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to EnvmanSewagerecord
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanSewagerecords ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanSewagerecordFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to IncManDetAccReport
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetAccReports ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManDetAccReportFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to IncManDetAccReportsPlanningAuth
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetAccReportsPlanningAuthBy ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManDetAccReportFields.IdaPlanningAuthByCrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to IncManDetIncReportWitness
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetIncReportWitnesses ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManDetIncReportWitnessFields.IcwCrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to IncManDetPassAccReport
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManDetPassAccReports ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManDetPassAccReportFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to IncManReport
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReports ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrCrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to IncManReportsAreaSupervisor
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportsAreaSupervisor ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrAreaSupervisorCrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to IncManReportsObsraisedBy
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportsObsraisedBy ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrObsRaisedByCrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to IncManReportsReportedTo
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportsReportedTo ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportFields.ImrReportedToCrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to MedManReport
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMedManReports ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(MedManReportFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to HotelDefectCrewList
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectCrewLists ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectCrewListFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to HotelDefectEquipmentServiceLog
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectEquipmentServiceLogs ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectEquipmentServiceLogFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to HotelDefectTaskBreakDown
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectTaskBreakDowns ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectTaskBreakDownFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to HotelDefectWorkOrder
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrders ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to JsaCrewList
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaCrewLists ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaCrewListFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to JsaJobDetail
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetails ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to JsaJobDetailsWorkAuthority
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetailsWorkAuthority ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.CrwIdTpWorkAuthority, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to JsaTaskBreakDown
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaTaskBreakDowns ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(JsaTaskBreakDownFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to MocTaskBreakDown
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMocTaskBreakDowns ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(MocTaskBreakDownFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to PPMLandingFormDetail
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMLandingFormDetails ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PPMLandingFormDetailFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to Inspection
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspections ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.CrwIdTpInspector, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to POSPortPlanningActivity
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSPortPlanningActivities ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSPortPlanningActivityFields.CrwIdTp, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}

		/// <summary> Gets the RelationInfo which represent the HasMany relation to POSDigitalNoonVerificationResponse
		/// </summary>
		/// <returns>An IRelationPredicateBucket object which contains the information about the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPOSDigitalNoonVerificationResponses ()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(POSDigitalNoonVerificationResponseFields.CrwIdTpVerifiedBy, null, ComparisonOperator.Equal, CrwIdTp));
			
			
	
			return toReturn;
		}		
		#endregion

		#endregion
	}
}
