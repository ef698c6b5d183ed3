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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewForMobilisationDetailsByCplIDResult</summary>
	[Serializable]
	public class ProcSsftpGetCrewForMobilisationDetailsByCplIdresultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewForMobilisationDetailsByCplIdresultRow()
		{
		}

		/// <summary>Gets / sets value of field 'CPHCreatedOn'. </summary>
		public Nullable<System.DateTime> CphCreatedOn { get; set; }

		/// <summary>Gets / sets value of field 'CPLDescription'. </summary>
		public System.String CplDescription { get; set; }

		/// <summary>Gets / sets value of field 'CrewCoordinator'. </summary>
		public System.String CrewCoordinator { get; set; }

		/// <summary>Gets / sets value of field 'CrewForename'. </summary>
		public System.String CrewForename { get; set; }

		/// <summary>Gets / sets value of field 'CrewId'. </summary>
		public System.String CrewId { get; set; }

		/// <summary>Gets / sets value of field 'CrewSurname'. </summary>
		public System.String CrewSurname { get; set; }

		/// <summary>Gets / sets value of field 'CSAID'. </summary>
		public System.String CsaId { get; set; }

		/// <summary>Gets / sets value of field 'ExtCrewReadyOn'. </summary>
		public Nullable<System.DateTime> ExtCrewReadyOn { get; set; }

		/// <summary>Gets / sets value of field 'LineupDescription'. </summary>
		public System.String LineupDescription { get; set; }

		/// <summary>Gets / sets value of field 'NANAcceptedBy'. </summary>
		public System.String NanacceptedBy { get; set; }

		/// <summary>Gets / sets value of field 'RankDescription'. </summary>
		public System.String RankDescription { get; set; }

		/// <summary>Gets / sets value of field 'ResponseDateUTC'. </summary>
		public Nullable<System.DateTime> ResponseDateUtc { get; set; }

		/// <summary>Gets / sets value of field 'ServiceApprovedBy'. </summary>
		public System.String ServiceApprovedBy { get; set; }

		/// <summary>Gets / sets value of field 'SETStartDate'. </summary>
		public Nullable<System.DateTime> SetstartDate { get; set; }

		/// <summary>Gets / sets value of field 'UserDisplayName'. </summary>
		public System.String UserDisplayName { get; set; }

		/// <summary>Gets / sets value of field 'VesselName'. </summary>
		public System.String VesselName { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
