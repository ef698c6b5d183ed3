/*
 * Maps a coyId to its list of cmpIds; LegalCompany pairs a cmpId with a cmpName.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
	public class CoyLegalCompanyResponse
	{
		public string coyId { get; set; }
		public List<string> cmpIds { get; set; }
	}

	public class LegalCompany
	{
		public string cmpId { get; set; }
		public string cmpName { get; set; }
	}
}
