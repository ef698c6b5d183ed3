/*
 * Groups wage assumption details under one header keyed by CBAID, wage group type and nationality,
 * with a list of cost split-up element strings.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Budget
{
	public class WagesAssumptionHeader
	{
		public string HeaderID { get; set; }
		public string CBAID { get; set; }
		public string WageGroupTypeID { get; set; }
		public string NationalityID { get; set; }
		public List<WagesAssumptionDetail> ListOfWagesAssumptionDetail { get; set; }
		public List<string> CostSplitupElements { get; set; }
	}
}
