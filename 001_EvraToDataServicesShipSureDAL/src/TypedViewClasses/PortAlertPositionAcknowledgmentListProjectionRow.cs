/*
 * Carries one row per PortAlertId with last acknowledgement and validity dates for office and
 * vessel and a nullable ValidDays count; the class derives no date from another.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PortAlertPositionAcknowledgmentListProjectionRow
	{
		public PortAlertPositionAcknowledgmentListProjectionRow()
		{
		}

		public DateTime? OfficeLastAknowledgementDate { get; set; }

		public DateTime? OfficeValidityDate { get; set; }

		public string PortAlertId { get; set; }

		public int? ValidDays { get; set; }

		public DateTime? VesselLastAknowledgementDate { get; set; }

		public DateTime? VesselValidityDate { get; set; }
	}
}
