/*
 * Holds the full vessel record: identity, build and class data, dimensions, tonnages, and draughts
 * with deadweight and displacement. It also links objects for port, companies, country, extra
 * info, characteristics, management periods and accounting companies. Scalars are nullable, so an
 * unset measure is null rather than 0, and strings and lists start null. The same instance is
 * wrapped by the save requests and referred back to from VesselExtraInfoDetails and
 * VesselManagementDetail.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class VesselDetail
    {
        public string VesId { get; set; }

        public DateTime? VesDateBuilt { get; set; }

        public string CertificateName { get; set; }

        public string CertificateCode { get; set; }

        public string VlkIdDescription { get; set; }

        public bool? VlkBitValue { get; set; }

        public string VseId { get; set; }

        /// <summary>
        /// Lengths and tonnages use float, which holds whole numbers exactly only up to 16,777,216;
        /// a value such as 16,777,217 is stored rounded to a neighbouring number.
        /// </summary>
        public float? VesLoa { get; set; }

        public float? VesLbp { get; set; }

        public float? VesBreadthMoulded { get; set; }

        public float? VesBreadthExtreme { get; set; }

        public float? VesDepthExtreme { get; set; }

        public string VesFlag { get; set; }

        public DateTime? VesConversionDate { get; set; }

        public bool? VesDualClass { get; set; }

        public string VesSecondClassId { get; set; }

        public float? VesIntGrossTon { get; set; }

        public float? VesSuezGrossTon { get; set; }

        public float? VesPanamaGrossTon { get; set; }

        public float? VesIntNetTon { get; set; }
        public float? VesSuezNetTon { get; set; }

        public float? VesPanamaNetTon { get; set; }

        /// <summary>
        /// Draughts use double while the deadweight and displacement figures beside them use
        /// decimal, so converting between the two types can change the last digits.
        /// </summary>
        public double? VesWintDraft { get; set; }

        /// <summary>
        /// Each deadweight and displacement appears twice: as a decimal New form here and as an int
        /// form further down, such as VesWintDwt. Nothing in this class copies one form to the
        /// other.
        /// </summary>
        public decimal? VesNewWintDwt { get; set; }

        public decimal? VesNewWintDisplacement { get; set; }

        public double? VesSumDraft { get; set; }

        public decimal? VesNewSumDwt { get; set; }

        public decimal? VesNewSumDisplacement { get; set; }

        public double? VesTropDraft { get; set; }

        public decimal? VesNewTropDwt { get; set; }

        public decimal? VesNewTropDisplacement { get; set; }

        public decimal? VesNewLightweight { get; set; }

        public decimal? VesNewLightDisplacement { get; set; }

        public double? VesNormalDraft { get; set; }

        public decimal? VesNewNormalDwt { get; set; }

        public decimal? VesNewNormalDisplacement { get; set; }
        public string VssId { get; set; }

        public string VesSecondClassSociety { get; set; }

        public string VesPiclub { get; set; }

        public string VesPortRegId { get; set; }
        public string VesClassSociety { get; set; }

        public string VesYardBuiltId { get; set; }

        public string VesName { get; set; }

        public string VesImonumber { get; set; }

        public string VtyId { get; set; }
        public string VesClassId { get; set; }

        public List<Model.VesselDetails.VesselCommunicationDetails> VesselCommunications { get; set; }

        public DateTime? VesKeelLaid { get; set; }

        /// <summary>
        /// The int forms cannot hold fractions, so 1234.5 fits only in the matching New decimal
        /// property.
        /// </summary>
        public int? VesWintDwt { get; set; }
        public int? VesSumDwt { get; set; }

        public int? VesTropDwt { get; set; }

        public int? VesLightweight { get; set; }
        public int? VesNormalDwt { get; set; }

        public int? VesWintDisplacement { get; set; }

        public int? VesSumDisplacement { get; set; }
        public int? VesTropDisplacement { get; set; }

        public int? VesLightDisplacement { get; set; }

        public int? VesNormalDisplacement { get; set; }

        /// <summary>
        /// VesselExtraInfoDetails has a Vessel property pointing back here, so filling both sides
        /// creates a reference cycle that a serializer must be able to handle.
        /// </summary>
        public VesselExtraInfoDetails VesselExtraInfo {  get; set; }

        public VesselCharacteristicDetails VesselCharacteristic { get; set; }

        public string MetId { get; set; }
        public DateTime? VesManEstdateStart { get; set; }
        public string VesClass { get; set; }
        /// <summary>
        /// This is the same kind of two-way link: each VesselManagementDetail can hold a Vessel
        /// that refers to this object.
        /// </summary>
        public List<VesselManagementDetail> VesselManagementDetail { get; set; }

        public Model.Marine.CertificateManager.PortDetails Port { get; set; }
        public Model.Marine.Common.CompanyDetails CompanySecondClassSociety { get; set; }
        public Model.Marine.Common.CompanyDetails InsuranceCompany { get; set; }

        public Model.Marine.Common.CompanyDetails ClassSocietyCompany { get; set; }

        public Model.Marine.Common.CompanyDetails YardBuiltCompany { get; set; }

        public Model.Marine.Common.VesCountryDetails Country { get; set; }
        /// <summary>
        /// A byte, so only values 0 to 255, or null, fit.
        /// </summary>
        public byte? VesConversion { get; set; }

        public string VesOfficialNo { get; set; }

        public string VesCallSign { get; set; }

        public string VesNewHull { get; set; }

        public string VhtId { get; set; }

        public VesselTypeDimensionGroupDetails VesselTypeDimensionGroup {  get; set; }

        /// <summary>
        /// Starts null, not empty.
        /// </summary>
        public List<VessaccompDetails> Vessaccomps { get; set; }
    }
}
