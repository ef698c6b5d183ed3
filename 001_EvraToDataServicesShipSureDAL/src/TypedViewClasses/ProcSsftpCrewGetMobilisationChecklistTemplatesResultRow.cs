using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetMobilisationChecklistTemplates'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetMobilisationChecklistTemplatesResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetMobilisationChecklistTemplatesResultRow()
		{
		}
		/// <summary> Property for column 'description'</summary>
		public string Description { get; set; }
		/// <summary> Property for column 'headerId'</summary>
		public string HeaderId { get; set; }
		/// <summary> Property for column 'htmId'</summary>
		public string HtmId { get; set; }
		/// <summary> Property for column 'isActive'</summary>
		public System.Nullable<bool> IsActive { get; set; }
		/// <summary> Property for column 'isDefault'</summary>
		public System.Nullable<bool> IsDefault { get; set; }
		/// <summary> Property for column 'isSelected'</summary>
		public bool IsSelected { get; set; }
		/// <summary> Property for column 'mctId'</summary>
		public string MctId { get; set; }
		/// <summary> Property for column 'nationalities'</summary>
		public string Nationalities { get; set; }
		/// <summary> Property for column 'nationalitiesDesc'</summary>
		public string NationalitiesDesc { get; set; }
	}
}
