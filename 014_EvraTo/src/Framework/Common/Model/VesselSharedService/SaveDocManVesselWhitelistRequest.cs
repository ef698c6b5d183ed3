/*
 * Saves a batch of DocManVesselWhitelist items; RefetchAfterSave defaults to false.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveDocManVesselWhitelistRequest
    {
        public List<DocManVesselWhitelist> Items { get; set; }
        public bool RefetchAfterSave { get; set; } = false;
    }
}
