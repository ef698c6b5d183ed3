/*
 * Flattens one item row and its landing form, component and receiving port data into a single
 * object. Only plain properties appear here, and nothing computes one field from another. Values
 * such as RemainingQuantity therefore hold whatever the producer assigned, and they are not
 * checked against LandingQuantity or ReceivedQuantity.
 */
using System;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class ExpectedReceiveItemResponse
    {
        public string VesId { get; set; }
        /// <summary>
        /// The quantities are nullable ints, so a missing quantity is null rather than zero.
        /// </summary>
        public int? LandingQuantity { get; set; }
        public string ItemName { get; set; }
        public string MlaIdLandingReason { get; set; }
        public string LandingReason { get; set; }
        public string SourceId { get; set; }
        /// <summary>
        /// Non-nullable bools default to false, so an unset flag cannot be told apart from an
        /// explicit false.
        /// </summary>
        public bool IsDangerousGoods { get; set; }
        public int? ReceivedQuantity { get; set; }
        public string LandingFormReferenceNumber { get; set; }

        public string LandingFormId { get; set; }

        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string MeasurementUnit { get; set; }
        public string PtrId { get; set; }
        public string VivId { get; set; }
        public string PlateSheetNumber { get; set; }
        public int? RemainingQuantity { get; set; }
        public string ItemType { get; set; }
        public string ComponentPosition { get; set; }
        public string ComponentMaker { get; set; }
        public string ComponentModel { get; set; }
        public DateTime? ComponentWarrantyDate { get; set; }
        public string ComponentClassCode { get; set; }
        public bool IsComponentActive { get; set; }

        /// <summary>
        /// The Receiving* fields below are all reference or nullable types, so each one is null
        /// when it is not filled.
        /// </summary>
        public string ReceivingAgentCmpId { get; set; }
        public string ReceivingAgentCompanyName { get; set; }
        public DateTime? ReceivingEtaDate { get; set; }
        public string ReceivingPosId { get; set; }

        public string ReceivingPortId { get; set; }

        public string ReceivingPortName { get; set; }

        public string ReceivingCountryName { get; set; }

        public string ReceivingPortStatus { get; set; }

        public DateTime? ReceivingDateOfArrival { get; set; }
    }
}
