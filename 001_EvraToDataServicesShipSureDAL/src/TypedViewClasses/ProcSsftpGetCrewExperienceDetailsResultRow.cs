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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewExperienceDetails</summary>
	[Serializable]
	public class ProcSsftpGetCrewExperienceDetailsResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewExperienceDetailsResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'CrewExperienceType'. </summary>
		public System.String CrewExperienceType { get; set; }

		/// <summary>Gets / sets value of field 'ExperienceInMonths'. </summary>
		public Nullable<System.Int32> ExperienceInMonths { get; set; }

		/// <summary>Gets / sets value of field 'ExperienceRange'. </summary>
		public System.String ExperienceRange { get; set; }

		/// <summary>Gets / sets value of field 'FKMatchType'. </summary>
		public System.String FkmatchType { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
