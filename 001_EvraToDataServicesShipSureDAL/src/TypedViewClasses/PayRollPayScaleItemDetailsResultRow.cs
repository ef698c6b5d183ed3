/*
 * Carries one pay-scale item row with ids, name, sequence, value and nullable flags.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PayRollPayScaleItemDetailsResultRow
	{
		public PayRollPayScaleItemDetailsResultRow()
		{
		}

		public string ColNo { get; set; }

		public bool? PsnDeduction { get; set; }

		public string PsnId { get; set; }

		public string PsnName { get; set; }

		public bool? PsnNotInPayscaleTotal { get; set; }

		public int? PsnPayattribute { get; set; }

		/// <summary>
		/// The only non-nullable member here: a new row reports false, not null, until set.
		/// </summary>
		public bool PsnReqdForLetter { get; set; }

		public short? PsnSeq { get; set; }

		public decimal? Value { get; set; }
	}
}
