using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Analysis
{
    /// <summary>
    /// One risk analysis of the risk analysis start view, with the view it is shown in.
    /// </summary>
    public class RiskAnalysisGridViewModel : BaseViewModel
    {

        #region Fields

        private object _associatedView;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The view the analysis is shown in; the start view reads it when something is dragged
        /// onto its grid.
        /// </summary>
        public object AssociatedView
        {
            get { return _associatedView; }
            set { Set(() => AssociatedView, ref _associatedView, value); }
        }

        #endregion Properties

    }

}
