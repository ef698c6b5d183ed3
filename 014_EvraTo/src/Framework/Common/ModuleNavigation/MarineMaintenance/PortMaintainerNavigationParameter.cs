/*
 * Passes a port id and two callbacks, each taking PortDetails, to a port-maintainer screen.
 */
using System;
using EvraTo.Contracts.Custom.Maintainer;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    public class PortMaintainerNavigationParameter
    {
        public Action<PortDetails> NewPortTransferLocationDetails;
        public Action<PortDetails> OldPortTransferLocationDetails;
        public string PrtId { get; set; }
    }
}
