using System;

namespace EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer
{
    /// <summary>
    /// Row for one vessel in the drill and campaign vessel list. TotalRecords is repeated on each
    /// row rather than held in a wrapper. It is nullable, as is OnBoardCount, so a missing count
    /// reads null rather than zero. IsMappedRecord and InManagement are plain bools and read false
    /// when not set. Both dates are nullable, so an unknown built or due date stays null instead of
    /// DateTime.MinValue. The id and name pairs for group, office, fleet, client and client fleet
    /// are independent strings, and nothing here keeps a name in step with its id.
    /// </summary>
    public class DrillCampaignMaintainerVesselDetails
    {
        /// <summary>
        /// Get/Set Vessel ID
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Get/Set Vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Get/Set Imo Number
        /// </summary>
        public string ImoNumber { get; set; }

        /// <summary>
        /// Get/Set Vessel Built Date
        /// </summary>
        public DateTime? BuiltDate { get; set; }

        /// <summary>
        /// Get/Set Vessel Due Date
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Get/Set Vessel Size
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Get/Set Vessel Type
        /// </summary>
        public string VesselType { get; set; }

        /// <summary>
        /// Get/Set Total Records
        /// </summary>
        public int? TotalRecords { get; set; }

        /// <summary>
        /// Get/Set Office Name
        /// </summary>
        public string OfficeName { get; set; }

        /// <summary>
        /// Get/Set Group Name
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Get/Set Client Name
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Get/Set Flag
        /// </summary>
        public string Flag { get; set; }

        /// <summary>
        /// Get/Set on board count
        /// </summary>
        public int? OnBoardCount { get; set; }

        /// <summary>
        /// Get/Set Vessel Type ID
        /// </summary>
        public string VtyId { get; set; }

        /// <summary>		
        /// Vessel Gen Type ID		
        /// </summary>		
        public string VesGenTypeId { get; set; }

        /// <summary>		
        /// Vessel Gen Type description		
        /// </summary>		
        public string VesGeTypeDescription { get; set; }

        /// <summary>
        /// Get/Set Flag Name
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        /// Get/Set Group PK Id
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Get/Set Dimension PK Id
        /// </summary>
        public string DimensionId { get; set; }

        /// <summary>
        /// Get/Set Office PK Id
        /// </summary>
        public string OfficeId { get; set; }

        /// <summary>
        /// Get/Set Fleet PK Id
        /// </summary>
        public string FleetId { get; set; }

        /// <summary>
        /// Get/Set Fleet Name
        /// </summary>
        public string FleetName { get; set; }

        /// <summary>
        /// Get/Set Client PK Id
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Get/Set Client Fleet Id
        /// </summary>
        public string ClientFleetId { get; set; }

        /// <summary>
        /// Get/Set Client Fleet Name
        /// </summary>
        public string ClientFleetName { get; set; }

        /// <summary>
        /// Get/Set IsMappedRecord
        /// </summary>
        public bool IsMappedRecord { get; set; }

        /// <summary>		
        /// Is vessel in management		
        /// </summary>		
        public bool InManagement { get; set; }
    }
}
