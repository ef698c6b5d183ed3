/*
 * Carries one component row made only of strings, pairing ids with names or modes; all members
 * start null and nothing in the class checks them.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSChildComponentWithFuelTypeProjectionRow
	{
		public PMSChildComponentWithFuelTypeProjectionRow()
		{
		}

		public string ComponentId { get; set; }

		public string ComponentName { get; set; }

		public string MeterMode { get; set; }

		public string MlaIdMeterMode { get; set; }

		public string SystemArea { get; set; }

		public string SystemAreaId { get; set; }
	}
}
