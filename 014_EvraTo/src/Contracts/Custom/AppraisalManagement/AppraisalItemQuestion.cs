/*
 * One appraisal question with its title, text, ordering, deleted flag and its scale options;
 * AihId_Parent holds another AihId.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class AppraisalItemQuestion
	{
		public string AihId { get; set; }

		public string AihId_Parent { get; set; }

		public string Title { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// A string, while SortOrder is a nullable int, so ordering by SequenceNumber is textual:
		/// "10" sorts before "2".
		/// </summary>
		public string SequenceNumber { get; set; }

		public int? SortOrder { get; set; }

		public List<AppraisalItemDetail> AppraisalItemDetailList { get; set; }
		public bool? IsDeleted { get; set; }
	}
}
