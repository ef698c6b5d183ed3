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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetBuildVersion</summary>
	[Serializable]
	public class ProcSsftpGetBuildVersionResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetBuildVersionResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'DateTime'. </summary>
		public System.String DateTime { get; set; }
		
		/// <summary>Gets / sets value of field 'VersionNumber'. </summary>
		public System.String VersionNumber { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
