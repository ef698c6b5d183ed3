using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcPurchGetLeavingMgmtDashboardDataPagedResult</summary>
	[Serializable]
	public class ProcPurchGetLeavingMgmtDashboardDataPagedResultRow
	{
		/// <summary>CTOR</summary>
		public ProcPurchGetLeavingMgmtDashboardDataPagedResultRow()
		{
		}
		
		/// <summary>Property for column CoyCur</summary>
		public string CoyCur { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column FltDesc</summary>
		public string FltDesc { get; set; }
		
		/// <summary>Property for column InvComparatorCount</summary>
		public Nullable<Int32> InvComparatorCount { get; set; }
		
		/// <summary>Property for column NonPocount</summary>
		public Nullable<Int32> NonPocount { get; set; }
		
		/// <summary>Property for column OpenAccrualCount</summary>
		public Nullable<Int32> OpenAccrualCount { get; set; }
		
		/// <summary>Property for column OpenContractCount</summary>
		public Nullable<Int32> OpenContractCount { get; set; }
		
		/// <summary>Property for column RentedSparesCount</summary>
		public Nullable<Int32> RentedSparesCount { get; set; }
		
		/// <summary>Property for column ResponsibleOffice</summary>
		public string ResponsibleOffice { get; set; }
		
		/// <summary>Property for column StatusDwcount</summary>
		public Nullable<Int32> StatusDwcount { get; set; }
		
		/// <summary>Property for column StatusOxcount</summary>
		public Nullable<Int32> StatusOxcount { get; set; }
		
		/// <summary>Property for column StatusPfcount</summary>
		public Nullable<Int32> StatusPfcount { get; set; }
		
		/// <summary>Property for column StatusSwcount</summary>
		public Nullable<Int32> StatusSwcount { get; set; }
		
		/// <summary>Property for column VesselId</summary>
		public string VesselId { get; set; }
		
		/// <summary>Property for column WelnerenId</summary>
		public string WelnerenId { get; set; }
		
		/// <summary>Property for column WelnerenManageEnd</summary>
		public Nullable<DateTime> WelnerenManageEnd { get; set; }
		
		/// <summary>Property for column WelnerenManEstdateEnd</summary>
		public Nullable<DateTime> WelnerenManEstdateEnd { get; set; }
		
		/// <summary>Property for column WelnerenVesselName</summary>
		public string WelnerenVesselName { get; set; }
	}
}
