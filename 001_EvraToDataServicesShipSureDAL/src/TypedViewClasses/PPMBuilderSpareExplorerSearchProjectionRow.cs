/*
 * Carries one spare search row: component and part identity, drawing and plate references,
 * measurement unit, stock minimums, vessel and VivId data, five nullable flags and a TotalRecords
 * count. The flags and numbers are nullable, so an unset value reads null rather than false or 0.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PPMBuilderSpareExplorerSearchProjectionRow
	{
		public PPMBuilderSpareExplorerSearchProjectionRow()
		{
		}

		public string ComponentName { get; set; }

		public string DrawingPosition { get; set; }

		public bool? IsCertificateRequired { get; set; }

		public bool? IsConsumable { get; set; }

		public bool? IsCritical { get; set; }

		public bool? IsDangerousGoods { get; set; }

		public bool? IsSharedSpare { get; set; }

		public string MakerReference { get; set; }

		public string MeasurementUnitId { get; set; }

		public int? MinimumStock { get; set; }

		public int? OperationalMinStock { get; set; }

		public string PartId { get; set; }

		public string PlateSheetNumber { get; set; }

		public string PtrId { get; set; }

		public int? TotalRecords { get; set; }

		public string VesselId { get; set; }

		public string VesselName { get; set; }

		public string VivId { get; set; }

		public string VivName { get; set; }
	}
}
