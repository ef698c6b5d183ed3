using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPersonalDetailEntity</summary>
	public class CrewPersonalDetailFields
	{
		/// <summary>Creates a new CrewPersonalDetailEntity.AplId field instance</summary>
		public static EntityField2 AplId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.AplId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CcnId field instance</summary>
		public static EntityField2 CcnId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CcnId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CctId field instance</summary>
		public static EntityField2 CctId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CctId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CdsId field instance</summary>
		public static EntityField2 CdsId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CdsId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CduId field instance</summary>
		public static EntityField2 CduId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CduId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CetId field instance</summary>
		public static EntityField2 CetId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CetId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CpdPlanRestrictType field instance</summary>
		public static EntityField2 CpdPlanRestrictType { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CpdPlanRestrictType);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CplId field instance</summary>
		public static EntityField2 CplId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CplId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CplIdCmp field instance</summary>
		public static EntityField2 CplIdCmp { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CplIdCmp);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CplIdPlan field instance</summary>
		public static EntityField2 CplIdPlan { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CplIdPlan);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CplIdPlanPrev field instance</summary>
		public static EntityField2 CplIdPlanPrev { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CplIdPlanPrev);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CplIdRecruiter field instance</summary>
		public static EntityField2 CplIdRecruiter { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CplIdRecruiter);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CpoId field instance</summary>
		public static EntityField2 CpoId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CpoId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrsId field instance</summary>
		public static EntityField2 CrsId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrsId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.Crw3rdPartyAgent field instance</summary>
		public static EntityField2 Crw3rdPartyAgent { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.Crw3rdPartyAgent);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwAge field instance</summary>
		public static EntityField2 CrwAge { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwAge);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwAlcPol field instance</summary>
		public static EntityField2 CrwAlcPol { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwAlcPol);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwAlcPolSignDate field instance</summary>
		public static EntityField2 CrwAlcPolSignDate { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwAlcPolSignDate);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwAlien field instance</summary>
		public static EntityField2 CrwAlien { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwAlien);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwAppraisalRequestedRank field instance</summary>
		public static EntityField2 CrwAppraisalRequestedRank { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwAppraisalRequestedRank);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwBloodGroup field instance</summary>
		public static EntityField2 CrwBloodGroup { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwBloodGroup);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwBoilerSuit field instance</summary>
		public static EntityField2 CrwBoilerSuit { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwBoilerSuit);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwCancelled field instance</summary>
		public static EntityField2 CrwCancelled { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwCancelled);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwCapSize field instance</summary>
		public static EntityField2 CrwCapSize { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwCapSize);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwChestMeasure field instance</summary>
		public static EntityField2 CrwChestMeasure { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwChestMeasure);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwCityBirth field instance</summary>
		public static EntityField2 CrwCityBirth { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwCityBirth);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwCollarSize field instance</summary>
		public static EntityField2 CrwCollarSize { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwCollarSize);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwComplexion field instance</summary>
		public static EntityField2 CrwComplexion { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwComplexion);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwCreatedBy field instance</summary>
		public static EntityField2 CrwCreatedBy { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwCreatedBy);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwCreatedOn field instance</summary>
		public static EntityField2 CrwCreatedOn { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwCreatedOn);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwCrewManagementOff field instance</summary>
		public static EntityField2 CrwCrewManagementOff { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwCrewManagementOff);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwCrewSupplyOffice field instance</summary>
		public static EntityField2 CrwCrewSupplyOffice { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwCrewSupplyOffice);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwDateLeftCompany field instance</summary>
		public static EntityField2 CrwDateLeftCompany { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwDateLeftCompany);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwDateRejoinedCompany field instance</summary>
		public static EntityField2 CrwDateRejoinedCompany { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwDateRejoinedCompany);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwDefDuration field instance</summary>
		public static EntityField2 CrwDefDuration { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwDefDuration);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwDefDurationUnit field instance</summary>
		public static EntityField2 CrwDefDurationUnit { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwDefDurationUnit);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwDob field instance</summary>
		public static EntityField2 CrwDob { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwDob);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwEducBackGrd field instance</summary>
		public static EntityField2 CrwEducBackGrd { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwEducBackGrd);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwEmailAdd field instance</summary>
		public static EntityField2 CrwEmailAdd { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwEmailAdd);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwEmployeeNo field instance</summary>
		public static EntityField2 CrwEmployeeNo { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwEmployeeNo);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwEmployerId field instance</summary>
		public static EntityField2 CrwEmployerId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwEmployerId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwEmploymentEntity field instance</summary>
		public static EntityField2 CrwEmploymentEntity { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwEmploymentEntity);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwEmploymentType field instance</summary>
		public static EntityField2 CrwEmploymentType { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwEmploymentType);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwExpectedCur field instance</summary>
		public static EntityField2 CrwExpectedCur { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwExpectedCur);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwExpectedWage field instance</summary>
		public static EntityField2 CrwExpectedWage { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwExpectedWage);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwExpectedWageCur field instance</summary>
		public static EntityField2 CrwExpectedWageCur { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwExpectedWageCur);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwEyeColour field instance</summary>
		public static EntityField2 CrwEyeColour { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwEyeColour);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwFaxNo field instance</summary>
		public static EntityField2 CrwFaxNo { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwFaxNo);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwFinancialCode field instance</summary>
		public static EntityField2 CrwFinancialCode { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwFinancialCode);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwForeName field instance</summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwForeName);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwGender field instance</summary>
		public static EntityField2 CrwGender { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwGender);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwHairColour field instance</summary>
		public static EntityField2 CrwHairColour { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwHairColour);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwHeight field instance</summary>
		public static EntityField2 CrwHeight { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwHeight);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwInsideLeg field instance</summary>
		public static EntityField2 CrwInsideLeg { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwInsideLeg);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwIntPool field instance</summary>
		public static EntityField2 CrwIntPool { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwIntPool);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwIsTempPin field instance</summary>
		public static EntityField2 CrwIsTempPin { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwIsTempPin);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwJoinedDate field instance</summary>
		public static EntityField2 CrwJoinedDate { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwJoinedDate);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwLastContacted field instance</summary>
		public static EntityField2 CrwLastContacted { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwLastContacted);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwLastOfficeVisit field instance</summary>
		public static EntityField2 CrwLastOfficeVisit { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwLastOfficeVisit);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwLastPlanningRestricted field instance</summary>
		public static EntityField2 CrwLastPlanningRestricted { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwLastPlanningRestricted);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwLastPlanRestrictType field instance</summary>
		public static EntityField2 CrwLastPlanRestrictType { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwLastPlanRestrictType);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwMarStatus field instance</summary>
		public static EntityField2 CrwMarStatus { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwMarStatus);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwMedComm field instance</summary>
		public static EntityField2 CrwMedComm { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwMedComm);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwMedHistory field instance</summary>
		public static EntityField2 CrwMedHistory { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwMedHistory);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwMiddleNames field instance</summary>
		public static EntityField2 CrwMiddleNames { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwMiddleNames);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwMobileNo field instance</summary>
		public static EntityField2 CrwMobileNo { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwMobileNo);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwNearAirport field instance</summary>
		public static EntityField2 CrwNearAirport { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwNearAirport);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwNearRailwayStation field instance</summary>
		public static EntityField2 CrwNearRailwayStation { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwNearRailwayStation);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwNextVesId field instance</summary>
		public static EntityField2 CrwNextVesId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwNextVesId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwNid field instance</summary>
		public static EntityField2 CrwNid { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwNid);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwOldId field instance</summary>
		public static EntityField2 CrwOldId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwOldId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwOriginCountry field instance</summary>
		public static EntityField2 CrwOriginCountry { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwOriginCountry);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwOwnerPool field instance</summary>
		public static EntityField2 CrwOwnerPool { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwOwnerPool);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwOwnerPoolPrev field instance</summary>
		public static EntityField2 CrwOwnerPoolPrev { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwOwnerPoolPrev);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwOwnerSeafarer field instance</summary>
		public static EntityField2 CrwOwnerSeafarer { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwOwnerSeafarer);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwOwnerStartDate field instance</summary>
		public static EntityField2 CrwOwnerStartDate { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwOwnerStartDate);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwPatriarchName field instance</summary>
		public static EntityField2 CrwPatriarchName { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwPatriarchName);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwPatronym field instance</summary>
		public static EntityField2 CrwPatronym { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwPatronym);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwPayThroughSystem field instance</summary>
		public static EntityField2 CrwPayThroughSystem { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwPayThroughSystem);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwPid field instance</summary>
		public static EntityField2 CrwPid { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwPid);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwPidOld field instance</summary>
		public static EntityField2 CrwPidOld { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwPidOld);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwPin field instance</summary>
		public static EntityField2 CrwPin { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwPin);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwPlanningRestricted field instance</summary>
		public static EntityField2 CrwPlanningRestricted { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwPlanningRestricted);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwPreferenceFactor field instance</summary>
		public static EntityField2 CrwPreferenceFactor { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwPreferenceFactor);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwReadyForPromotion field instance</summary>
		public static EntityField2 CrwReadyForPromotion { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwReadyForPromotion);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwRequestedRank field instance</summary>
		public static EntityField2 CrwRequestedRank { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwRequestedRank);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwRestricted field instance</summary>
		public static EntityField2 CrwRestricted { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwRestricted);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSecondedOffice field instance</summary>
		public static EntityField2 CrwSecondedOffice { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSecondedOffice);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSeniorityDate field instance</summary>
		public static EntityField2 CrwSeniorityDate { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSeniorityDate);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwShipManagementOff field instance</summary>
		public static EntityField2 CrwShipManagementOff { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwShipManagementOff);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwShoeSize field instance</summary>
		public static EntityField2 CrwShoeSize { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwShoeSize);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwShoeWidth field instance</summary>
		public static EntityField2 CrwShoeWidth { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwShoeWidth);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSocialSecNo field instance</summary>
		public static EntityField2 CrwSocialSecNo { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSocialSecNo);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSocSecOrig field instance</summary>
		public static EntityField2 CrwSocSecOrig { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSocSecOrig);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSourceId field instance</summary>
		public static EntityField2 CrwSourceId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSourceId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSourceSystem field instance</summary>
		public static EntityField2 CrwSourceSystem { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSourceSystem);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSpecSkills field instance</summary>
		public static EntityField2 CrwSpecSkills { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSpecSkills);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSurname field instance</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSurname);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwSweaterSize field instance</summary>
		public static EntityField2 CrwSweaterSize { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwSweaterSize);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwTaxNo field instance</summary>
		public static EntityField2 CrwTaxNo { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwTaxNo);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwTaxNoOrig field instance</summary>
		public static EntityField2 CrwTaxNoOrig { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwTaxNoOrig);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwTelephone1 field instance</summary>
		public static EntityField2 CrwTelephone1 { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwTelephone1);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwTelephone2 field instance</summary>
		public static EntityField2 CrwTelephone2 { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwTelephone2);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwTelephone3 field instance</summary>
		public static EntityField2 CrwTelephone3 { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwTelephone3);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwTelephone4 field instance</summary>
		public static EntityField2 CrwTelephone4 { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwTelephone4);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwTrainingManager field instance</summary>
		public static EntityField2 CrwTrainingManager { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwTrainingManager);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwUpdatedBy field instance</summary>
		public static EntityField2 CrwUpdatedBy { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwUpdatedBy);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwUpdatedOn field instance</summary>
		public static EntityField2 CrwUpdatedOn { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwUpdatedOn);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwWageType field instance</summary>
		public static EntityField2 CrwWageType { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwWageType);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwWaistMeasure field instance</summary>
		public static EntityField2 CrwWaistMeasure { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwWaistMeasure);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CrwWeight field instance</summary>
		public static EntityField2 CrwWeight { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CrwWeight);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.CtiId field instance</summary>
		public static EntityField2 CtiId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.CtiId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.FltId field instance</summary>
		public static EntityField2 FltId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.FltId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.NatId field instance</summary>
		public static EntityField2 NatId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.NatId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.PopId field instance</summary>
		public static EntityField2 PopId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.PopId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.RecruiterId field instance</summary>
		public static EntityField2 RecruiterId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.RecruiterId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.RecruitmentTmtId field instance</summary>
		public static EntityField2 RecruitmentTmtId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.RecruitmentTmtId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.RetId field instance</summary>
		public static EntityField2 RetId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.RetId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.RnkId);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.RnkIdForPromotion field instance</summary>
		public static EntityField2 RnkIdForPromotion { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.RnkIdForPromotion);}}
		
		/// <summary>Creates a new CrewPersonalDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(CrewPersonalDetailFieldIndex.Rowguid);}}
	}
}
