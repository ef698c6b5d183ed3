/*
 * Wraps a single string holding the emission report XML text; nothing here parses or validates it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class EmissionReportXmlProjectionRow
	{
		public string EmissionReportXml { get; set; }
	}
}
