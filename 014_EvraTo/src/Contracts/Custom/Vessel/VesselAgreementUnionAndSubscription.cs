/*
 * One agreement linked to a vessel, with its type, number and an optional start and end date.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselAgreementUnionAndSubscription
    {
        
        public string  VesselId { get; set; }
        public string VitId { get; set; }
        public string WatId { get; set; }
        public string AgreementTypeDescription { get; set; }
        public string AgreementNumber { get; set; }
        /// <summary>
        /// Nothing here checks that the end date follows the start date.
        /// </summary>
        public DateTime? AgreementStartDate { get; set; }
        public DateTime? AgreementEndDate { get; set; }
        
        /// <summary>
        /// Plain bool, so a new record starts as not deleted.
        /// </summary>
        public bool IsDeleted { get; set; }
        
    }
}
