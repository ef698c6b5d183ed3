/*
 * Wraps a single string, DeletedComponentList, in a serializable class that does not parse its
 * content.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable()]
	public class DeletedComponentToRetrieveProjectionRow
	{
		public string DeletedComponentList { get; set; }
	}
}
