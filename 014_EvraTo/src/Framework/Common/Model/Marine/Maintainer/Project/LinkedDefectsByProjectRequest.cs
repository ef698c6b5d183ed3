/*
 * Asks for a paged list of defects linked to one project, using a shared PagedRequest.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class LinkedDefectsByProjectRequest
    {
        public string ProjectId { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
