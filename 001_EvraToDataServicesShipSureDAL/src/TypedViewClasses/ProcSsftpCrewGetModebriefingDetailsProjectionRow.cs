using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewGetModebriefingDetailsProjection'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewGetModebriefingDetailsProjectionRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewGetModebriefingDetailsProjectionRow()
		{
		}
		/// <summary> Property for column 'cdbContactedOn'</summary>
		public System.Nullable<System.DateTime> CdbContactedOn { get; set; }
		/// <summary> Property for column 'cdbId'</summary>
		public string CdbId { get; set; }
		/// <summary> Property for column 'createdOn'</summary>
		public System.Nullable<System.DateTime> CreatedOn { get; set; }
		/// <summary> Property for column 'crewPcn'</summary>
		public string CrewPcn { get; set; }
		/// <summary> Property for column 'crwavailability'</summary>
		public System.Nullable<System.DateTime> Crwavailability { get; set; }
		/// <summary> Property for column 'crwForename'</summary>
		public string CrwForename { get; set; }
		/// <summary> Property for column 'crwId'</summary>
		public string CrwId { get; set; }
		/// <summary> Property for column 'crwSurname'</summary>
		public string CrwSurname { get; set; }
		/// <summary> Property for column 'isCrewLock'</summary>
		public System.Nullable<bool> IsCrewLock { get; set; }
		/// <summary> Property for column 'nationality'</summary>
		public string Nationality { get; set; }
		/// <summary> Property for column 'nationalityId'</summary>
		public string NationalityId { get; set; }
		/// <summary> Property for column 'rankdesc'</summary>
		public string Rankdesc { get; set; }
		/// <summary> Property for column 'setEndDate'</summary>
		public System.Nullable<System.DateTime> SetEndDate { get; set; }
		/// <summary> Property for column 'setStartDate'</summary>
		public System.Nullable<System.DateTime> SetStartDate { get; set; }
		/// <summary> Property for column 'statusDescription'</summary>
		public string StatusDescription { get; set; }
		/// <summary> Property for column 'statusId'</summary>
		public System.Nullable<int> StatusId { get; set; }
		/// <summary> Property for column 'vesselname'</summary>
		public string Vesselname { get; set; }
	}
}
