using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetLogformDetails'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetLogformDetailsResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetLogformDetailsResultRow()
		{
		}
		/// <summary> Property for column 'FormFieldName'</summary>
		public string FormFieldName { get; set; }
		/// <summary> Property for column 'FormFieldValue'</summary>
		public string FormFieldValue { get; set; }
		/// <summary> Property for column 'SetId'</summary>
		public string SetId { get; set; }
	}
}
