namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class DefectAttributeLookupEntity
	{
		/// <summary>Contains the names of the navigators as defined in the LLBLGen Pro designer.</summary>
		public static class MemberNames
		{
			/// <summary>DefectReportWorkOrders property.</summary>
			public static readonly string DefectReportWorkOrders = "DefectReportWorkOrders";
			/// <summary>DefectReportWorkOrders_ property.</summary>
			public static readonly string DefectReportWorkOrders_ = "DefectReportWorkOrders_";
			/// <summary>DefectWorkOrders property.</summary>
			public static readonly string DefectWorkOrders = "DefectWorkOrders";
			/// <summary>DefectWorkOrders_ property.</summary>
			public static readonly string DefectWorkOrders_ = "DefectWorkOrders_";
			/// <summary>DefectWorkOrders__ property.</summary>
			public static readonly string DefectWorkOrders__ = "DefectWorkOrders__";
			/// <summary>DefectWorkOrders1 property.</summary>
			public static readonly string DefectWorkOrders1 = "DefectWorkOrders1";
			/// <summary>DefectWorkOrders2 property.</summary>
			public static readonly string DefectWorkOrders2 = "DefectWorkOrders2";
			/// <summary>DefectWorkOrders3 property.</summary>
			public static readonly string DefectWorkOrders3 = "DefectWorkOrders3";
			/// <summary>DefectWorkOrders4 property.</summary>
			public static readonly string DefectWorkOrders4 = "DefectWorkOrders4";
			/// <summary>DefectWorkOrderAccessoryWorks property.</summary>
			public static readonly string DefectWorkOrderAccessoryWorks = "DefectWorkOrderAccessoryWorks";
			/// <summary>DefectWorkOrderCocDetails property.</summary>
			public static readonly string DefectWorkOrderCocDetails = "DefectWorkOrderCocDetails";
			/// <summary>DefectWorkOrderCocDetails_ property.</summary>
			public static readonly string DefectWorkOrderCocDetails_ = "DefectWorkOrderCocDetails_";
			/// <summary>DefectWorkOrderDocuments property.</summary>
			public static readonly string DefectWorkOrderDocuments = "DefectWorkOrderDocuments";
			/// <summary>DefectWorkOrderRescheduleds property.</summary>
			public static readonly string DefectWorkOrderRescheduleds = "DefectWorkOrderRescheduleds";
			/// <summary>RiskAssessmentAreas property.</summary>
			public static readonly string RiskAssessmentAreas = "RiskAssessmentAreas";
		}
	}
}
