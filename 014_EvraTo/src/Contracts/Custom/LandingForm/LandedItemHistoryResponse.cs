/*
 * Describes one landed item history row: the form identity, item and component attributes, the
 * place and date it was landed or received, and the user name and role. It holds plain properties
 * only, with no logic linking them.
 */
using System;


namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandedItemHistoryResponse
    {
        public string VesselId { get; set; }

        public string LandingFormId { get; set; }
        public string FormNumber { get; set; }
        public string ItemName { get; set; }
        public string VivId { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string DrawingPosition { get; set; }

        public string PlateSheetNumber { get; set; }

        public string MeasurementUnit { get; set; }

        public string Type { get; set; }

        public string PortName { get; set; }

        public string CountryName { get; set; }

        public DateTime? LandedOrReceivedDate { get; set; }

        /// <summary>
        /// Quantity, ItemWeight and ItemVolume are nullable, so absent measurements are null;
        /// decimal keeps weight and volume exact in base ten.
        /// </summary>
        public int? Quantity { get; set; }

        public string ReasonForLanding { get; set; }

        public string Comments { get; set; }

        public string UserName { get; set; }

        public string UserRole { get; set; }

        public string PtrId { get; set; }

        public decimal? ItemWeight { get; set; }

        public decimal? ItemVolume { get; set; }

        public string ComponentPosition { get; set; }

        public string ComponentMaker { get; set; }

        public string ComponentModel { get; set; }

        public DateTime? ComponentWarrantyDate { get; set; }

        public string ComponentClassCode { get; set; }

        /// <summary>
        /// IsComponentActive is a plain bool and reads false when unset, unlike the nullable
        /// component fields around it.
        /// </summary>
        public bool IsComponentActive { get; set; }

        public string LandedComponentId { get; set; }

        public string ItemType { get; set; }
    }
}
