/*
 * Carries one row of two string values, both null until assigned.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class OpenPayrollPeriodProjectionRow
	{
		public OpenPayrollPeriodProjectionRow()
		{
		}

		public string ErrorMessage { get; set; }

		public string PayId { get; set; }
	}
}
