/*
 * Carries one break in a sea passage as settable properties: identifiers, From and To times, break
 * time, the float figures Do, Fo, Go and Lsfo, decimal Lng values, flags, and a list of attribute
 * rows.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.DtoClasses
{
    public class SeaPassageBreak
    {
        /// <summary>
        /// BreakGuid is a non-nullable Guid, so it reads as Guid.Empty until set, while the string
        /// ids start as null.
        /// </summary>
        public Guid BreakGuid { get; set; }
        public string VesId { get; set; }
        public string SpbId { get; set; }
        public string ActiveLink { get; set; }
        public string ActivityTypeName { get; set; }
        public string ActivityTypeNameId { get; set; }
        public string ActivityTypeNameType { get; set; }
        /// <summary>
        /// Most value fields are nullable, so an unset figure stays null and differs from zero.
        /// </summary>
        public TimeSpan? BreakTime { get; set; }
        public string Comments { get; set; }
        public float? Do { get; set; }
        public float? Fo { get; set; }
        public DateTime? From { get; set; }
        public float? Go { get; set; }
        /// <summary>
        /// IsOutOfService is a nullable byte rather than a bool.
        /// </summary>
        public byte? IsOutOfService { get; set; }
        public float? Lsfo { get; set; }
        public float? OutDistance { get; set; }
        public string PlaId { get; set; }
        public string PosId { get; set; }
        public string SpaId { get; set; }
        public string SpbOutServ { get; set; }
        public DateTime? To { get; set; }
        public string PlkIdBreakInPassageType { get; set; }
        public decimal? Lng { get; set; }
        public decimal? SpbLngcargo { get; set; }
        public string PlkIdOffHireType { get; set; }
        public bool? IsDeleted { get; set; }
        public string PtrId { get; set; }
        public string PgrId { get; set; }
        public string EquipmentName { get; set; }
        public decimal? ApprovedHrs { get; set; }
        /// <summary>
        /// The list stays null until a caller sets it.
        /// </summary>
        public List<EvraTo.Contracts.Custom.VoyageReporting.POSSeaBreakAttributeData> FuelConsumptionsAttribute { get; set; }
    }
}
