using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row implementation of Stored Procedure 'ProcSsftpCrewCheckCanPlanCrewForVessel'</summary>
	[Serializable()]
	public partial class ProcSsftpCrewCheckCanPlanCrewForVesselResultRow
	{
		/// <summary>CLR Default ctor</summary>
		public ProcSsftpCrewCheckCanPlanCrewForVesselResultRow()
		{
		}
		/// <summary> Property for column 'illegalName'</summary>
		public string IllegalName { get; set; }
	}
}
