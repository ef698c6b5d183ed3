using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Contract header. It derives from BaseViewModel, yet no property raises change notification,
    /// so bound screens show only the values present when binding took place.
    /// </summary>
    public class DummyEntityContract : BaseViewModel
    {
        /// <summary>
        /// Gets or sets Service Id
        /// </summary>
        public string ServiceId {
            get;set;
        }
        /// <summary>
        /// Gets or sets Contract Id
        /// </summary>
        public string ContractId
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Crew Id
        /// </summary>
        public string CrewId
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Vessel Id
        /// </summary>
        public string VesselId
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Owner Company
        /// </summary>
        public string OwningCompany
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Registered Owner
        /// </summary>
        public string RegisteredOwner
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Status
        /// </summary>
        public string Status
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Last updated on
        /// </summary>
        public DateTime UpdatedOn
        {
            // Non-nullable dates default to DateTime.MinValue when unset, unlike the nullable
            // dates elsewhere in this module.
            get; set;
        }
        /// <summary>
        /// Gets or sets Last updated by
        /// </summary>
        public string UpdatedBy
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Contract Type
        /// </summary>
        public string ContractType
        {
            get; set;
        }
        /// <summary>
        /// The three Selected properties hold the chosen template, wage scale and CBA as text.
        /// </summary>
        public string TemplateSelected
        {
            get; set;
        }
        public string WagescaleSelected
        {
            get; set;
        }
        public string CBASelected
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Employing Company
        /// </summary>
        public string EmployingCompany
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Current Version
        /// </summary>
        public int CurrentVersion
        {
            // Version is a plain int starting at 0; nothing here increments it.
            get; set;
        }
        /// <summary>
        /// Gets or sets Pay Scale
        /// </summary>
        public string Payscale
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Seniority
        /// </summary>
        public string Seniority
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Currency
        /// </summary>
        public string Currency
        {
            get; set;
        }
        /// <summary>
        /// Gets or sets Contract Name
        /// </summary>
        public string ContractName
        {
            get; set;
        }
        public string RankDescription
        {
            get; set;
        }
        public DateTime SeniorityDate
        {
            get; set;
        }
        public DateTime StartDate
        {
            get; set;
        }
        public string TravelPay
        {
            get; set;
        }
        public DateTime EndDate
        {
            get; set;
        }
        /// <summary>
        /// Stored flag. Nothing here derives it from StartDate and EndDate.
        /// </summary>
        public bool IsActiveContract
        {
            get; set;
        }
    }
}
