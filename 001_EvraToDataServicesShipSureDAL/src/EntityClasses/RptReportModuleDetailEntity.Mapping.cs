namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class RptReportModuleDetailEntity 
	{
		// __LLBLGENPRO_USER_CODE_REGION_START MemberNames
		public static class MemberNames
		{
			///<summary>Member name Report</summary>
			public static readonly string Report = "Report";
			///<summary>Member name Module</summary>
			public static readonly string Module = "Module";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
