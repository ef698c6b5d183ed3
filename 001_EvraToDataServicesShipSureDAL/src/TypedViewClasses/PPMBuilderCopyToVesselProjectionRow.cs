/*
 * Carries one result row: a nullable Success flag and a ResponseMessage string.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PPMBuilderCopyToVesselProjectionRow
	{
		public PPMBuilderCopyToVesselProjectionRow()
		{
		}

		public string ResponseMessage { get; set; }

		public bool? Success { get; set; }
	}
}
