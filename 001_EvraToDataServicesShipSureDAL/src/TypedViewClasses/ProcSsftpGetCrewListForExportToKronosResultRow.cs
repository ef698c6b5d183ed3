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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewListForExportToKronos</summary>
	[Serializable]
	public class ProcSsftpGetCrewListForExportToKronosResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewListForExportToKronosResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'CrewListDetails'. </summary>
		public System.String CrewListDetails { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
