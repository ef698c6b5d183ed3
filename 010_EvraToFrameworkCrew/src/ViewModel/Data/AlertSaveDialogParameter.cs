using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Alert Save Dialog Parameter
    /// </summary>
    public class AlertSaveDialogParameter
    {
        #region Properties

        #region CrewTravelDetails

        /// <summary>
        /// Gets or sets the Changed CrewTravelDetailResponse List.
        /// </summary>
        public List<CrewTravelDetailResponse> CrewTravelDetails { get; set; }

        #endregion CrewTravelDetails

        #endregion Properties
    }
}
