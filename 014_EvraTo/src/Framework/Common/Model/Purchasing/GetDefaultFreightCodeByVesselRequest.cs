/*
 * Holds the VesselId and CoyId used to look up a default freight code for a vessel. Both strings
 * stay null until the caller sets them.
 */
using System.ComponentModel.DataAnnotations;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetDefaultFreightCodeByVesselRequest
    {
        #region Properties
        public string VesselId { get; set; }
        public string CoyId { get; set; }
        #endregion
    }
}
