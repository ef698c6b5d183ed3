/*
 * Holds one appraisal item row with its header, parent header, scale, knowledge and skill text;
 * CrewAppraisalHeader and SeafarerPerformanceDetailResponse nest lists of it.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class CrewAppraisalItemDetail
	{
		public string CaiId { get; set; }
		public string CahId { get; set; }
		public string AidId { get; set; }
		public string Comments { get; set; }
		public bool IsDeleted { get; set; }
		public string AihId { get; set; }
		public string AihDescription { get; set; }
		public string ScaleDescription { get; set; }
		public string HeaderParentDescription { get; set; }
		/// <summary>
		/// Scale is stored as text, not as a number.
		/// </summary>
		public string Scale { get; set; }
		public string Header { get; set; }
		public string Knowledge { get; set; }
		public string Skill { get; set; }
		public string ParentAihId { get; set; }
		public string AslId { get; set; }
	}
}
