/*
 * Saves extra-crew static input details for a list of crew under one client id.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SaveExtraCrewStaticInputsRequest
    {
        public List<ExtraCrewStaticInputDetail> CrewList { get; set; }

        public string ClientId { get; set; }
    }
}
