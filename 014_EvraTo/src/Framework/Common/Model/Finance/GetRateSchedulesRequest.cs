/*
 * Request payload with a CompanyId, an int Attribute and a GetAllRateSchedules flag. The int and
 * the flag default to 0 and false.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetRateSchedulesRequest
    {
        public string CompanyId { get; set; }
        public int Attribute { get; set; }
        public bool GetAllRateSchedules { get; set; }
    }
}
