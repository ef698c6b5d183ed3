/*
 * Carries one result row of two string identifiers, both null until assigned.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMSRoundWorkOrderReportWorkDoneResultRow
	{
		public PMSRoundWorkOrderReportWorkDoneResultRow()
		{
		}

		public string PwhId { get; set; }

		public string PwoId { get; set; }
	}
}
