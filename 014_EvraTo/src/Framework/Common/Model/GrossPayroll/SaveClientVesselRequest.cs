/*
 * Saves vessel mappings for the client named by ClientIdentifier, with a flag to enable vessel
 * email.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SaveClientVesselRequest
    {
        public List<ClientVesselDetail> VesselMappingList { get; set; }

        public string ClientIdentifier { get; set; }

        public bool EnableVesselEmail { get; set; }
    }
}
