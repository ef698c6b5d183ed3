using System;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /* A class that holds details of an InventoryBarcode. */
    [DataContract]
    public class InventoryBarcode
    {
        /* Property gets the PibId */
        [DataMember]
        public string PibId { get; set; }

        /* Property gets the VesselId */
        [DataMember]
        public string VesselId { get; set; }

        /* Property gets the BarcodeText */
        [DataMember]
        public string BarcodeText { get; set; }

        /* Property gets the Remarks */
        [DataMember]
        public string Remarks { get; set; }

        /* Property gets the IsSystemGenerated */
        [DataMember]
        public bool IsSystemGenerated { get; set; }

        /* Property gets the CreatedBy */
        [DataMember]
        public string CreatedBy { get; set; }

        /* Property gets the CreatedOn */
        [DataMember]
        public DateTime CreatedOn { get; set; }

        /* Property gets the IsDeleted */
        [DataMember]
        public bool IsDeleted { get; set; }

    }
}
