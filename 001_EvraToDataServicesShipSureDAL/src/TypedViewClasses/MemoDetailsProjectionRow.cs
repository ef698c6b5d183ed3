using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'MemoDetailsProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class MemoDetailsProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="MemoDetailsProjectionRow"/> class.</summary>
		public MemoDetailsProjectionRow()
		{
		}
		/// <summary>Gets / sets field Coy_Id</summary>
		public System.String CoyId { get;set; }
		/// <summary>Gets / sets field MorDate</summary>
		public System.DateTime MorDate { get;set; }
		/// <summary>Gets / sets field MorFrom</summary>
		public System.String MorFrom { get;set; }
		/// <summary>Gets / sets field Mor_Id</summary>
		public System.String MorId { get;set; }
		/// <summary>Gets / sets field MorMessage</summary>
		public System.String MorMessage { get;set; }
		/// <summary>Gets / sets field MorTitle</summary>
		public System.String MorTitle { get;set; }
		/// <summary>Gets / sets field MorTo</summary>
		public System.String MorTo { get;set; }
		/// <summary>Gets / sets field OntName</summary>
		public System.String OntName { get;set; }
		/// <summary>Gets / sets field OrdAmosdKey</summary>
		public System.String OrdAmosdKey { get;set; }
		/// <summary>Gets / sets field Ord_Id</summary>
		public System.String OrdId { get;set; }
		/// <summary>Gets / sets field OrdNotes</summary>
		public System.String OrdNotes { get;set; }
		/// <summary>Gets / sets field OrdOrderName</summary>
		public System.String OrdOrderName { get;set; }
		/// <summary>Gets / sets field OrdOrderNo</summary>
		public System.String OrdOrderNo { get;set; }
		/// <summary>Gets / sets field OrdStage</summary>
		public System.String OrdStage { get;set; }
		/// <summary>Gets / sets field VesName</summary>
		public System.String VesName { get;set; }
		/// <summary>Gets / sets field VesselCo</summary>
		public System.String VesselCo { get;set; }
	}
}
