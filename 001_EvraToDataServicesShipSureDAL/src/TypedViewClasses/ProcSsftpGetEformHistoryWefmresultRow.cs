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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetEformHistoryWEFM</summary>
	[Serializable]
	public class ProcSsftpGetEformHistoryWefmresultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetEformHistoryWefmresultRow()
		{
		}

		/// <summary>Gets / sets value of field 'DateCompleted'. </summary>
		public Nullable<System.DateTime> DateCompleted { get; set; }

		/// <summary>Gets / sets value of field 'DateSent'. </summary>
		public Nullable<System.DateTime> DateSent { get; set; }

		/// <summary>Gets / sets value of field 'Deleted'. </summary>
		public Nullable<System.Boolean> Deleted { get; set; }

		/// <summary>Gets / sets value of field 'Deprecated'. </summary>
		public Nullable<System.Boolean> Deprecated { get; set; }

		/// <summary>Gets / sets value of field 'EformHistoryId'. </summary>
		public System.String EformHistoryId { get; set; }

		/// <summary>Gets / sets value of field 'EformTemplateId'. </summary>
		public System.String EformTemplateId { get; set; }

		/// <summary>Gets / sets value of field 'EformTemplateVersion'. </summary>
		public System.String EformTemplateVersion { get; set; }

		/// <summary>Gets / sets value of field 'EptformType'. </summary>
		public System.String EptformType { get; set; }

		/// <summary>Gets / sets value of field 'Interval'. </summary>
		public System.String Interval { get; set; }

		/// <summary>Gets / sets value of field 'IsApplicableForCopy'. </summary>
		public Nullable<System.Boolean> IsApplicableForCopy { get; set; }

		/// <summary>Gets / sets value of field 'IsLocked'. </summary>
		public Nullable<System.Boolean> IsLocked { get; set; }

		/// <summary>Gets / sets value of field 'Jsondata'. </summary>
		public System.String Jsondata { get; set; }

		/// <summary>Gets / sets value of field 'KeyName'. </summary>
		public System.String KeyName { get; set; }

		/// <summary>Gets / sets value of field 'Locked'. </summary>
		public Nullable<System.Boolean> Locked { get; set; }

		/// <summary>Gets / sets value of field 'LockedBy'. </summary>
		public System.String LockedBy { get; set; }

		/// <summary>Gets / sets value of field 'LockedOn'. </summary>
		public Nullable<System.DateTime> LockedOn { get; set; }

		/// <summary>Gets / sets value of field 'ManagementStartDate'. </summary>
		public Nullable<System.DateTime> ManagementStartDate { get; set; }

		/// <summary>Gets / sets value of field 'NeverDone'. </summary>
		public Nullable<System.Boolean> NeverDone { get; set; }

		/// <summary>Gets / sets value of field 'NextDueDate'. </summary>
		public Nullable<System.DateTime> NextDueDate { get; set; }

		/// <summary>Gets / sets value of field 'TemplateDescription'. </summary>
		public System.String TemplateDescription { get; set; }

		/// <summary>Gets / sets value of field 'TotalRecord'. </summary>
		public Nullable<System.Int32> TotalRecord { get; set; }

		/// <summary>Gets / sets value of field 'UnlockedBy'. </summary>
		public System.String UnlockedBy { get; set; }

		/// <summary>Gets / sets value of field 'UnlockedOn'. </summary>
		public Nullable<System.DateTime> UnlockedOn { get; set; }

		/// <summary>Gets / sets value of field 'UpdatedBy'. </summary>
		public System.String UpdatedBy { get; set; }

		/// <summary>Gets / sets value of field 'UpdatedOn'. </summary>
		public Nullable<System.DateTime> UpdatedOn { get; set; }

		/// <summary>Gets / sets value of field 'VesId'. </summary>
		public System.String VesId { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
