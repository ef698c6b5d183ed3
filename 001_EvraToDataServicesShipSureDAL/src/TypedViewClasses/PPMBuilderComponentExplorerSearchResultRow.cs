/*
 * Carries one component search row with names, maker, designer, model and system-area data, parent
 * id, vessel id and name, nullable counter and active flags and a TotalRecords count.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PPMBuilderComponentExplorerSearchResultRow
	{
		public PPMBuilderComponentExplorerSearchResultRow()
		{
		}

		public string ClassCode { get; set; }

		public string ComponentId { get; set; }

		public string ComponentName { get; set; }

		public string Designer { get; set; }

		public string DesignerId { get; set; }

		public bool? HasEventsCounter { get; set; }

		public bool? HasRevolutionCounter { get; set; }

		public bool? HasRunningHoursCounter { get; set; }

		public bool? IsActive { get; set; }

		/// <summary>
		/// Typed int? rather than bool? like the other flags, so it can hold values other than 0
		/// and 1, or null.
		/// </summary>
		public int? IsCritical { get; set; }

		public string MakerId { get; set; }

		public string MakerName { get; set; }

		public string ModelType { get; set; }

		public string ParentComponentId { get; set; }

		public string Position { get; set; }

		public string SystemAreaId { get; set; }

		public string SystemAreaName { get; set; }

		public int? TotalRecords { get; set; }

		public string TypeId { get; set; }

		public string VesselId { get; set; }

		public string VesselName { get; set; }
	}
}
