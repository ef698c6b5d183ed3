/*
 * Pairs a UserMenuItem from the shared contracts with a CurrentDate; neither is checked or
 * defaulted here.
 */
using System;

using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVoyageLandingPageDetailRequest
    {
        public UserMenuItem ItemType { get; set; }

        public DateTime CurrentDate { get; set; }

    }
}
