/*
 * Single-field request carrying a list of VivIds strings, not checked for null or emptiness.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetVesselInventoryLocationRequest
	{
		public List<string> VivIds { get; set; }
	}
}
