/*
 * Models a crew address together with the country, country subdivision and crew-address link types
 * it nests. Text fields come in plain and N-suffixed twins, and the cancelled and updated-on
 * values are nullable, while the primary flag is a plain bool that reads false when unset.
 * CountryDetails is also reused by the crew contact detail response, so changing it affects both
 * models.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAddressDetails
    {
        /// <summary>
        /// Nullable so an unset value stays distinct from an explicit false.
        /// </summary>
        public bool? IsFromPersonalDetailsLocal { get; set; }
        public string AddAddline1 { get; set; }
        /// <summary>
        /// Each address line, comment, phone, post code, region and town has a twin ending in N;
        /// the two are independent strings and nothing here keeps them in step.
        /// </summary>
        public string AddAddLine1N { get; set; }
        public string AddAddLine2 { get; set; }
        public string AddAddLine2N { get; set; }
        public string AddAddLine3 { get; set; }
        public string AddAddLine3N { get; set; }
        public bool? AddCancelled { get; set; }
        public string AddComments { get; set; }
        public string AddCommentsN { get; set; }
        public string AddCountry { get; set; }
        public string AddId { get; set; }
        public string AddPhoneNo { get; set; }
        public string AddPhoneNoN { get; set; }
        public string AddPostCode { get; set; }
        public string AddPostCodeN { get; set; }
        public string AddRegion { get; set; }
        /// <summary>
        /// Same name as the SdcId on CountrySubDivisionISOCodeDetails, but the scalar and the
        /// nested object are set separately and nothing here makes them agree.
        /// </summary>
        public string SdcId { get; set; }
        public string AddRegionN { get; set; }
        public string AddTown { get; set; }
        public string AddTownN { get; set; }
        public string AddUpdatedBy { get; set; }
        public DateTime? AddUpdatedOn { get; set; }
        /// <summary>
        /// Sits beside the nested Country object, which has its own CntId; the two are assigned
        /// independently.
        /// </summary>
        public string CntId { get; set; }
        /// <summary>
        /// Null unless assigned, so callers must check before iterating.
        /// </summary>
        public List<CrewAddresses> CrewAddresses { get; set; }
        public CountryDetails Country { get; set; }
        public CountrySubDivisionISOCodeDetails CountrySubDivisionISOCode { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// Non-nullable, so a missing value reads as false, unlike the nullable AddCancelled.
        /// </summary>
        public bool IsPrimaryAddress { get; set; }
    }

    public class CountryDetails
    {
        public string CntId { get; set; }
        public string CntDesc { get; set; }
        public string CntTelexPrefix { get; set; }
        public string CntLocalPrefix { get; set; }
        public string CntIsoa3 { get; set; }
        /// <summary>
        /// Plain bool, so an unset country reads as inactive.
        /// </summary>
        public bool CntActive { get; set; }
    }

    public class CountrySubDivisionISOCodeDetails
    {
        public string SdcId { get; set; }
        public string SdcCode { get; set; }
        public string SdcRegionName { get; set; }
    }

    /// <summary>
    /// A crew-to-address link row whose cancelled and primary flags read false when not assigned.
    /// </summary>
    public class CrewAddresses
    {
        public string CrwId { get; set; }
        public bool CadCancelled { get; set; }
        public bool CadPrimaryAddress { get; set; }
        public string LanId { get; set; }
        public string CadId { get; set; }
        public string SourceAppId { get; set; }
    }
}
