/*
 * Carries one DeaId for fetching a single delivery address. It is the only field, so a null DeaId
 * leaves nothing else to select by.
 */
using System.ComponentModel.DataAnnotations;
using System.IO.Compression;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Extensions;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetDeliveryAddressByDeaIdRequest
    {

        #region Properties

        public string DeaId { get; set; }

        #endregion
    }
}
