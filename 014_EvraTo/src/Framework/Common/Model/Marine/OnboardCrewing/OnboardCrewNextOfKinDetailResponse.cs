/*
 * Detail record for one Nok entry of a crew member. It holds names, date of birth, gender,
 * primary, beneficiary and dependant flags, a compensation percent, nationality, address and
 * country, one set of Ccn fields and a list of contact entries.
 */
using System;
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OnboardCrewNextOfKinDetailResponse
    {
        public string NokId { get; set; }
        public string NokName { get; set; }
        public string NokSurname { get; set; }
        public string NokMiddlenames { get; set; }
        /// <summary>
        /// NokDob is non-nullable, so a missing date reads as 0001-01-01.
        /// </summary>
        public DateTime NokDob { get; set; }
        public string NokGender { get; set; }
        public bool NokPrimary { get; set; }
        public bool NokBeneficiary { get; set; }
        public bool NokDependant { get; set; }
        public string NokPhoneCode { get; set; }
        public string NokCityBirth { get; set; }
        /// <summary>
        /// NokCompensationPercent is a decimal that defaults to 0, and nothing here limits its
        /// range.
        /// </summary>
        public decimal NokCompensationPercent { get; set; }
        public string NatDescription { get; set; }
        public string? RelId { get; set; }
        public string AddAddLine1 { get; set; }
        public string? AddAddLine2 { get; set; }
        public string? AddAddLine3 { get; set; }
        public string? AddTown { get; set; }
        public string? AddPostCode { get; set; }
        public string CntId { get; set; }
        public string CntDesc { get; set; }
        public string? CntTelexPrefix { get; set; }
        /// <summary>
        /// These single Ccn fields repeat the members of CrewKinContactDetails, alongside the
        /// ContactDetails list below.
        /// </summary>
        public string? CcnId { get; set; }
        public bool CcnPrimary { get; set; }
        public string? CcnValue { get; set; }
        public string? CctId { get; set; }
        public string? CcnNote { get; set; }
        public bool CcnActive { get; set; }
        public string RelationDiscription { get; set; }
        public List<CrewKinContactDetails> ContactDetails { get; set; }
        /// <summary>
        /// NoOfAttachments is a plain int and reads 0 when it is unset.
        /// </summary>
        public int NoOfAttachments { get; set; }
        public string CrewId { get; set; }
    }
}
