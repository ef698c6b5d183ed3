using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    /// <summary>
    /// One report of the user's crew reports, as an entry of the ribbon's Reports menu.
    /// </summary>
    public class VRibbonReportViewModel : MenuItem
    {
        private Report _entity;

        /// <summary>
        /// The report the entry stands for.
        /// </summary>
        public Report Entity
        {
            get { return _entity; }
            set { Set(() => Entity, ref _entity, value); }
        }
    }
}
