/*
 * Holds nullable travel counts for on-signers and off-signers. Each group is split into missing
 * travel, awaiting acceptance and accepted, plus a total.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Table rep Travel summary model
    /// </summary>
    public class TravelDetailsSummary
    {
        public int? OnSignerMissingTravelCount
        {
            get;
            set;
        }

        public int? OnSignerAwaitingAcceptanceCount
        {
            get;
            set;
        }

        public int? OnSignerAcceptedCount
        {
            get;
            set;
        }

        /// <summary>
        /// The total is stored rather than computed from the three counts above, so nothing keeps
        /// it equal to their sum.
        /// </summary>
        public int? OnSignerTotalCount
        {
            get;
            set;
        }

        public int? OffSignerMissingTravelCount
        {
            get;
            set;
        }

        public int? OffSignerAwaitingAcceptanceCount
        {
            get;
            set;
        }

        public int? OffSignerAcceptedCount
        {
            get;
            set;
        }

        public int? OffSignerTotalCount
        {
            get;
            set;
        }
    }
}
