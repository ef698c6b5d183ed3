/*
 * Holds a component id, a defect type id, HctId and a nullable TotalRecords as plain serializable
 * properties with no logic.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class DownloadHdmComponentDefectTypeListProjectionRow
	{
		public string ComponentId { get; set; }

		public int? TotalRecords { get; set; }

		public string DefectTypeId { get; set; }

		public string HctId { get; set; }
	}
}
