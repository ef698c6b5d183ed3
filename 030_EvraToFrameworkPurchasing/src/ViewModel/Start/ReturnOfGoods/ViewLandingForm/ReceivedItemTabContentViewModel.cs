using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// This class contains properties that an ReceivedItemTabContent can use.
    /// ReceivedItemTabContent can contain any other wanted ViewModel, as the anothers pages is navigate VM only
    /// </summary>
    public class ReceivedItemTabContentViewModel : TabItemViewModel<LandingFormParameter>
    {
        #region Private Members
        private LandingFormDetailViewModel _landingFormDetail;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/Sets LandingFormDetail property
        /// </summary>
        public LandingFormDetailViewModel LandingFormDetail
        {
            get { return _landingFormDetail; }
            set { base.Set(() => LandingFormDetail, ref _landingFormDetail, value); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The string passed to the base constructor is the tab header, shared with the details tab
        /// that hosts this view.
        /// </summary>
        public ReceivedItemTabContentViewModel(INavigationContext context) : base(context, "DETAILS", true)
        {

        }

        /// <summary>
        /// Design-time constructor that builds on a design navigation context so the view can be
        /// previewed without live services.
        /// </summary>
        public ReceivedItemTabContentViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
        }

        #endregion

        #region Base Implemenations

        /// <summary>
        /// Overrides the base function to set LandingFormDetail
        /// </summary>
        /// <param name="parameter"></param>
        public override void NavigateRefresh(object parameter)
        {
            // The parameter arrives untyped, so anything other than a LandingFormParameter is
            // treated the same as a missing one.
            LandingFormParameter param = null;
            if (parameter is LandingFormParameter)
            {
                param = parameter as LandingFormParameter;
            }

            if (param != null && param.LandingFormDetail != null)
            {
                // The new detail view model receives the parameter's detail and the shared
                // navigation context, so both come from the same landing form.
                LandingFormDetail = new LandingFormDetailViewModel(param.LandingFormDetail, NavigationContext, false);
            }
            else
            {
                // With no detail an empty view model is still built, so bindings never see a null
                // LandingFormDetail.
                LandingFormDetail = new LandingFormDetailViewModel(NavigationContext, false);
            }

            // The base call runs last, after LandingFormDetail is set, so anything it triggers
            // already sees the new view model.
            base.NavigateRefresh(parameter);
        }

        /// <summary>
        /// Override the base refresh function to set LandingFormDetail Parameter
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(LandingFormParameter parameter)
        {
            if (parameter != null && parameter.LandingFormDetail != null)
            {
                // Each refresh replaces the view model rather than updating it in place.
                LandingFormDetail = new LandingFormDetailViewModel(parameter.LandingFormDetail, NavigationContext, false);
            }
            else
            {
                // A null parameter or a null detail yields an empty view model, the same as in
                // NavigateRefresh.
                LandingFormDetail = new LandingFormDetailViewModel(NavigationContext, false);
            }
        }

        /// <summary>
        /// Cleans up resources used by ReceivedItemTabContent
        /// </summary>
        public override void Cleanup()
        {
            // The field is used directly so that cleanup raises no property change while the view
            // is torn down.
            if (_landingFormDetail != null)
            {
                _landingFormDetail.Cleanup();
                _landingFormDetail = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
