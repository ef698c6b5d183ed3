/*
 * Holds one drydock overview row, with vessel, yard, port and count fields, as serializable
 * auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class DrydockOverviewSearchProjectionRow
	{
		public string DrydockId { get; set; }

		public string VesselId { get; set; }

		public string StatusId { get; set; }

		public string YardId { get; set; }

		public string CountryId { get; set; }

		/// <summary>
		/// FromDate and ToDate are set independently. Nothing here checks that FromDate is not
		/// after ToDate, and either may be null.
		/// </summary>
		public DateTime? FromDate { get; set; }

		public DateTime? ToDate { get; set; }

		public string Remarks { get; set; }

		public string Size { get; set; }

		public int? DeadWeight { get; set; }

		public int? ExpectedDeliveries { get; set; }

		/// <summary>
		/// NoOfWorkOrders and NoOfDefects are stored as given, not counted from any collection on
		/// the row.
		/// </summary>
		public int? NoOfWorkOrders { get; set; }

		public int? NoOfDefects { get; set; }

		public string PortId { get; set; }

		public string PortName { get; set; }

		public string StatusDescription { get; set; }

		public string VesselName { get; set; }

		public string CountryName { get; set; }

		public string Yard { get; set; }

		public string TechnicalFleetName { get; set; }

		public string TechnicalOfficeName { get; set; }

		public int? TotalRecords { get; set; }
	}
}
