using System;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		using EvraTo.DataServices.Shared;
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewHazOccDetails</summary>
	[Serializable]
	public class ProcSsftpGetCrewHazOccDetailsResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewHazOccDetailsResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'ClassificationDescription'. </summary>
		public System.String ClassificationDescription { get; set; }

		/// <summary>Gets / sets value of field 'ImcClassificationId'. </summary>
		public System.String ImcClassificationId { get; set; }

		/// <summary>Gets / sets value of field 'ImrId'. </summary>
		public System.String ImrId { get; set; }

		/// <summary>Gets / sets value of field 'ImrIncidentDate'. </summary>
		public Nullable<System.DateTime> ImrIncidentDate { get; set; }

		/// <summary>Gets / sets value of field 'ImrIncidentDescription'. </summary>
		public System.String ImrIncidentDescription { get; set; }

		/// <summary>Gets / sets value of field 'ImrReportDate'. </summary>
		public Nullable<System.DateTime> ImrReportDate { get; set; }

		/// <summary>Gets / sets value of field 'ImvIdSeverity'. </summary>
		public System.String ImvIdSeverity { get; set; }

		/// <summary>Gets / sets value of field 'ImvSeverity'. </summary>
		public System.String ImvSeverity { get; set; }

		/// <summary>Gets / sets value of field 'VesId'. </summary>
		public System.String VesId { get; set; }

		/// <summary>Gets / sets value of field 'VesselName'. </summary>
		public System.String VesselName { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
