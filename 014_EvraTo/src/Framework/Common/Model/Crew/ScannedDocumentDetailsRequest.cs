/*
 * Holds a request and response for scanned documents. The request carries four optional string
 * ids, and each response row gives one file's id, name, description and non-nullable creation
 * time.
 */
using System;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class ScannedDocumentDetailsRequest 
    {
        public string FkMatchId { get; set; }
        public string TableId { get; set; }
        public string CrewId { get; set; }
        public string GroupId { get; set; }
    }

    public class ScannedDocumentDetailsResponse
    {
        public string EttId { get; set; }
        public string FileName { get; set; }
        public string FileDescription { get; set; }
        public DateTime EttCreatedOn { get; set; }
    }
}
