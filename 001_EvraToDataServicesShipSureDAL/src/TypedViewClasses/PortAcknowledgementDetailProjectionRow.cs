/*
 * Carries one row per PortAlertId with nullable office and vessel acknowledgement flags and
 * matching latest dates; unset flags read null, not false.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PortAcknowledgementDetailProjectionRow
	{
		public PortAcknowledgementDetailProjectionRow()
		{
		}

		public bool? AcknowledgedByOffice { get; set; }

		public bool? AcknowledgedByVessel { get; set; }

		public DateTime? OfficeAknowledgementMaxDate { get; set; }

		public string PortAlertId { get; set; }

		public DateTime? VesselAknowledgementMaxDate { get; set; }
	}
}
