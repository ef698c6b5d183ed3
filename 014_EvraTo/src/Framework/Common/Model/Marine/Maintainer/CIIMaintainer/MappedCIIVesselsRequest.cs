/*
 * Filters vessels mapped for CII by id, name and a list of vessel types. It adds a separate
 * PageRequest beside what it inherits from BasePagedRequest.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer
{
    public class MappedCIIVesselsRequest : BaseContracts.BasePagedRequest
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public List<String> VesselType { get; set; }
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PageRequest { get; set; }
    }
}
