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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetDispensationForApprovalByUserId</summary>
	[Serializable]
	public class ProcSsftpGetDispensationForApprovalByUserIdResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetDispensationForApprovalByUserIdResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'ApprovedBy'. </summary>
		public System.String ApprovedBy { get; set; }

		/// <summary>Gets / sets value of field 'ApprovedById'. </summary>
		public System.String ApprovedById { get; set; }

		/// <summary>Gets / sets value of field 'ApprovedDate'. </summary>
		public Nullable<System.DateTime> ApprovedDate { get; set; }

		/// <summary>Gets / sets value of field 'CrewFirstName'. </summary>
		public System.String CrewFirstName { get; set; }

		/// <summary>Gets / sets value of field 'CrewId'. </summary>
		public System.String CrewId { get; set; }

		/// <summary>Gets / sets value of field 'CrewLastName'. </summary>
		public System.String CrewLastName { get; set; }

		/// <summary>Gets / sets value of field 'CrewMiddleName'. </summary>
		public System.String CrewMiddleName { get; set; }

		/// <summary>Gets / sets value of field 'CrewPCN'. </summary>
		public System.String CrewPcn { get; set; }

		/// <summary>Gets / sets value of field 'DispensationExpiresOn'. </summary>
		public Nullable<System.DateTime> DispensationExpiresOn { get; set; }

		/// <summary>Gets / sets value of field 'DispensationId'. </summary>
		public System.String DispensationId { get; set; }

		/// <summary>Gets / sets value of field 'DispensationStatus'. </summary>
		public System.String DispensationStatus { get; set; }

		/// <summary>Gets / sets value of field 'DispensationStatusId'. </summary>
		public System.String DispensationStatusId { get; set; }

		/// <summary>Gets / sets value of field 'DispensationType'. </summary>
		public System.String DispensationType { get; set; }

		/// <summary>Gets / sets value of field 'DocumentDescription'. </summary>
		public System.String DocumentDescription { get; set; }

		/// <summary>Gets / sets value of field 'IsExpired'. </summary>
		public Nullable<System.Boolean> IsExpired { get; set; }

		/// <summary>Gets / sets value of field 'Nationality'. </summary>
		public System.String Nationality { get; set; }

		/// <summary>Gets / sets value of field 'Notes'. </summary>
		public System.String Notes { get; set; }

		/// <summary>Gets / sets value of field 'RankDescription'. </summary>
		public System.String RankDescription { get; set; }

		/// <summary>Gets / sets value of field 'RequestedBy'. </summary>
		public System.String RequestedBy { get; set; }

		/// <summary>Gets / sets value of field 'RequestedOn'. </summary>
		public Nullable<System.DateTime> RequestedOn { get; set; }

		/// <summary>Gets / sets value of field 'ServiceEndDate'. </summary>
		public Nullable<System.DateTime> ServiceEndDate { get; set; }

		/// <summary>Gets / sets value of field 'ServiceId'. </summary>
		public System.String ServiceId { get; set; }

		/// <summary>Gets / sets value of field 'ServiceStartDate'. </summary>
		public Nullable<System.DateTime> ServiceStartDate { get; set; }

		/// <summary>Gets / sets value of field 'VesselName'. </summary>
		public System.String VesselName { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
