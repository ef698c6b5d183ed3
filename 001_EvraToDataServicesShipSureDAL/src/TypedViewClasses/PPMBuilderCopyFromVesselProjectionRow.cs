/*
 * Carries one operation result row: a nullable success flag and a response message string.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PPMBuilderCopyFromVesselProjectionRow
	{
		public PPMBuilderCopyFromVesselProjectionRow()
		{
		}

		public string ResponseMessage { get; set; }

		public bool? Success { get; set; }
	}
}
