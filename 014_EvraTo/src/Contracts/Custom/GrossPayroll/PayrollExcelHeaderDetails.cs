/*
 * Gathers the header data for a payroll Excel file: the file name and the client, vessel, payroll
 * template and payroll header values, grouped by the divider comments below.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollExcelHeaderDetails
    {
        public string FileNameWithExtension { get; set; }

        //------------------------------ CLIENT HEADER -------------------------
        public string CliID { get; set; }
        public string CliDescription { get; set; }

        //------------------------------- VESSEL HEADER ------------------------
        public string VesId { get; set; }
        public string VesName { get; set; }

        //------------------------------- PAYROLL TEMPLATE HEADER------------------------
        public string PdtID { get; set; }
        /// <summary>
        /// The template version is a nullable decimal and the configuration is a string; either may
        /// be absent.
        /// </summary>
        public decimal? PdtVersion { get; set; }
        public string PdtConfiguration { get; set; }

        //------------------------------- PAYROLL HEADER-----------------------
        public string PayId { get; set; }
        public string PayName { get; set; }
        public DateTime? PayPeriodStartDate { get; set; }
        public DateTime? PayPeriodEndDate { get; set; }
        public string VesselMasterEmailId { get; set; }
        /// <summary>
        /// Most payroll settings here are nullable, so an unset value stays null; PayDays is a
        /// plain int that defaults to 0.
        /// </summary>
        public bool? IsFirstSetupTemplate { get; set; }
        public string Currency { get; set; }
        public bool? IsPensionFundApplicable { get; set; }
        public decimal? PFMaxContributionLimit { get; set; }
        public int? MaxTravelDays { get; set; }
        public int PayDays { get; set; }
        public bool? IsAllowPartDaysInTimesheet { get; set; }
        /// <summary>
        /// A nullable int option code; its allowed values are not defined here.
        /// </summary>
        public int? AllotmentFileOption { get; set; }
        public bool? IsSignOnSignOffDateVisible { get; set; }
    }
}
