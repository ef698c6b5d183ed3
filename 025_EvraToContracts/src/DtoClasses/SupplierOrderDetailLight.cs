/*
 * Carries a supplier's order as a data contract, with its order lines, company, accounting company
 * and purchase order, plus properties derived for display. Each Set method fills one derived
 * property from data already on the object. Those are the status key from Status, a numeric rating
 * from the company's assessment, the supplier name from CompanyTitle, the base currency from
 * Acccompany, and part details on each order line. No method reads what another writes, so they
 * can run in any order. Each one still needs its own source objects loaded first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class SupplierOrderDetailLight
    {
        /// <summary>
        /// Written only by SetRating, where 0 means the rating matched none of the five handled
        /// values.
        /// </summary>
        [DataMember(Order = 50)]
        public int SupRating { get; set; }

        [DataMember(Order = 51)]
        public string SupplierOrderStatus { get; set; }

        public void SetEnumFields()
        {
            // A null Status gives an empty string; otherwise the enum's key text from GetKeyValue
            // is stored.
            SupplierOrderStatus = Status != null ? ((PurchaseOrderStatus)Status).GetKeyValue() : "";
        }
        public void SetRating()
        {
            // Reads through Company.SupplierAssessment, so both must be present. Maps Senior to 1,
            // Intermediate to 2, Junior to 3, NotSet to 4 and Deleted to 5; for example, Junior
            // gives SupRating 3.
            switch (Company.SupplierAssessment.AvRating)
            {
                case (SupplierRating.Senior):
                    {
                        SupRating = 1;
                        break;
                    }
                case (SupplierRating.Intermediate):
                    {
                        SupRating = 2;
                        break;
                    }
                case (SupplierRating.Junior):
                    {
                        SupRating = 3;
                        break;
                    }
                case (SupplierRating.NotSet):
                    {
                        SupRating = 4;
                        break;
                    }
                case (SupplierRating.Deleted):
                    {
                        SupRating = 5;
                        break;
                    }

                    // Any other value lands here and gives 0.
                    default:
                    {
                        SupRating = 0;
                        break;
                    }
            }
        }
        /// <summary>
        /// Not a DataMember, so it does not travel with the contract; it only serves as input to
        /// SetTitle.
        /// </summary>
        public string CompanyTitle { get; set; }

        /// <summary>
        /// Replaces SupplierName only when CompanyTitle has text; a null or empty title leaves the
        /// existing name unchanged.
        /// </summary>
        public void SetTitle()
        {
            if (!string.IsNullOrEmpty(CompanyTitle))
            {
                SupplierName = CompanyTitle;
            }
        }
        [DataMember(Order = 55)]
        public string BaseCurrency { get; set; }

        public void SetBaseCurrency()
        {
            // Acccompany must be loaded before this copy.
            BaseCurrency = Acccompany.CoyCurr;
        }
        /// <summary>
        /// No method in this class sets it, so it holds whatever the builder of the object
        /// supplies.
        /// </summary>
        [DataMember(Order = 56)]
        public decimal? UsdTotal { get; set; }

        /// <summary>
        /// Copies name and maker's reference from each line's inventory item onto the line itself.
        /// SupOrderLines must not be null, and an empty list changes nothing. Every line needs
        /// OrderLine and VesInventory loaded.
        /// </summary>
        public void SetPartDetails()
        {
            foreach (var item in SupOrderLines)
            {
                item.PartDescription = item.OrderLine.VesInventory.VivName;
                item.MakersRef = item.OrderLine.VesInventory.VivMakersRef;
            }
        }


        [DataMember(Order = 15)]
        public SupplierOrderDetailLightTypes.Acccompany Acccompany { get; set; }

        /// <summary>
        /// Shares Order 14 with CompanyCmpId; ties are written alphabetically, so Authorised comes
        /// first.
        /// </summary>
        [DataMember(Order = 14)]
        [Required]
        public byte Authorised { get; set; }

        [StringLength(12)]
        [DataMember(Order = 1)]
        [Required]
        public string CmpId { get; set; }

        [DataMember(Order = 16)]
        public SupplierOrderDetailLightTypes.Company Company { get; set; }

        [StringLength(12)]
        [DataMember(Order = 14)]
        [Required]
        public string CompanyCmpId { get; set; }

        [StringLength(4)]
        [DataMember(Order = 2)]
        [Required]
        public string CoyId { get; set; }


        [DataMember(Order = 6)]
        [Required]
        public bool BelvitoSupplier { get; set; }

        [StringLength(15)]
        [DataMember(Order = 12)]
        [Required]
        public string OrderNo { get; set; }

        [DataMember(Order = 17)]
        public SupplierOrderDetailLightTypes.Purchorder Purchorder { get; set; }

        [DataMember(Order = 11)]
        public int? RspExWorks { get; set; }

        [DataMember(Order = 5)]
        public PurchaseOrderStatus? Status { get; set; }

        [DataMember(Order = 8)]
        public List<SupplierOrderDetailLightTypes.SupOrderLine> SupOrderLines { get; set; }

        [StringLength(3)]
        [DataMember(Order = 3)]
        [Required]
        public string SupplierCurrencyCode { get; set; }

        [StringLength(100)]
        [DataMember(Order = 7)]
        public string SupplierName { get; set; }

        [StringLength(7000)]
        [DataMember(Order = 9)]
        public string SupplierNotes { get; set; }

        /// <summary>
        /// Key marks the order's identifying property for frameworks that read DataAnnotations.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 4)]
        public string SupplierOrderId { get; set; }

        [DataMember(Order = 10)]
        public decimal? TotalCost { get; set; }
    }
}
