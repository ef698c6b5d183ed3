/*
 * Holds one management record for a vessel as plain settable properties, with nested office-type,
 * vessel and owner objects and a collection of responsibility-service entries. Nothing here
 * computes or validates anything. Callers fill the properties and read them back, and the
 * constructor's only job is to give the services collection a starting instance.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccountVesselManagementDetail
    {
        public string WelnerenId { get; set; }
        public string VesId { get; set; }
        /// <summary>
        /// VmoId is kept apart from VesselManagementOfficeType, whose own VmoId can differ, and no
        /// code here keeps the two in step.
        /// </summary>
        public string VmoId { get; set; }
        public string WelnerenAuxcode { get; set; }
        public string WelnerenContractCompany { get; set; }
        /// <summary>
        /// Both management dates are nullable, so an unset date is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? WelnerenManageStart { get; set; }
        public DateTime? WelnerenManageEnd { get; set; }
        public string WelnerenAlternativeCode { get; set; }
        public string CoyId { get; set; }
        public string WelnerenRegOwner { get; set; }
        public string WelnerenVesselName { get; set; }
        public DateTime? WelnerenPurchEnd { get; set; }
        public DateTime? WelnerenPurchStart { get; set; }
        /// <summary>
        /// This is an int rather than a bool, so any integer can be stored; it is 0 until set.
        /// </summary>
        public int WelnerenManageActive { get; set; }
        public AccountVesselManagementOfficeTypeDetail VesselManagementOfficeType { get; set; }
        public AccountVesselDetail Vessel { get; set; }
        /// <summary>
        /// These authorisation limits are nullable, so null stays distinct from a limit of 0.
        /// </summary>
        public decimal? WelnerenAuthLevel1 { get; set; }
        public decimal? WelnerenAuthLevel2 { get; set; }
        public decimal? WelnerenAuthLevel3 { get; set; }
        public decimal? WelnerenAuthOfficeLimit { get; set; }
        public decimal? WelnerenAuthVesselLimit { get; set; }
        public string CmpId { get; set; }
        public string WelnerenGroupEffectiveClient { get; set; }
        public string VlkIdInvoiceType { get; set; }
        public SpecialisedObservableCollection<AccountVesselResponsibilityServiceDetail> VesselResponsibilityServices { get; set; }
        public string WelnerenOwner { get; set; }
        public AccountCompanyDetail VesselOwner { get; set; }
        /// <summary>
        /// Only the services collection is initialised here; every other reference property starts
        /// null, and WelnerenManageActive starts at 0.
        /// </summary>
        public AccountVesselManagementDetail()
        {
            this.VesselResponsibilityServices = new SpecialisedObservableCollection<AccountVesselResponsibilityServiceDetail>();
        }
    }

}
