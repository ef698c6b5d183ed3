using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetPFInvToFinaliseResult</summary>
	[Serializable]
	public class ProcFNGetPFInvToFinaliseResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetPFInvToFinaliseResultRow()
		{
		}
		
		/// <summary>Property for column AccId</summary>
		public string AccId { get; set; }
		
		/// <summary>Property for column ChdCurrType</summary>
		public string ChdCurrType { get; set; }
		
		/// <summary>Property for column ChdDesc</summary>
		public string ChdDesc { get; set; }
		
		/// <summary>Property for column CmpId</summary>
		public string CmpId { get; set; }
		
		/// <summary>Property for column CmpName</summary>
		public string CmpName { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column CurId</summary>
		public string CurId { get; set; }
		
		/// <summary>Property for column EttId</summary>
		public string EttId { get; set; }
		
		/// <summary>Property for column GltAmountOrig</summary>
		public Nullable<Decimal> GltAmountOrig { get; set; }
		
		/// <summary>Property for column GltAmountorigcurr</summary>
		public Nullable<Decimal> GltAmountorigcurr { get; set; }
		
		/// <summary>Property for column GltDateTran</summary>
		public Nullable<DateTime> GltDateTran { get; set; }
		
		/// <summary>Property for column GltOrigCurr</summary>
		public string GltOrigCurr { get; set; }
		
		/// <summary>Property for column GltPayNoteNum</summary>
		public string GltPayNoteNum { get; set; }
		
		/// <summary>Property for column GltPayrunno</summary>
		public string GltPayrunno { get; set; }
		
		/// <summary>Property for column VesselName</summary>
		public string VesselName { get; set; }
	}
}
