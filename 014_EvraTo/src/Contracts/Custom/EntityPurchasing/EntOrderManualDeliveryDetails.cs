/*
 * Holds an order's manual delivery details: FAO, address, town, post code and country, the dates
 * the details were entered, delivered and received, and the PsoId and previous status, each with a
 * description.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntOrderManualDeliveryDetails
    {
        public string Pmd_Id { get; set; }

        public string FAO { get; set; }

        public string Address { get; set; }

        public string Town { get; set; }

        public string PostCode { get; set; }

        public string CountryId { get; set; }

        public string CountryName { get; set; }

        public DateTime? DetailsEnteredOn { get; set; }     
        
        public DateTime? DeliveryDate { get; set; }     
        
        public DateTime? ReceivedDate { get; set; }     
        
        public string PsoId { get; set; }      
        
        public string OrderPreviousStatus { get; set; }     
        
        public string StatusDescription { get; set; }   
        
        public string PreviouStatusDescription { get; set; }

    }
}
