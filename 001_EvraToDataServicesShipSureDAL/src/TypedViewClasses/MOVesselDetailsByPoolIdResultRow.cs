/*
 * Holds one row of the 'MOVesselDetailsByPoolIdResult' view: vessel id, name, type, flag, client
 * and office strings, the planning cell and its manager, and crew totals.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOVesselDetailsByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOVesselDetailsByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public string Client { get; set; }
        [CLSCompliant(false)]
        public string Flag { get; set; }
        /// <summary>
        /// Imonumber is held as a string, so its characters are kept exactly as given and no
        /// numeric check is made.
        /// </summary>
        [CLSCompliant(false)]
        public string Imonumber { get; set; }
        [CLSCompliant(false)]
        public string TechnicalOffice { get; set; }
        /// <summary>
        /// TotalCellOnBoard, TotalOfficers, TotalRatings and TotalTrainees are nullable and
        /// independent of one another.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> TotalCellOnBoard { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> TotalOfficers { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> TotalRatings { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> TotalTrainees { get; set; }
        /// <summary>
        /// TotalVesselOnBoard is the only non-nullable count here. It reads 0 on a new row and
        /// cannot signal a missing value the way the other totals can.
        /// </summary>
        [CLSCompliant(false)]
        public Int32 TotalVesselOnBoard { get; set; }
        [CLSCompliant(false)]
        public string VesselId { get; set; }
        [CLSCompliant(false)]
        public string VesselManagementId { get; set; }
        [CLSCompliant(false)]
        public string VesselName { get; set; }
        [CLSCompliant(false)]
        public string VesselPlanningCell { get; set; }
        [CLSCompliant(false)]
        public string VesselPlanningCellManager { get; set; }
        [CLSCompliant(false)]
        public string VesselType { get; set; }
    }
}
