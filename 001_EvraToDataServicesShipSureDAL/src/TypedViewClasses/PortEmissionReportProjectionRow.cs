/*
 * Carries a single string value, null until assigned, with no other members.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PortEmissionReportProjectionRow
	{
		public PortEmissionReportProjectionRow()
		{
		}

		public string PortEmission { get; set; }
	}
}
