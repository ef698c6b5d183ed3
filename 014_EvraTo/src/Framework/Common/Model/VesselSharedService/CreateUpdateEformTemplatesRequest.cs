/*
 * A batch of EformTemplate items plus a RefetchAfterSave flag that defaults to false.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class CreateUpdateEformTemplatesRequest
    {
        public List<EformTemplate> EformTemplates { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
