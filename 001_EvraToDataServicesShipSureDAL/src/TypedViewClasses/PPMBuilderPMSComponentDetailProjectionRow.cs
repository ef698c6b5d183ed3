/*
 * Carries one component detail row: identity, names, position, maker, designer and model data,
 * parent, system-area and vessel ids, three nullable counter flags, and counts of spares, work
 * orders and child components. The counts are int?, so a row built without them reads null rather
 * than 0.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PPMBuilderPMSComponentDetailProjectionRow
	{
		public PPMBuilderPMSComponentDetailProjectionRow()
		{
		}

		public int? ChildComponentCount { get; set; }

		public int? ChildSparesCount { get; set; }

		public int? ChildWorkOrderCount { get; set; }

		public string ComponentClassCode { get; set; }

		public string ComponentId { get; set; }

		public string ComponentName { get; set; }

		public string ComponentPosition { get; set; }

		public string Designer { get; set; }

		public string DesignerId { get; set; }

		public bool? EventCounter { get; set; }

		public string MakerId { get; set; }

		public string MakerName { get; set; }

		public string ModelId { get; set; }

		public string ModelName { get; set; }

		public string ParentComponentId { get; set; }

		public bool? RevolutionCounter { get; set; }

		public bool? RunningHoursCounter { get; set; }

		public int? SpareCount { get; set; }

		public string SystemAreaId { get; set; }

		public string VesselId { get; set; }

		public int? WorkOrderCount { get; set; }
	}
}
