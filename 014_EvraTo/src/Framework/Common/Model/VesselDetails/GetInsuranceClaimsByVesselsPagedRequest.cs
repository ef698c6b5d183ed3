/*
 * Scopes paged insurance claims by a user menu item and a from and to date range; unset dates are
 * DateTime.MinValue.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetInsuranceClaimsByVesselsPagedRequest
    {
        public UserMenuItem UserMenuItem { get; set; }
        public DateTime ToDate { get; set; }

        public DateTime FromDate { get; set; }

    }
}
