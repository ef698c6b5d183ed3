/*
 * Flat data shape for one country that combines descriptive strings, boolean flags, ISO codes and
 * two lists of CountryAlertDetail items. It holds no logic, and callers read and set each property
 * directly.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class CountryDetail
    {
        public string CountryId { get; set; }
        public string Continent { get; set; }
        public string WorldRegion { get; set; }
        public string CountryName { get; set; }
        public string OwningCountry { get; set; }
        public string CrewManagementOfficeId { get; set; }
        public string NearestCrewManagementOffice { get; set; }
        public bool IsRequiredFlagCertificate { get; set; }
        public bool IsEUMember { get; set; }
        public string NationDescription { get; set; }
        public string VATText { get; set; }
        public bool IsActive { get; set; }
        public string TelexComminication { get; set; }
        public string TelexSTD { get; set; }
        /// <summary>
        /// LocalPrefix here and CntLocalPrefix further down are separate, independent strings.
        /// </summary>
        public string LocalPrefix { get; set; }
        public string ISOA3 { get; set; }
        public string ISONum3 { get; set; }
        /// <summary>
        /// AlertDetail and MappedPortAlertDetail share an element type but are separate lists, so
        /// an item in one is not implied in the other.
        /// </summary>
        public List<CountryAlertDetail> AlertDetail { get; set; }
        public List<CountryAlertDetail> MappedPortAlertDetail { get; set; }
        /// <summary>
        /// RowIdentifier is a nullable Guid and stays null until a value is assigned.
        /// </summary>
        public Guid? RowIdentifier { get; set; }
        /// <summary>
        /// Unlike the other flags, IsPscHighRisk is nullable, which gives it a third, unset state.
        /// </summary>
        public bool? IsPscHighRisk { get; set; }
        public string CntLocalPrefix { get; set; }
        public string IsoA2 { get; set; }
    }
}
