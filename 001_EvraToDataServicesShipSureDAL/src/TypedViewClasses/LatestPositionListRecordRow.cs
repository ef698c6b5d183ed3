using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'LatestPositionListRecord', useful for read-only lists.</summary>
	[Serializable]
	public partial class LatestPositionListRecordRow
	{
		/// <summary>Initializes a new instance of the <see cref="LatestPositionListRecordRow"/> class.</summary>
		public LatestPositionListRecordRow()
		{
		}
		/// <summary>Gets / sets field LatestDate</summary>
		public Nullable<System.DateTime> LatestDate { get;set; }
		/// <summary>Gets / sets field Pos_Id</summary>
		public System.String PosId { get;set; }
		/// <summary>Gets / sets field Ves_Id</summary>
		public System.String VesId { get;set; }
		/// <summary>Gets / sets field Voy_Id</summary>
		public System.String VoyId { get;set; }
	}
}
