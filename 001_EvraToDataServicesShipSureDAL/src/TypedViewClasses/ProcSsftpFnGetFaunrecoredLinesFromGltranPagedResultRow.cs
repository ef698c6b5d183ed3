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
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_fnGetFaunrecoredLinesFromGltranPaged</summary>
	[Serializable]
	public class ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpFnGetFaunrecoredLinesFromGltranPagedResultRow()
		{
		}

		/// <summary>Gets / sets value of field 'AccId'. </summary>
		public System.String AccId { get; set; }
		
		/// <summary>Gets / sets value of field 'ChdDesc'. </summary>
		public System.String ChdDesc { get; set; }
		
		/// <summary>Gets / sets value of field 'CmpId'. </summary>
		public System.String CmpId { get; set; }
		
		/// <summary>Gets / sets value of field 'CurId'. </summary>
		public System.String CurId { get; set; }
		
		/// <summary>Gets / sets value of field 'DocumentCount'. </summary>
		public System.Int32 DocumentCount { get; set; }
		
		/// <summary>Gets / sets value of field 'DocumentId'. </summary>
		public System.String DocumentId { get; set; }
		
		/// <summary>Gets / sets value of field 'GltAmountBase'. </summary>
		public Nullable<System.Decimal> GltAmountBase { get; set; }
		
		/// <summary>Gets / sets value of field 'GltAmountOrig'. </summary>
		public Nullable<System.Decimal> GltAmountOrig { get; set; }
		
		/// <summary>Gets / sets value of field 'GltDateTran'. </summary>
		public Nullable<System.DateTime> GltDateTran { get; set; }
		
		/// <summary>Gets / sets value of field 'GltId'. </summary>
		public System.String GltId { get; set; }
		
		/// <summary>Gets / sets value of field 'GltText'. </summary>
		public System.String GltText { get; set; }
		
		/// <summary>Gets / sets value of field 'GltVoucher'. </summary>
		public System.String GltVoucher { get; set; }
		
		/// <summary>Gets / sets value of field 'JrnType'. </summary>
		public System.String JrnType { get; set; }
		
		/// <summary>Gets / sets value of field 'OrderNo'. </summary>
		public System.String OrderNo { get; set; }
		
		/// <summary>Gets / sets value of field 'Supplier'. </summary>
		public System.String Supplier { get; set; }
		
		/// <summary>Gets / sets value of field 'TotalCount'. </summary>
		public Nullable<System.Int32> TotalCount { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
