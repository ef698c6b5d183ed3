/*
 * Describes one comment heading on an appraisal form: its text, CategoryId, FilledById and
 * CommentTypeId, plus mandatory, deleted and office-purpose flags.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalCommentsHeader
	{
		public string ActId { get; set; }
		public string Name { get; set; }		
		public string AfmId { get; set; }		
		public string Description { get; set; }		
		public string CategoryId { get; set; }		
		public string FilledById { get; set; }		
		public string CommentTypeId { get; set; }		
		/// <summary>
		/// Nullable, so an unset value stays distinct from false.
		/// </summary>
		public bool? IsMandatory { get; set; }
		public bool? IsDeleted { get; set; }

		public string RnkId { get; set; }
		public bool IsForOfficePurpose { get; set; }
	}
}
