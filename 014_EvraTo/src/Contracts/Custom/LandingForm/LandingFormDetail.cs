/*
 * Gathers one landing form's header data: crew, agents, status, landing and receiving ports, dates
 * and company details, together with its list of LandingFormItemDetail items. Several details
 * appear twice, once as flat id and name strings and once as nested objects, such as
 * ForwardingAgentCmpId beside ForwardingCompanyDetail. Nothing here keeps the two forms in step.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class LandingFormDetail
    {
        public string VesId { get; set; }

        public string LfdId { get; set; }

        public string Description { get; set; }

        public string PosId { get; set; }

        /// <summary>
        /// TotalPackages is nullable and is not derived from LandingItems, so its value need not
        /// match the item count.
        /// </summary>
        public int? TotalPackages { get; set; }

        public string CrewId { get; set; }

        public string CrewIdTp { get; set; }

        public string CrewForeName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewSurname { get; set; }

        public string CrewRankId { get; set; }

        public string CrewRankDescription { get; set; }

        public DateTime? LandingDate { get; set; }

        public string Comment { get; set; }

        public string LandedWithAgentName { get; set; }

        public string LandedWithAgentPosition { get; set; }

        public string LandedWithAgentCmpId { get; set; }

        public string LandedWithAgentCompanyName { get; set; }

        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StausDescription { get; set; }

        public string ForwardingAgentName { get; set; }

        public string ForwardingAgentCmpId { get; set; }

        public string ForwardingAgentCompanyName { get; set; }

        /// <summary>
        /// LandingItems is null until assigned, so callers must check it before iterating.
        /// </summary>
        public List<LandingFormItemDetail> LandingItems { get; set; }

        public string MlaIdType { get; set; }

        public string TypeDescription { get; set; }

        public string LandingPortId { get; set; }

        public string LandingPortName { get; set; }

        public string CountryName { get; set; }

        public string LandingPortStatus { get; set; }

        /// <summary>
        /// DateOfArrival, ReceivedDate and LandingDate are nullable, so a form without these dates
        /// carries null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DateOfArrival { get; set; }

        public DateTime? ReceivedDate { get; set; }

        public string LandingFormReferenceNumber { get; set; }

        /// <summary>
        /// ForwardingCompanyDetail is a CompanyMain, while FreightCompanyDetails and
        /// SupplierCompanyDetails use LandingFormCompanyDetail, so these companies come in two
        /// different shapes.
        /// </summary>
        public CompanyMain ForwardingCompanyDetail { get; set; }

        public string CancellationRemark { get; set; }

        public string SupplierAgentCmpId { get; set; }

        public string SupplierAgentCompanyName { get; set; }

        public string SupplierAgentName { get; set; }
        public string MlaIdLandingType { get; set; }

        public string LandingFormType { get; set; }

        /// <summary>
        /// The Receiving* fields match those in ExpectedReceiveItemResponse in name and type, so a
        /// mapping between the two can copy them field by field.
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
        public string VesselName { get; set; }

        public LandingFormCompanyDetail FreightCompanyDetails { get; set; }

        public LandingFormCompanyDetail SupplierCompanyDetails { get; set; }
    }

}
