/*
 * Hosts the details tab of a landing form and picks the content view model it shows from the
 * form's status. A form whose StatusId equals the Received key gets
 * ReceivedItemTabContentViewModel, and any other status gets LandingFormTabContentViewModel.
 * NavigateRefresh only picks the view and then defers to the base. Refresh picks a new view and
 * passes the parameter on to it.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// This class contains properties that an DetailsTabContent can use
    /// DetailsTabContent can container anothers Viewmodel, either as a Page Navigation or User Control
    /// </summary>
    public class ViewLandingFormDetailsTabViewModel : TabItemViewModel<LandingFormParameter>
    {
        #region Private Members        
        private TabItemViewModel _selectedView;
        #endregion
        
        #region Public Members
        /// <summary>
        /// Gets/Sets SelectedView property
        /// </summary>
        public TabItemViewModel SelectedView
        {
            get { return _selectedView; }
            set { base.Set(() => SelectedView, ref _selectedView, value); }
        }


        #endregion

        #region Constructors
        public ViewLandingFormDetailsTabViewModel(INavigationContext context) : base(context, "DETAILS", true) { }

        public ViewLandingFormDetailsTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true) { }
        #endregion

        #region Base Implementations
        /// <summary>
        /// Override the base function to navigate to View ViewModel
        /// </summary>
        /// <param name="parameter"></param>
        public override void NavigateRefresh(object parameter)
        {
            LandingFormParameter viewParameter = null;
            if (parameter is LandingFormParameter)
            {
                viewParameter = parameter as LandingFormParameter;
            }

            if (viewParameter != null && viewParameter.LandingFormDetail != null)
            {
                // Status is compared with the key value of LandingFormStatus.Received, the same
                // test the items tab and the navigation model use.
                if (viewParameter.LandingFormDetail.StatusId == EnumsHelper.GetKeyValue(LandingFormStatus.Received))
                {
                    SelectedView = new ReceivedItemTabContentViewModel(NavigationContext);
                }
                else
                {
                    SelectedView = new LandingFormTabContentViewModel(NavigationContext);
                }
            }

            // The base runs with the original object even when it was not a LandingFormParameter
            // or had no detail. In that case SelectedView is left as it was.
            base.NavigateRefresh(parameter);
        }

        /// <summary>
        /// Override the base refresh function to refresh SelectedView with parameters
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(LandingFormParameter parameter)
        {
            // Without a detail, the current view is kept and is not refreshed.
            if (parameter != null && parameter.LandingFormDetail != null)
            {
                if (parameter.LandingFormDetail.StatusId == EnumsHelper.GetKeyValue(LandingFormStatus.Received))
                {
                    SelectedView = new ReceivedItemTabContentViewModel(NavigationContext);
                }
                else
                {
                    SelectedView = new LandingFormTabContentViewModel(NavigationContext);
                }

                // A new view is created on every refresh, so it starts empty and gets its data
                // only from this call.
                SelectedView.Refresh(parameter);
            }
        }

        /// <summary>
        /// Cleans up resources used by ViewLandingFormDetailsTab
        /// </summary>
        public override void Cleanup()
        {
            // The selected content view is cleaned and released before the base tab cleanup.
            if(_selectedView != null)
            {
                _selectedView.Cleanup();
                _selectedView = null;
            }           

            base.Cleanup();
        }
        #endregion
    }
}
