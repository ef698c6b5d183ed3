/*
 * Summarises one tracked order: its AccountingCompanyId and OrderNumber, title, status, optional
 * priority, expected delivery and confirmation dates, and a TrackComment.
 */
using System;
using System.IO.Compression;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Extensions;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class TrackedOrderDetailsResponse
    {
        #region Properties

        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set;}
        /// <summary>
        /// Non-nullable, so an unset status reads as the enum's zero value; OrderPriority below is
        /// nullable and can be null.
        /// </summary>
        public PurchaseOrderStatus OrderStatus { get; set; }
        public PurchaseOrderPriority? OrderPriority { get; set;}
        /// <summary>
        /// Either date can be null.
        /// </summary>
        public DateTime? DateExpectDelivery { get; set; }
        public DateTime? DateConfirmed { get; set; }
        public string TrackComment { get; set; }
        

        #endregion
    }
}
