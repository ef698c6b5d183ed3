/*
 * Saves a fleet maintainer entry by its FMP, FMM and fleet ids, with an activity flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetMaintainerSaveDetailsRequest
    {
        public string FMPID { get; set; }
        public string FMMID { get; set; }
        public string FLTID { get; set; }
        /// <summary>
        /// A plain bool, so an omitted value saves the entry as inactive.
        /// </summary>
        public bool FMPIsActive { get; set; }
    }
}
