namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses 
{
	public partial class IncManClassificationEntity
	{
		/// <summary>Contains the member names of the members of this Entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MedManReports</summary>
			public static readonly string MedManReports = "MedManReports";
			/// <summary>Member name IncManReport</summary>
			public static readonly string IncManReport = "IncManReport";

		}
	}
}
