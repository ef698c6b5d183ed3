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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewListForCrewReportControl</summary>
	[Serializable]
	public class ProcSsftpGetCrewListForCrewReportControlResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewListForCrewReportControlResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'CrwForename'. </summary>
		public System.String CrwForename { get; set; }

		/// <summary>Gets / sets value of field 'CrwId'. </summary>
		public System.String CrwId { get; set; }

		/// <summary>Gets / sets value of field 'CrwSurname'. </summary>
		public System.String CrwSurname { get; set; }

		/// <summary>Gets / sets value of field 'CurrentStatus'. </summary>
		public System.String CurrentStatus { get; set; }

		/// <summary>Gets / sets value of field 'Nationality'. </summary>
		public System.String Nationality { get; set; }

		/// <summary>Gets / sets value of field 'PCN'. </summary>
		public System.String Pcn { get; set; }

		/// <summary>Gets / sets value of field 'Rank'. </summary>
		public System.String Rank { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
