using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure PROCPRLRollbackCrewMVResult</summary>
	[Serializable]
	public class PROCPRLRollbackCrewMVResultRow
	{
		/// <summary>CTOR</summary>
		public PROCPRLRollbackCrewMVResultRow()
		{
		}
		
		/// <summary>Property for column ErrorMessage</summary>
		public string ErrorMessage { get; set; }
	}
}
