/*
 * Holds a single report type, FIFO = 0, with its KeyValue code.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InventoryReportType
    {
        [EnumValueData(KeyValue = "SYST00000028", Name = "FIFO")]
        FIFO = 0
    }
}
