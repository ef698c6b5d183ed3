using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetAutoFillAnswerDetailsForCheckList'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetAutoFillAnswerDetailsForCheckListResultRow()
		{
		}
		/// <summary> Property for column 'answerValue'</summary>
		public string AnswerValue { get; set; }
		/// <summary> Property for column 'remarks'</summary>
		public string Remarks { get; set; }
		/// <summary> Property for column 'shortCode'</summary>
		public string ShortCode { get; set; }
	}
}
