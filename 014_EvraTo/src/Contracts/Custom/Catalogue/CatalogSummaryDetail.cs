/*
 * Summarises one catalogue for a list view: name, type, link, equipment name, validity window,
 * active and contract flags, last update by whom, its suppliers and a marketplace flag.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Contracts.Custom.Catalogue
{
    public class CatalogSummaryDetail
    {
        public List<CatalogSupplierDetails> CatalogSuppliers { get; set; }
        public string CatalogName { get; set; }
        public string CatId { get; set; }
        public string UpdatedBy { get; set; }
        public bool IsActive { get; set; }        
        public bool IsInContract { get; set; }
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// FromDate and ToDate are nullable, so either end of the validity window may be unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string CatType { get; set; }
        public string CatalogUrl { get; set; }        
        public string CatalogEquipmentName { get; set; }
        public bool GotoMarketPlace { get; set; }

        #region constructor
        /// <summary>
        /// Does nothing, so CatalogSuppliers stays null until set and the bools start false.
        /// </summary>
        public CatalogSummaryDetail()
        {
        }
		#endregion
	}
}
