/*
 * Carries a FahId and a list of FixedAssetStatus values, so details can be filtered by several
 * statuses at once.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetFixedAssetsDetailRequest
    {
        public string FahId { get; set; }
        public List<FixedAssetStatus> StatusList { get; set; }
    }
}
