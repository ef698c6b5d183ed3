using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetTravelTrackerDetailsProjectionEntity</summary>
	public class ProcSsftpGetTravelTrackerDetailsProjectionFields
	{
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CtkId field instance</summary>
		public static EntityField2 CtkId
		{
			// As in the salary letter fields, each access creates a new instance, so one caller's
			// alias or aggregate never affects another.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			// CrwId has the same name in the salary letter class but maps through a different
			// FieldIndex enum, so a field from one class will not resolve against the other
			// projection.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CrwPid field instance</summary>
		public static EntityField2 CrwPid
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwPid);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.ZennozaNr field instance</summary>
		public static EntityField2 ZennozaNr
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.ZennozaNr);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CrwTitle field instance</summary>
		public static EntityField2 CrwTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwTitle);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CrwSurname field instance</summary>
		public static EntityField2 CrwSurname
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwSurname);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CrwForename field instance</summary>
		public static EntityField2 CrwForename
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwForename);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CrwMiddleNames field instance</summary>
		public static EntityField2 CrwMiddleNames
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CrwMiddleNames);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CreatedBy field instance</summary>
		public static EntityField2 CreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CreatedBy);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CtkCreatedOn field instance</summary>
		public static EntityField2 CtkCreatedOn
		{
			// The created and updated timestamps here are named CtkCreatedOn and CtkUpdatedOn,
			// while CreatedBy and UpdatedBy have no prefix; filters must use these exact names.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkCreatedOn);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.UpdatedBy field instance</summary>
		public static EntityField2 UpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.UpdatedBy);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CtkUpdatedOn field instance</summary>
		public static EntityField2 CtkUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkUpdatedOn);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CtkCostCode field instance</summary>
		public static EntityField2 CtkCostCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkCostCode);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CtkLocatorCode field instance</summary>
		public static EntityField2 CtkLocatorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkLocatorCode);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.TravelToVesselId field instance</summary>
		public static EntityField2 TravelToVesselId
		{
			// TravelToVesselId and VesName are separate fields; a vessel filter on the id does not
			// depend on how the name is spelled.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.TravelToVesselId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.VesName field instance</summary>
		public static EntityField2 VesName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.VesName);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.SetId field instance</summary>
		public static EntityField2 SetId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.SetId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.StsId field instance</summary>
		public static EntityField2 StsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.StsId);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.SetStartDate field instance</summary>
		public static EntityField2 SetStartDate
		{
			// SetStartDate and SetEndDate belong to the SetId columns, while CtkFromDate and
			// CtkToDate are the tracker's own range; a date filter has to pick the pair it means.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.SetStartDate);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.SetEndDate field instance</summary>
		public static EntityField2 SetEndDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.SetEndDate);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CtkFromDate field instance</summary>
		public static EntityField2 CtkFromDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkFromDate);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CtkToDate field instance</summary>
		public static EntityField2 CtkToDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkToDate);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.FlightType field instance</summary>
		public static EntityField2 FlightType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.FlightType);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.RankDescription field instance</summary>
		public static EntityField2 RankDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.RankDescription);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.RankShortCode field instance</summary>
		public static EntityField2 RankShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.RankShortCode);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CtkNotes field instance</summary>
		public static EntityField2 CtkNotes
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CtkNotes);}
		}
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.TotalRowCount field instance</summary>
		public static EntityField2 TotalRowCount
		{
			// TotalRowCount is repeated on each row of the procedure result and is not counted by
			// the query that uses these fields.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.TotalRowCount);}
		}	
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.LinkedToType field instance</summary>
		public static EntityField2 LinkedToType
		{
			// LinkedToType, LinkedClient and CliDescription are read as plain columns; sorting or
			// filtering on one does not join or check the others.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.LinkedToType);}
		}	
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.LinkedClient field instance</summary>
		public static EntityField2 LinkedClient
		{
			// The closing brace of the property above ends in trailing whitespace only; the field
			// mapping itself is the same factory call as the rest.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.LinkedClient);}
		}	
				
		/// <summary>Creates a new ProcSsftpGetTravelTrackerDetailsProjectionEntity.CliDescription field instance</summary>
		public static EntityField2 CliDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetTravelTrackerDetailsProjectionFieldIndex.CliDescription);}
		}
	}
}
