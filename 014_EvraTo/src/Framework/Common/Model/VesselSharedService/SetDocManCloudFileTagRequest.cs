/*
 * Carries the DocManCloudFileTag items to set on the document DocumentId.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SetDocManCloudFileTagRequest
    {
        public string DocumentId { get; set; }
        public List<DocManCloudFileTag> DocManCloudFileTags { get; set; }
    }
}
