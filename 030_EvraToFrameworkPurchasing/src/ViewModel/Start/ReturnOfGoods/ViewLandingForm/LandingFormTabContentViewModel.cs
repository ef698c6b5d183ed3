/*
 * Holds the DETAILS tab of the landing form view. NavigateRefresh and Refresh each replace
 * LandingFormDetail with a new detail view. It is built from the parameter's landing form detail
 * when present and left empty otherwise. NavigateRefresh accepts any object, treats anything that
 * is not a LandingFormParameter as missing, and then calls the base navigation refresh.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.ViewLandingForm
{
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Purchasing.ViewModel.Data;
    using EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.LandingForm;

    public class LandingFormTabContentViewModel : Common.Module.Patterns.Tabs.TabItemViewModel<LandingFormParameter>
    {
        #region Binding Properties

        private LandingFormDetailViewModel _landingFormDetail;
        public LandingFormDetailViewModel LandingFormDetail
        {
            get { return _landingFormDetail; }
            set { Set(() => LandingFormDetail, ref _landingFormDetail, value); }
        }

        #endregion Binding Properties

        #region Constructor

        public LandingFormTabContentViewModel(INavigationContext context) : base(context, "DETAILS")
        {
        }

        /// <summary>
        /// Parameterless constructor that uses a design-time navigation context.
        /// </summary>
        public LandingFormTabContentViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),"DETAILS")
        {
        }
        #endregion Constructor

        #region Override Functions
        public override void NavigateRefresh(object parameter)
        {
            // Example: a string parameter fails the type test, param stays null and an empty
            // detail view is shown, while the original object still goes to the base.
            LandingFormParameter param = null;
            if (parameter is LandingFormParameter)
            {
                param = parameter as LandingFormParameter;
            }

            if (param != null && param.LandingFormDetail != null)
            {
                LandingFormDetail = new LandingFormDetailViewModel(param.LandingFormDetail, NavigationContext);
            }
            else
            {
                LandingFormDetail = new LandingFormDetailViewModel(NavigationContext);
            }

            // The base receives the original parameter, not the cast one.
            base.NavigateRefresh(parameter);
        }

        public override void Refresh(LandingFormParameter parameter)
        {

            // Unlike NavigateRefresh, this override does not call the base refresh.
            if (parameter != null && parameter.LandingFormDetail != null)
            {
                LandingFormDetail = new LandingFormDetailViewModel(parameter.LandingFormDetail, NavigationContext);
            }
            else
            {
                LandingFormDetail = new LandingFormDetailViewModel(NavigationContext);
            }
        }

        public override void Cleanup()
        {
            // Releases the current detail view before the base cleanup runs.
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
