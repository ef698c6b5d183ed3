/*
 * Summary row for one component, with maker, model, serial and position details. Mass may be null,
 * and MappedWOCount is a plain int that reads 0 when absent, whereas EquipmentContainingODSDetail
 * carries the work-order rows themselves.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EquipmentContainingODSDetailResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string Maker { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string Position { get; set; }
        public DateTime? DateOfInstallation { get; set; }
        public string Type { get; set; }
        public string SubstanceName { get; set; }
        public decimal? Mass { get; set; }
        public int MappedWOCount { get; set; }
        public string OdsGasTypeId { get; set; }
    }
}
