/*
 * Filter set for a change lookup on one vessel. StatusIds is null until assigned, so callers must
 * check it before iterating.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class ManagementOfChangeLookupRequest
    {
        public string VesId { get; set; }
        public string SearchText { get; set; }
        public string NameOfChange { get; set; }
        public string ObjectOfChange { get; set; }
        public string CategoryId { get; set; }
        public List<String> StatusIds { get; set; }
    }
}
