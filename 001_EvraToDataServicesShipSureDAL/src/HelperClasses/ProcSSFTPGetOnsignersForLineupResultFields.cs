namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about the fields which are returned by the stored procedure: ProcSSFTPGetOnsignersForLineup</summary>
	public class ProcSsftpGetOnsignersForLineupResultFields
	{
	    /// <summary>Gets the EntityField2 object for the field CrewId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
	    { 
			// Each field resolves through EntityFieldFactory by its
			// ProcSsftpGetOnsignersForLineupResultFieldIndex member, so this class has no column
			// list of its own. Adding, removing or renaming a column in the procedure's result
			// means updating that index enum and the factory's field definitions too, or these
			// getters point at the wrong field or fail. Every getter here follows the same
			// pattern. The explicit cast to EntityField2 throws InvalidCastException if the
			// factory ever returns a different field type. Fields are built on each access rather
			// than held in static state, so callers can set aliases or expressions on the returned
			// object. Whether that leaves other callers untouched depends on the factory returning
			// a distinct instance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewId);}
		}
		/// <summary>Gets the EntityField2 object for the field ServiceId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ServiceId);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewForename in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewForename
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewForename);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewMiddleName in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewMiddleName);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewSurname in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSurname
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewSurname);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewPcn in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewPcn);}
		}
		/// <summary>Gets the EntityField2 object for the field Gender in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Gender
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.Gender);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewCurrentStatusId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCurrentStatusId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewCurrentStatusId);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewCurrentStatusShortCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCurrentStatusShortCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewCurrentStatusShortCode);}
		}
		/// <summary>Gets the EntityField2 object for the field RankShortCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RankShortCode);}
		}
		/// <summary>Gets the EntityField2 object for the field RankId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RankId);}
		}
		/// <summary>Gets the EntityField2 object for the field VesselName in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.VesselName);}
		}
		/// <summary>Gets the EntityField2 object for the field Nationality in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationality
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.Nationality);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewSignOn in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSignOn
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewSignOn);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewDueRelief in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewDueRelief
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewDueRelief);}
		}
		/// <summary>Gets the EntityField2 object for the field ContractDays in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractDays
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ContractDays);}
		}
		/// <summary>Gets the EntityField2 object for the field ContractLengthUnit in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractLengthUnit
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ContractLengthUnit);}
		}
		/// <summary>Gets the EntityField2 object for the field PlanningStatusId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningStatusId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.PlanningStatusId);}
		}
		/// <summary>Gets the EntityField2 object for the field LineupId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.LineupId);}
		}
		/// <summary>Gets the EntityField2 object for the field LineupName in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupName
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.LineupName);}
		}
		/// <summary>Gets the EntityField2 object for the field PassportCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PassportCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.PassportCount);}
		}
		/// <summary>Gets the EntityField2 object for the field SeamanBookCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SeamanBookCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.SeamanBookCount);}
		}
		/// <summary>Gets the EntityField2 object for the field MedicalCertificateCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedicalCertificateCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.MedicalCertificateCount);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverCrewId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewId
	    { 
			// Two reliever key columns exist, RelieverCrewId here and RelieverId further down, and
			// each maps to its own index member. Picking one for a filter or join does not select
			// the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverCrewId);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverSurname in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverSurname
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverSurname);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverMiddleName in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverMiddleName
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverMiddleName);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverFirstName in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverFirstName
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverFirstName);}
		}
		/// <summary>Gets the EntityField2 object for the field ServiceNotes in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceNotes
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ServiceNotes);}
		}
		/// <summary>Gets the EntityField2 object for the field RankCategoryId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankCategoryId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RankCategoryId);}
		}
		/// <summary>Gets the EntityField2 object for the field RankCategoryName in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankCategoryName
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RankCategoryName);}
		}
		/// <summary>Gets the EntityField2 object for the field RankDepartmentType in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDepartmentType
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RankDepartmentType);}
		}
		/// <summary>Gets the EntityField2 object for the field VesselId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.VesselId);}
		}
		/// <summary>Gets the EntityField2 object for the field BerthId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.BerthId);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewTravelId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewTravelId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewTravelId);}
		}
		/// <summary>Gets the EntityField2 object for the field TotalTaskCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalTaskCount
	    { 
			// TotalTaskCount and CompletedTaskCount come back as separate columns. Any ratio or
			// progress figure built from them has to handle a total of zero, for example 0
			// completed of 0 total.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TotalTaskCount);}
		}
		/// <summary>Gets the EntityField2 object for the field CompletedTaskCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompletedTaskCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CompletedTaskCount);}
		}
		/// <summary>Gets the EntityField2 object for the field TravelBookingRef in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TravelBookingRef
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TravelBookingRef);}
		}
		/// <summary>Gets the EntityField2 object for the field FlightDetailsCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FlightDetailsCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.FlightDetailsCount);}
		}
		/// <summary>Gets the EntityField2 object for the field HotelDetailsCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HotelDetailsCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.HotelDetailsCount);}
		}
		/// <summary>Gets the EntityField2 object for the field TransferDetailsCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransferDetailsCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TransferDetailsCount);}
		}
		/// <summary>Gets the EntityField2 object for the field IsCrewDigitalPresent in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewDigitalPresent
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsCrewDigitalPresent);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewDigitalIdentifier in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewDigitalIdentifier
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewDigitalIdentifier);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewDigitalDescription in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewDigitalDescription
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewDigitalDescription);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewDigitalLongDescription in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewDigitalLongDescription
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewDigitalLongDescription);}
		}
		/// <summary>Gets the EntityField2 object for the field EstReadinessDate in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EstReadinessDate
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.EstReadinessDate);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewCoordinatorName in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCoordinatorName
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewCoordinatorName);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewContractStatusId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewContractStatusId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewContractStatusId);}
		}
		/// <summary>Gets the EntityField2 object for the field IsOnboardCrewTpa in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnboardCrewTpa
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsOnboardCrewTpa);}
		}
		/// <summary>Gets the EntityField2 object for the field IsCrewEmploymentTypeTpa in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewEmploymentTypeTpa
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsCrewEmploymentTypeTpa);}
		}
		/// <summary>Gets the EntityField2 object for the field IsUserTpa in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsUserTpa
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsUserTpa);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewContractDetailId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewContractDetailId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewContractDetailId);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewWagesContractId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewWagesContractId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewWagesContractId);}
		}
		/// <summary>Gets the EntityField2 object for the field MobilisationCellId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationCellId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.MobilisationCellId);}
		}
		/// <summary>Gets the EntityField2 object for the field MobilisationCellDesc in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationCellDesc
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.MobilisationCellDesc);}
		}
		/// <summary>Gets the EntityField2 object for the field TPAOfficeId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpaofficeId
	    { 
			// The procedure column is TPAOfficeId, but the property and index member use the
			// casing TpaofficeId. Code that binds by column name must use the procedure's
			// spelling, not this property name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TpaofficeId);}
		}
		/// <summary>Gets the EntityField2 object for the field TPAOffice in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Tpaoffice
	    { 
			// The procedure column is TPAOffice, exposed here with the casing Tpaoffice.
			// Name-based lookups against the result set need the procedure's spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.Tpaoffice);}
		}
		/// <summary>Gets the EntityField2 object for the field SFCOfficeId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcOfficeId
	    { 
			// The procedure column is SFCOfficeId, exposed here as SfcOfficeId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.SfcOfficeId);}
		}
		/// <summary>Gets the EntityField2 object for the field SFCOffice in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcOffice
	    { 
			// The procedure column is SFCOffice, exposed here as SfcOffice.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.SfcOffice);}
		}
		/// <summary>Gets the EntityField2 object for the field IsRelieverTpa in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverTpa
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsRelieverTpa);}
		}
		/// <summary>Gets the EntityField2 object for the field TotalPolicyCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalPolicyCount
	    { 
			// TotalPolicyCount and AgreedPolicyCount are separate columns. Comparing them, for
			// example 3 agreed of 5 total, is left to the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TotalPolicyCount);}
		}
		/// <summary>Gets the EntityField2 object for the field AgreedPolicyCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AgreedPolicyCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.AgreedPolicyCount);}
		}
		/// <summary>Gets the EntityField2 object for the field USAVisaCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsavisaCount
	    { 
			// The procedure column is USAVisaCount, exposed here as UsavisaCount. A search for the
			// column name will not find this property by exact match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.UsavisaCount);}
		}
		/// <summary>Gets the EntityField2 object for the field SchengenVisaCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchengenVisaCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.SchengenVisaCount);}
		}
		/// <summary>Gets the EntityField2 object for the field LineupAttachmentCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupAttachmentCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.LineupAttachmentCount);}
		}
		/// <summary>Gets the EntityField2 object for the field CrewOwnerPoolId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewOwnerPoolId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CrewOwnerPoolId);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieveOwnerPoolId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverOwnerPoolId
	    { 
			// The summary names the field RelieveOwnerPoolId, while the property and index member
			// are RelieverOwnerPoolId. The index member decides which field definition is
			// returned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverOwnerPoolId);}
		}
		/// <summary>Gets the EntityField2 object for the field IsOfficer in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOfficer
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsOfficer);}
		}
		/// <summary>Gets the EntityField2 object for the field RankSequenceNumber in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RankSequenceNumber);}
		}
		/// <summary>Gets the EntityField2 object for the field JobDetailId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobDetailId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.JobDetailId);}
		}
		/// <summary>Gets the EntityField2 object for the field JobDetailName in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobDetailName
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.JobDetailName);}
		}
		/// <summary>Gets the EntityField2 object for the field OsastatusId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OsastatusId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.OsastatusId);}
		}
		/// <summary>Gets the EntityField2 object for the field OsastatusDescription in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OsastatusDescription
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.OsastatusDescription);}
		}
		/// <summary>Gets the EntityField2 object for the field OsastatusShortCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OsastatusShortCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.OsastatusShortCode);}
		}
		/// <summary>Gets the EntityField2 object for the field OsastatusColorCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OsastatusColorCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.OsastatusColorCode);}
		}
		/// <summary>Gets the EntityField2 object for the field PMOSDate in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pmosdate
	    { 
			// The procedure column is PMOSDate, exposed here as Pmosdate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.Pmosdate);}
		}
		/// <summary>Gets the EntityField2 object for the field PMOSEndDate in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PmosendDate
	    { 
			// The procedure column is PMOSEndDate, exposed here as PmosendDate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.PmosendDate);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelStatusId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelStatusId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelStatusId);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelStatusDesc in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelStatusDesc
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelStatusDesc);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelStatusShortCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelStatusShortCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelStatusShortCode);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelStatusBgColorCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelStatusBgColorCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelStatusBgColorCode);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelProvider in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelProvider
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelProvider);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelProviderDesc in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelProviderDesc
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelProviderDesc);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelProviderShortCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelProviderShortCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelProviderShortCode);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelProviderColorCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelProviderColorCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelProviderColorCode);}
		}
		/// <summary>Gets the EntityField2 object for the field TriDepartureDate in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriDepartureDate
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TriDepartureDate);}
		}
		/// <summary>Gets the EntityField2 object for the field TriArrivalDate in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriArrivalDate
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TriArrivalDate);}
		}
		/// <summary>Gets the EntityField2 object for the field TriFrom in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriFrom
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TriFrom);}
		}
		/// <summary>Gets the EntityField2 object for the field TriTo in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriTo
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.TriTo);}
		}
		/// <summary>Gets the EntityField2 object for the field IsOnBoardPermanentContract in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnBoardPermanentContract
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsOnBoardPermanentContract);}
		}
		/// <summary>Gets the EntityField2 object for the field IsRelieverCrewHasFlightDetail in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverCrewHasFlightDetail
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsRelieverCrewHasFlightDetail);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelId);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverTravelBookingRefNo in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverTravelBookingRefNo
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverTravelBookingRefNo);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverId
	    { 
			// This is a separate field from RelieverCrewId and is resolved through its own index
			// member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverId);}
		}
		/// <summary>Gets the EntityField2 object for the field RelieverPcn in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPcn
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.RelieverPcn);}
		}
		/// <summary>Gets the EntityField2 object for the field ChecklistId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChecklistId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistId);}
		}
		/// <summary>Gets the EntityField2 object for the field ChecklistStatusId in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChecklistStatusId
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistStatusId);}
		}
		/// <summary>Gets the EntityField2 object for the field ChecklistStatusDescription in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChecklistStatusDescription
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistStatusDescription);}
		}
		/// <summary>Gets the EntityField2 object for the field ChecklistStatusShortCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChecklistStatusShortCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistStatusShortCode);}
		}
		/// <summary>Gets the EntityField2 object for the field ChecklistStatusColorCode in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChecklistStatusColorCode
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.ChecklistStatusColorCode);}
		}
		/// <summary>Gets the EntityField2 object for the field CovidVaccineDocumentCount in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CovidVaccineDocumentCount
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CovidVaccineDocumentCount);}
		}
		/// <summary>Gets the EntityField2 object for the field CovidVaccineDate in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CovidVaccineDate
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.CovidVaccineDate);}
		}
		/// <summary>Gets the EntityField2 object for the field IsUserAccessToPlan in the ProcSSFTPGetOnsignersForLineup sproc field collection.</summary>
	    public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsUserAccessToPlan
	    { 
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetOnsignersForLineupResultFieldIndex.IsUserAccessToPlan);}
		}
	}
}
