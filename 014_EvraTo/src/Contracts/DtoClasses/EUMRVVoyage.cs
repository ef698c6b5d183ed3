/*
 * Voyage header record that holds its detail rows in a list. It has no logic, so
 * EUMRVVoyageDetails is null, not empty, until assigned and needs a null check before iteration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    public partial class EUMRVVoyage
    {
        public List<EUMRVVoyageTypes.EUMRVVoyageDetail> EUMRVVoyageDetails { get; set; }
        public string EvhComment { get; set; }
        public bool EvhDeleted { get; set; }
        /// <summary>
        /// Both dates are non-nullable, and nothing here checks that EvhFromDate precedes
        /// EvhToDate.
        /// </summary>
        public DateTime EvhFromDate { get; set; }
        public string EvhId { get; set; }
        public string EvhOriginator { get; set; }
        public int EvhReferenceNo { get; set; }
        public string EvhStatus { get; set; }
        public DateTime EvhToDate { get; set; }
        public string VesId { get; set; }
    }
}
