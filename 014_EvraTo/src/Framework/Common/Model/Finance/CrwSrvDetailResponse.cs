/*
 * A SetId with nullable SignOn and SignOff times; null means the time is absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CrwSrvDetailResponse
    {
        public string SetId { get; set; }
        public DateTime? SignOn { get; set; }
        public DateTime? SignOff { get; set; }
    }
}
