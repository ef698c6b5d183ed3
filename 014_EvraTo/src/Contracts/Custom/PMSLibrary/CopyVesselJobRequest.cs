/*
 * Sends one job to several vessels, each described by its own CopyToVesselRequest.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class CopyVesselJobRequest
    {
        public string JobId { get; set; }
        public List<CopyToVesselRequest> Request { get; set; }
    }
}
