/*
 * Carries one result row with a nullable Success flag and a ResponseMessage string, both unset
 * until assigned.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PPMBuilderCopyFromVesselToAnotherVesselProjectionRow
	{
		public PPMBuilderCopyFromVesselToAnotherVesselProjectionRow()
		{
		}

		public string ResponseMessage { get; set; }

		public bool? Success { get; set; }
	}
}
