/*
 * Carries one result row of names, codes and two nullable dates; every member is a public
 * auto-property with no logic or validation, and unset dates read null.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PMNANDetailsByPoolIdResultRow
	{
		public PMNANDetailsByPoolIdResultRow()
		{
		}

		public string CrwId { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }

		public DateTime? NanexpiryDate { get; set; }

		public string PersonalCompanyNumber { get; set; }

		public string RankShortCode { get; set; }

		public DateTime? StartDate { get; set; }

		public string VesselName { get; set; }
	}
}
