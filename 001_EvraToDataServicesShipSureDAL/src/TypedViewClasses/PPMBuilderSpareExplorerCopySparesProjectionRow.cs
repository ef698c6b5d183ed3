/*
 * Carries one result row of string values: an error message, ids, a table name and a vessel name,
 * all null until assigned.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PPMBuilderSpareExplorerCopySparesProjectionRow
	{
		public PPMBuilderSpareExplorerCopySparesProjectionRow()
		{
		}

		public string ErrorMessage { get; set; }

		public string PmsId { get; set; }

		public string PpmId { get; set; }

		public string TableName { get; set; }

		public string VesselName { get; set; }
	}
}
