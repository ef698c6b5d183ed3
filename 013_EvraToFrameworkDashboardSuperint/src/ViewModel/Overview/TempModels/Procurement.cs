/*
 * Holds nullable procurement counts for PurchaseOrder, AuthoriseEnquiry, Enquiry and Requisition.
 * The first group carries the Nrml suffix and the second repeats the same four with Urg.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Dashboard.Superintendent.Model;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview.TempModels
{
    public class Procurement
    {
        public int? PurchaseOrderNrml { get; set; }

        public int? AuthoriseEnquiryNrml { get; set; }

        public int? EnquiryNrml { get; set; }

        public int? RequisitionNrml { get; set; }

        /// <summary>
        /// The Urg group repeats the Nrml order exactly, so the nth property of one group pairs
        /// with the nth property of the other.
        /// </summary>
        public int? PurchaseOrderUrg { get; set; }

        public int? AuthoriseEnquiryUrg { get; set; }

        public int? EnquiryUrg { get; set; }

        public int? RequisitionUrg { get; set; }
    }
}
