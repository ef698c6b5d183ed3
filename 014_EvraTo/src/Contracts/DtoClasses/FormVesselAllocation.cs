/*
 * Flat row pairing a form with a vessel, carrying names and flags from both sides and two
 * non-nullable dates that read DateTime.MinValue when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class FormVesselAllocation
    {
        public DateTime CreatedOn { get; set; }
        public DateTime FormDateCreated { get; set; }
        public string FormId { get; set; }
        public bool FormIsActive { get; set; }
        public string FormName { get; set; }
        public string FormVesselAllocationId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
    }
}
