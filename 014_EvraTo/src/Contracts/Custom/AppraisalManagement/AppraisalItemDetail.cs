/*
 * One scale option under an appraisal question, linking AihId to a scale's AslId with its
 * description, selected and deleted flags.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalItemDetail
	{
		public string AidId { get; set; }
		public string AihId { get; set; }
		public string AslId { get; set; }
		public string ScaleDescription { get; set; }
		public bool? IsSelected { get; set; }
		public bool? IsDeleted { get; set; }
	}
}
