/*
 * Defines two things: an allotment template layout whose shape is given by XmlSerializer
 * attributes, and the result returned after validating allotment records. AllotmentTemplate binds
 * each named XML element to an ExcelPostionElement<int>. AllotmentValidationResponse flattens
 * crew, wage, beneficiary bank, pay center and adjustment data for one record. It also attaches a
 * list of AllotmentValidationError entries, each tagged with an enum type and a warning flag. Both
 * enum members in the file are written by Newtonsoft as member names, not numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Each property carries XmlElement, so XmlSerializer reads and writes it under that exact
    /// element name. Renaming a property leaves the XML unchanged, while editing the attribute
    /// string changes which element is matched.
    /// </summary>
    public class AllotmentTemplate
    {
        [XmlElement("TemplateId")]
        public ExcelPostionElement<int> TemplateId { get; set; }

        [XmlElement("Version")]
        public ExcelPostionElement<int> Version { get; set; }

        [XmlElement("GeneratedDate")]
        public ExcelPostionElement<int> GeneratedDate { get; set; }

        [XmlElement("PeriodId")]
        public ExcelPostionElement<int> PeriodId { get; set; }

        [XmlElement("PeriodName")]
        public ExcelPostionElement<int> PeriodName { get; set; }

        [XmlElement("ClientId")]
        public ExcelPostionElement<int> ClientId { get; set; }

        [XmlElement("ClientName")]
        public ExcelPostionElement<int> ClientName { get; set; }

        [XmlElement("VesselId")]
        public ExcelPostionElement<int> VesselId { get; set; }

        [XmlElement("VesselName")]
        public ExcelPostionElement<int> VesselName { get; set; }

        [XmlElement("ClientCurrency")]
        public ExcelPostionElement<int> ClientCurrency { get; set; }

        [XmlElement("HeaderGroup")]
        public ExcelPostionElement<int> HeaderGroup { get; set; }

        [XmlElement("ColumnHeader")]
        public ExcelPostionElement<int> ColumnHeader { get; set; }
    }

    /// <summary>
    /// One problem found on a record; IsWarning tells a warning apart from an error.
    /// </summary>
    public class AllotmentValidationError
    {
        /// <summary>
        /// StringEnumConverter makes Newtonsoft write ErrorType as the enum member name rather than
        /// its integer, and accept that name when reading. Renaming an enum member therefore
        /// changes the JSON contract.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public AllotmentValidationErrors ErrorType { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsWarning { get; set; }
    }
    /// <summary>
    /// Dates, amounts, DeductionPriority and Cen_IsAPS are nullable, so unknown values stay
    /// distinct from defaults. IsFixedAllotment and FinalBalance always carry a value, defaulting
    /// to false and zero.
    /// </summary>
    public class AllotmentValidationResponse
    {
        public string PPC_Id { get; set; }
        public string CAL_Id { get; set; }
        public string Crew_Id { get; set; }
        public string Set_id { get; set; }
        public string CCD_ID { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankDescription { get; set; }
        public string Nationality { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public DateTime? WageStartDate { get; set; }
        public DateTime? WageEndDate { get; set; }
        public bool IsFixedAllotment { get; set; }
        public decimal? BasicWages { get; set; }
        public decimal? AllotmentAmount { get; set; }
        public string BeneficiaryName { get; set; }
        public string BeneficiaryBankName { get; set; }
        public string BankBranch { get; set; }
        public string BeneficiaryAccountNumber { get; set; }
        public string BeneficiaryBankId { get; set; }
        public string BeneficiaryAccountCurrency { get; set; }
        public int? DeductionPriority { get; set; }
        public string BankSwiftCode { get; set; }
        public string Cen_Id { get; set; }
        public string PayCenterName { get; set; }
        public string SocialSecNo { get; set; }
        public string CrewMcrNo { get; set; }
        public string CrewHDMFNo { get; set; }
        public string CountryId { get; set; }
        public bool? Cen_IsAPS { get; set; }
        /// <summary>
        /// Stays null until assigned; code that appends errors must create the list first.
        /// </summary>
        public List<AllotmentValidationError> ValidationErrors { get; set; }
        /// <summary>
        /// Serialized by enum name, the same way as ErrorType.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public AllotmentSheetsEnum SheetType { get; set; }
        public string CPC_ID { get; set; }
        public string COY_ID { get; set; }
        public string AdjustmentTypeId { get; set; }
        public string AdjustmentTypeName { get; set; }
        public string TransactionComments { get; set; }
        public DateTime? CrewSignOnDate { get; set; }
        public DateTime? CrewSignOffDate { get; set; }
        public decimal FinalBalance { get; set; }
        public string CliId { get; set; }
        public string CliDescription { get; set; }
        public string PayId { get; set; }
        public string CrewStatus { get; set; }
        public string AmountCurrency { get; set; }
    }
}
