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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetCrewServiceLinkedDetailsBySetId</summary>
	[Serializable]
	public class ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'RecordDetails'. </summary>
		public System.String RecordDetails { get; set; }

		/// <summary>Gets / sets value of field 'RecordPrimaryKey'. </summary>
		public System.String RecordPrimaryKey { get; set; }

		/// <summary>Gets / sets value of field 'RecordType'. </summary>
		public Nullable<System.Int32> RecordType { get; set; }

		/// <summary>Gets / sets value of field 'RecordTypeDescription'. </summary>
		public System.String RecordTypeDescription { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
