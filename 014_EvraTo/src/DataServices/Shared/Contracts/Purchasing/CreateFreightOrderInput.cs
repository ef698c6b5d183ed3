/*
 * Gathers the input for creating a freight order over a set of purchase orders: company, vessel,
 * title and notes, freight account, carrier with its currency and accrual, delivery date, port,
 * the from and to companies with their types, transport mode, and email, download and agent
 * options.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class CreateFreightOrderInput
    {
        public string AccountingCompanyId { get; set; }
        public string VesselId { get; set; }
        public string OrderTitle { get; set; }
        public string OrderNotes { get; set; }
        public string FreightAccountId { get; set; }
        public string FreightCarrierCompanyId { get; set; }
        public string FreightCarrierCurrencyId { get; set; }
        /// <summary>
        /// Nullable, so an absent accrual is null rather than 0.
        /// </summary>
        public decimal? FreightCarrierAccrualAmount { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string PortIdentifier { get; set; }
        public string DeliverToAddressId { get; set; }
        /// <summary>
        /// A non-nullable enum: if never set it holds the enum's zero value, not null; the same
        /// holds for DeliverFromCompanyType.
        /// </summary>
        public CompanyTypeEnum DeliverToCompanyType { get; set; }
        public string TransportMode { get; set; }
        public bool IsFoLimitExceed { get; set; }
        public List<string> CcRecipients { get; set; }
        public bool IncludeOrderNotes { get; set; }
        public bool IsEmailCommunicationSelected { get; set; }
        /// <summary>
        /// The purchase orders the freight order covers; null unless a caller assigns a list, as
        /// there is no initializer.
        /// </summary>
        public List<string> PurchaseOrderIds { get; set; }
        public string DeliveryToCompanyId { get; set; }
        public bool IsFileDownload { get; set; }
        public bool IncludeAgent { get; set; }
        public string DeliveryFromCompanyId { get; set; }
        public CompanyTypeEnum DeliverFromCompanyType { get; set; }
    }
}
