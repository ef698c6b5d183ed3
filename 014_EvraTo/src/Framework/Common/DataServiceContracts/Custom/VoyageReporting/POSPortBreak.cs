/*
 * Holds port break records and the fuel attribute rows under them. Each POSPortBreak carries its
 * ids, time window, out-of-service data, break and offhire types, approved hours and display
 * names, and holds its attribute rows in FuelConsumptionsAttribute. Each POSPortBreakAttributeData
 * row points back through PpbId and adds fuel type, tank, grade, value and reason, along with
 * display names and UI flags.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class POSPortBreak
    {
        public string PpbId { get; set; }
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string RecId { get; set; }
        public string PpbSource { get; set; }
        public string PlaId { get; set; }
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        /// <summary>
        /// IsOutOfService is a nullable byte and IsDeleted is a nullable bool, so both allow a
        /// third, unset state.
        /// </summary>
        public byte? IsOutOfService { get; set; }
        public string PpbOutServ { get; set; }
        public float? OutDistance { get; set; }
        public string Comments { get; set; }
        public bool? IsDeleted { get; set; }
        public string PlkIdBreakInPassageType { get; set; }
        public string PlkIdOffHireType { get; set; }
        public string PgrId { get; set; }
        public string PtrId { get; set; }
        public decimal? ApprovedHrs { get; set; }
        public List<POSPortBreakAttributeData> FuelConsumptionsAttribute { get; set; }
        public string ActivityTypeName { get; set; }

        public string ActivityTypeNameId { get; set; }
        public string ActivityTypeNameType { get; set; }

        public string EquipmentName { get; set; }
        public TimeSpan? BreakTime { get; set; }
        /// <summary>
        /// BreakGuid is a non-nullable Guid, so it is Guid.Empty unless set.
        /// </summary>
        public Guid BreakGuid { get; set; }
    }

    public class POSPortBreakAttributeData
    {
        public string PbaId { get; set; }
        public string PpbId { get; set; }
        public string VesId { get; set; }
        public string PlkIdFuelType { get; set; }
        public decimal? PbaValue { get; set; }
        /// <summary>
        /// Unlike the parent's nullable IsDeleted, this flag is a plain bool that defaults to
        /// false.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string PlkIdAttribute { get; set; }
        public string PbaTankId { get; set; }
        public string PbaGradeId { get; set; }
        public string PbaReason { get; set; }

        public string FuelTypeName { get; set; }
        public string TankName { get; set; }
        public string GradeName { get; set; }
        public string AttributeName { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsViewOnly { get; set; }
        public int SortIndex { get; set; }
        public bool IsNew { get; set; }
        /// <summary>
        /// Nullable float, so a tank without a known capacity stays null rather than 0.
        /// </summary>
        public float? TankCapacity { get; set; }
    }
}
