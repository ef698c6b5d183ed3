/*
 * Wraps a single string, SlopTime, in a serializable class; the value stays as text and is never
 * parsed as a time.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class ELBValidateLogbookOnCompleteProjectionRow
	{
		public string SlopTime { get; set; }
	}
}
