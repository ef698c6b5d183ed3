namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwRelieverReportListPagedProjectionEntity</summary>
	public class ProcSsftpCrwRelieverReportListPagedProjectionFields
	{
		/// <summary>Creates a new ProcSsftpCrwRelieverReportListPagedProjectionFields</summary>
		public ProcSsftpCrwRelieverReportListPagedProjectionFields()
		{ }
		/// <summary>Gets the field description object which represents the database field BerthId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthId
		{
			// The field is chosen by the index enum member of the same name, so renaming a
			// property here or in the enum without the other puts the wrong column behind the
			// name. The explicit cast throws InvalidCastException on first access if the factory
			// returns anything other than an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.BerthId);}
		}
		/// <summary>Gets the field description object which represents the database field VesselPlanningCell.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselPlanningCell
		{
			// Nothing is cached here: every read of any property in this class calls the factory
			// again, so reading a property in a loop repeats that call each time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselPlanningCell);}
		}
		/// <summary>Gets the field description object which represents the database field VesselName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselName);}
		}
		/// <summary>Gets the field description object which represents the database field RankShortCode.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankShortCode);}
		}
		/// <summary>Gets the field description object which represents the database field RankSequenceNumber.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankSequenceNumber);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardServiceId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardServiceId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardServiceId);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardCrewId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewId);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardCrewForeName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewForeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewForeName);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardCrewSurname.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewSurname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewSurname);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardNationalityId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardNationalityId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardNationalityId);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardSignOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardSignOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardSignOn);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardSignOff.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardSignOff
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardSignOff);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardPlanningStatusId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardPlanningStatusId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardPlanningStatusId);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardServiceActiveStatusId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardServiceActiveStatusId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardServiceActiveStatusId);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardStatusId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardStatusId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardStatusId);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardServiceNotes.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardServiceNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardServiceNotes);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardCrewPcn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewPcn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewPcn);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverPcn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPcn
		{
			// RelieverPcn sits next to OnboardCrewPcn. The pair is told apart only by the index
			// member passed in, so swapping the two enum names would silently swap onboard and
			// reliever values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPcn);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverCrewId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewId);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverServiceId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverServiceId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverServiceId);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverCrewForeName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewForeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewForeName);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverCrewSurname.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewSurname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewSurname);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverNationalityId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverNationalityId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverNationalityId);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverPlanningStatusId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPlanningStatusId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPlanningStatusId);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverPlanningStatusUpdateOnDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPlanningStatusUpdateOnDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPlanningStatusUpdateOnDate);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverStartDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverStartDate);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverMobilisationCell.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverMobilisationCell
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverMobilisationCell);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverLastVesselName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverLastVesselName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverLastVesselName);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverServiceNotes.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverServiceNotes
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverServiceNotes);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverContractLength.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverContractLength
		{
			// RelieverContractLength and RelieverContractLengthUnit are separate fields. A filter
			// or sort on the length alone ignores the unit held in the next property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverContractLength);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverContractLengthUnit.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverContractLengthUnit
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverContractLengthUnit);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverEstimatedReadyOn.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverEstimatedReadyOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverEstimatedReadyOn);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverCrewCoOrdinator.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewCoOrdinator
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewCoOrdinator);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverPlanningSearchType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPlanningSearchType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPlanningSearchType);}
		}
		/// <summary>Gets the field description object which represents the database field IsRelieverNotRequired.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverNotRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverNotRequired);}
		}
		/// <summary>Gets the field description object which represents the database field RequirementId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequirementId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RequirementId);}
		}
		/// <summary>Gets the field description object which represents the database field RequirementStatusId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequirementStatusId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RequirementStatusId);}
		}
		/// <summary>Gets the field description object which represents the database field IsRequirementCritical.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRequirementCritical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRequirementCritical);}
		}
		/// <summary>Gets the field description object which represents the database field LineupIdJoiner.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupIdJoiner
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.LineupIdJoiner);}
		}
		/// <summary>Gets the field description object which represents the database field LineupDescription.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.LineupDescription);}
		}
		/// <summary>Gets the field description object which represents the database field RankExperience.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankExperience
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankExperience);}
		}
		/// <summary>Gets the field description object which represents the database field VesselGenTypeExperience.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselGenTypeExperience
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselGenTypeExperience);}
		}
		/// <summary>Gets the field description object which represents the database field EvratoExperience.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvratoExperience
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.EvratoExperience);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverEndDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverEndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverEndDate);}
		}
		/// <summary>Gets the field description object which represents the database field VesselType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselType);}
		}
		/// <summary>Gets the field description object which represents the database field VesselTypeDescription.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselTypeDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselTypeDescription);}
		}
		/// <summary>Gets the field description object which represents the database field VesselId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VesselId);}
		}
		/// <summary>Gets the field description object which represents the database field LineupArrivalDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupArrivalDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.LineupArrivalDate);}
		}
		/// <summary>Gets the field description object which represents the database field LineupPortName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupPortName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.LineupPortName);}
		}
		/// <summary>Gets the field description object which represents the database field CmpCells.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpCells
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.CmpCells);}
		}
		/// <summary>Gets the field description object which represents the database field Fleets.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fleets
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.Fleets);}
		}
		/// <summary>Gets the field description object which represents the database field IsNanprocessRequired.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNanprocessRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsNanprocessRequired);}
		}
		/// <summary>Gets the field description object which represents the database field IsRestrictNan.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRestrictNan
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRestrictNan);}
		}
		/// <summary>Gets the field description object which represents the database field NanresponseStatus.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NanresponseStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NanresponseStatus);}
		}
		/// <summary>Gets the field description object which represents the database field AssignmentNotificationId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AssignmentNotificationId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.AssignmentNotificationId);}
		}
		/// <summary>Gets the field description object which represents the database field RankId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankId);}
		}
		/// <summary>Gets the field description object which represents the database field RankDescription.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankDescription);}
		}
		/// <summary>Gets the field description object which represents the database field RankCategoryDesc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankCategoryDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankCategoryDesc);}
		}
		/// <summary>Gets the field description object which represents the database field IsBerthExpired.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBerthExpired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsBerthExpired);}
		}
		/// <summary>Gets the field description object which represents the database field IsOnboardCrewTpa.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnboardCrewTpa
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsOnboardCrewTpa);}
		}
		/// <summary>Gets the field description object which represents the database field IsOnboardCrewTpacrew.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnboardCrewTpacrew
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsOnboardCrewTpacrew);}
		}
		/// <summary>Gets the field description object which represents the database field IsRelieverTpa.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverTpa
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverTpa);}
		}
		/// <summary>Gets the field description object which represents the database field IsRelieverCrewTpacrew.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverCrewTpacrew
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverCrewTpacrew);}
		}
		/// <summary>Gets the field description object which represents the database field HasVesselEditPermission.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasVesselEditPermission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.HasVesselEditPermission);}
		}
		/// <summary>Gets the field description object which represents the database field IswagescaleSettingRequired.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IswagescaleSettingRequired
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IswagescaleSettingRequired);}
		}
		/// <summary>Gets the field description object which represents the database field WageScaleSettingType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WageScaleSettingType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.WageScaleSettingType);}
		}
		/// <summary>Gets the field description object which represents the database field PayscaleItemId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayscaleItemId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.PayscaleItemId);}
		}
		/// <summary>Gets the field description object which represents the database field CcdId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcdId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.CcdId);}
		}
		/// <summary>Gets the field description object which represents the database field HasAccessForPlanOnBerth.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasAccessForPlanOnBerth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.HasAccessForPlanOnBerth);}
		}
		/// <summary>Gets the field description object which represents the database field BerthPlannedCount.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthPlannedCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.BerthPlannedCount);}
		}
		/// <summary>Gets the field description object which represents the database field IsFowardPlanningApplicable.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFowardPlanningApplicable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsFowardPlanningApplicable);}
		}
		/// <summary>Gets the field description object which represents the database field CrewPoolManagerDisplayName.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPoolManagerDisplayName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.CrewPoolManagerDisplayName);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverMobilisationCellId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverMobilisationCellId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverMobilisationCellId);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverRankId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverRankId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverRankId);}
		}
		/// <summary>Gets the field description object which represents the database field BerthDuration.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthDuration
		{
			// BerthDuration has its unit in BerthDurationUnit, a separate field, so comparing
			// durations without that field mixes values whose units may differ.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.BerthDuration);}
		}
		/// <summary>Gets the field description object which represents the database field BerthDurationUnit.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthDurationUnit
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.BerthDurationUnit);}
		}
		/// <summary>Gets the field description object which represents the database field NtbrstatusId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NtbrstatusId);}
		}
		/// <summary>Gets the field description object which represents the database field NtbrsshortCode.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrsshortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NtbrsshortCode);}
		}
		/// <summary>Gets the field description object which represents the database field NtbrstatusDesc.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrstatusDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NtbrstatusDesc);}
		}
		/// <summary>Gets the field description object which represents the database field NtbrcolorCode.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbrcolorCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.NtbrcolorCode);}
		}
		/// <summary>Gets the field description object which represents the database field IsOverLap.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOverLap
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsOverLap);}
		}
		/// <summary>Gets the field description object which represents the database field IsCrewChangeForOffice.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewChangeForOffice
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsCrewChangeForOffice);}
		}
		/// <summary>Gets the field description object which represents the database field IsBerthDeleted.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBerthDeleted
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsBerthDeleted);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverActiveStatus.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverActiveStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverActiveStatus);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverActiveSetStartDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverActiveSetStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverActiveSetStartDate);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverActiveSetEndDate.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverActiveSetEndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverActiveSetEndDate);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverPlanningStatusUpdatedBy.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPlanningStatusUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPlanningStatusUpdatedBy);}
		}
		/// <summary>Gets the field description object which represents the database field TriStatus.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.TriStatus);}
		}
		/// <summary>Gets the field description object which represents the database field TriCost.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriCost
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.TriCost);}
		}
		/// <summary>Gets the field description object which represents the database field TriCostCurId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriCostCurId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.TriCostCurId);}
		}
		/// <summary>Gets the field description object which represents the database field IsRelieverPlanningApplicable.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverPlanningApplicable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverPlanningApplicable);}
		}
		/// <summary>Gets the field description object which represents the database field IsRelieverWagesApplicable.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverWagesApplicable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.IsRelieverWagesApplicable);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverAvailableFrom.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverAvailableFrom
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverAvailableFrom);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverPreferredOnboard.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPreferredOnboard
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverPreferredOnboard);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverLengthOfContract.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverLengthOfContract
		{
			// RelieverLengthOfContract and RelieverLengthofContractUnit are a second length and
			// unit pair, distinct from RelieverContractLength above. Each maps to its own index
			// member, and the names differ only in casing and word order, so pick them by the
			// exact name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverLengthOfContract);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverLengthofContractUnit.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverLengthofContractUnit
		{
			// The lowercase "of" in this name must match the index enum member exactly. Correcting
			// the casing on only one side stops the code from compiling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverLengthofContractUnit);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverCanIsEstimated.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCanIsEstimated
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCanIsEstimated);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverCrewAvailabilityNotificationId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewAvailabilityNotificationId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewAvailabilityNotificationId);}
		}
		/// <summary>Gets the field description object which represents the database field OnboardCrewEmploymentType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewEmploymentType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.OnboardCrewEmploymentType);}
		}
		/// <summary>Gets the field description object which represents the database field RelieverCrewEmploymentType.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewEmploymentType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RelieverCrewEmploymentType);}
		}
		/// <summary>Gets the field description object which represents the database field VssId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssId
		{
			// VssId and VesselId are separate index members. Each property returns only the field
			// its own enum member names.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.VssId);}
		}
		/// <summary>Gets the field description object which represents the database field RankCategoryId.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankCategoryId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpCrwRelieverReportListPagedProjectionFieldIndex.RankCategoryId);}
		}
	}
}
