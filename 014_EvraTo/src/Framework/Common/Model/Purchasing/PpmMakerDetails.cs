/*
 * Data shape holding a set of Cmp contact and address strings, a CntId string and a nested
 * CountryDetails object. CntId and Country are separate members, so they can be set independently,
 * and nothing here keeps them aligned.
 */
using EvraTo.Framework.Common.Model.Crew;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class PpmMakerDetails
	{
		public string CmpId { get; set; }
		public string CmpName { get; set; }
		public string CmpAddr { get; set; }
		public string CmpTown { get; set; }
		public string CmpState { get; set; }
		public string CmpPostCode { get; set; }
		public string CntId { get; set; }
		public string CmpTelephone{ get; set; }
		public string CmpMobile { get; set; }
		public string CmpFax { get; set; }
		public string CmpEmail { get; set; }
		public string CmpWww { get; set; }
		public CountryDetails Country { get; set; }
	}
}
