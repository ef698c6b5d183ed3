/*
 * Looks up entity auxiliary detail by one order line id. The class name says EolId but the
 * property is EntityOrderLineId, so serialised payloads use the longer name.
 */
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityAuxiliaryDetailByEolIdRequest
    {
        #region Properties

        public string EntityOrderLineId { get; set; }

        #endregion
    }
}
