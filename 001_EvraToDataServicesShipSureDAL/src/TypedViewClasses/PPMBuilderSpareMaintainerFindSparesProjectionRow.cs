/*
 * Carries one spare search row with part, drawing, maker and unit text, a VivId, a nullable
 * SpareSource number and a TotalRecords count; no member computes or validates anything.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PPMBuilderSpareMaintainerFindSparesProjectionRow
	{
		public PPMBuilderSpareMaintainerFindSparesProjectionRow()
		{
		}

		public string DrawingPosition { get; set; }

		public string MakerReference { get; set; }

		public string MeasurementUnitDesc { get; set; }

		public string MeasurementUnitId { get; set; }

		public string PartId { get; set; }

		public string PartName { get; set; }

		public string PlateSheetNumber { get; set; }

		public int? SpareSource { get; set; }

		public int? TotalRecords { get; set; }

		public string VivId { get; set; }
	}
}
