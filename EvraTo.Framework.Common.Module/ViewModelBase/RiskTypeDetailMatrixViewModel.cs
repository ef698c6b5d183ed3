/*
 * Holds one matrix row as a label plus six separately named cell properties rather than a
 * collection, so code and bindings reach each column by its own property name.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One matrix row: the likelihood label plus one cell for each severity column, in the order
    /// Minor to Disaster.
    /// </summary>
    public class RiskTypeDetailMatrixViewModel : BaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// Nothing here keeps this label in step with the LikelihoodDescription carried by each
        /// cell; whoever fills the row must set both.
        /// </summary>
        private string _likelihoodDescription;
        private RiskTypeViewModel _minor;
        private RiskTypeViewModel _moderate;
        private RiskTypeViewModel _severe;
        private RiskTypeViewModel _major;
        private RiskTypeViewModel _critical;
        private RiskTypeViewModel _disaster;

        #endregion Private Properties

        #region Public Properties

        public string LikelihoodDescription
        {
            get => _likelihoodDescription;
            // The lambda gives Set the property name by expression rather than as a string, so
            // renaming the property also renames what Set receives.
            set => Set(() => LikelihoodDescription, ref _likelihoodDescription, value);
        }
        public RiskTypeViewModel Minor
        {
            get => _minor;
            set => Set(() => Minor, ref _minor, value);
        }
        public RiskTypeViewModel Moderate
        {
            get => _moderate;
            set => Set(() => Moderate, ref _moderate, value);
        }
        public RiskTypeViewModel Severe
        {
            get => _severe;
            set => Set(() => Severe, ref _severe, value);
        }
        public RiskTypeViewModel Major
        {
            get => _major;
            set => Set(() => Major, ref _major, value);
        }
        public RiskTypeViewModel Critical
        {
            get => _critical;
            set => Set(() => Critical, ref _critical, value);
        }
        public RiskTypeViewModel Disaster
        {
            get => _disaster;
            // Adding a severity column needs its own field and property here, because the row has
            // no list of cells to extend.
            set => Set(() => Disaster, ref _disaster, value);
        }

        #endregion Public Properties
    }
}
