/*
 * Two request shapes: one record of release details held as public fields, and a search filter
 * that combines a list of application ids with one version number.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.VesselVersionMaintainer.Request
{
    public class UpdateReleaseDetails
    {
        public string VersionNumber;
        public DateTime ReleaseOn;
        public string ChecksumValue;
        public int TotalFileCount;
        public string ReleaseNotes;
        public decimal FileSize;
        public string ReleaseFileName;
        public string FilePath;
    }
    /// <summary>
    /// To hold details of the vessel version search parameters
    /// </summary>
    public class VesselVersionSearchRequest
    {
        public List<string> ApplicationId { get; set; }

        public string VersionNumber { get; set; }

    }
}
