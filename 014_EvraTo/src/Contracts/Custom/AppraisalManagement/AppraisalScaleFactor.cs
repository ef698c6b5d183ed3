/*
 * One point on an appraisal form's rating scale, keyed by AslId under AfmId: value, order, colour,
 * description, mandatory and deleted flags.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalScaleFactor
	{

		public string AslId { get; set; }

		public string AfmId { get; set; }

		public string Description { get; set; }

		public int? Value { get; set; }

		public int? SequenceNumber { get; set; }

		public string Color { get; set; }

		public bool? IsMandatory { get; set; }
		public bool? IsDeleted { get; set; }
	}
}
