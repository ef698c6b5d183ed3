/*
 * Holds one sludge and bilge event row, with start and end positions, tank name and quantities, as
 * serializable auto-properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class ELBSludgeBilgeEventDetailToLinkProjectionRow
	{
		public string EnhId { get; set; }

		public string VesId { get; set; }

		public string EntId { get; set; }

		public int? EntCode { get; set; }

		public DateTime? StartDate { get; set; }

		/// <summary>
		/// Each position is split into degree, minute and indicator parts. The class does not check
		/// ranges or indicator text, and it derives no combined coordinate.
		/// </summary>
		public decimal? StartLatDegree { get; set; }

		public string StartLatIndicator { get; set; }

		public decimal? StartLatMin { get; set; }

		public decimal? StartLongDegree { get; set; }

		public string StartLongIndicator { get; set; }

		public decimal? StartLongMin { get; set; }

		public string StatusId { get; set; }

		public System.Nullable< bool > AtSea { get; set; }

		public string StatusDescription { get; set; }

		public string StatusShortCode { get; set; }

		public DateTime? EndDate { get; set; }

		public decimal? EndLatDegree { get; set; }

		public string EndLatIndicator { get; set; }

		public decimal? EndLatMin { get; set; }

		public decimal? EndLongDegree { get; set; }

		public string EndLongIndicator { get; set; }

		public decimal? EndLongMin { get; set; }

		public string TankName { get; set; }

		/// <summary>
		/// InitialQuantity, FinalQuantity and Quantity are independent. Quantity is not computed
		/// from the other two here, so the three may disagree.
		/// </summary>
		public decimal? InitialQuantity { get; set; }

		public decimal? FinalQuantity { get; set; }

		public decimal? Quantity { get; set; }

		public string PortId { get; set; }

		public string PortName { get; set; }
	}
}
