/*
 * Hosts an account-submission view inside a navigation page and rebuilds it on each refresh.
 * RefreshAsync turns the incoming parameter into an OnboardCrewingStartParameter, either by
 * parsing a tag string or by taking the object as it is. It records the page source through
 * SetURL, then creates a new SubmitAccountNavigationViewModel and refreshes it with the same
 * parameter. Cleanup tears the child down before the base class cleans up. Outside design mode,
 * SubmitAccount stays null until the first RefreshAsync.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;


namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting
{
    public class AccountHistoryNavigationViewModel : BaseNavigationViewModel
    {

        #region Properties

        /// <summary>
        /// The child view that does the work of this page; it is replaced on every refresh and
        /// released in Cleanup.
        /// </summary>
        private SubmitAccountNavigationViewModel _submitAccount;
        public SubmitAccountNavigationViewModel SubmitAccount
        {
            get
            {
                return _submitAccount;
            }
            set
            {
                Set(() => SubmitAccount, ref _submitAccount, value);
            }
        }
        #endregion
        #region Construct

        public AccountHistoryNavigationViewModel()
            : base("Account History", "Account History", new ResourceIcon("HistoryGeometry"))
        {

            // Only the designer path builds a child here, with a design navigation context and a
            // vessel side filter whose vessel list is closed, so the designer has something to
            // render.
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                SubmitAccount = new SubmitAccountNavigationViewModel();
                SubmitAccount.SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                SubmitAccount.SideFilterView.IsVesselsOpen = false;
            }
        }
        #endregion
        #region Event Handlers

        public override async Task RefreshAsync(object parameter)
        {
            // Stays null when the parameter is neither a string nor an
            // OnboardCrewingStartParameter, and that null is still passed to the tag generator and
            // to the child's refresh.
            OnboardCrewingStartParameter param = null;

            if (parameter != null && parameter is string)
            {
                // A string parameter is read as source tags and copied into a fresh start
                // parameter.
                param = ContextDataHelper.GetAllSourceParameters(new OnboardCrewingStartParameter(), parameter as string) as OnboardCrewingStartParameter;
            }
            else if (parameter is OnboardCrewingStartParameter)
            {
                param = parameter as OnboardCrewingStartParameter;
            }

            //Capture the tag source for the navigation
            SetURL(new PageSourceParameters
            {
                PageTags = ContextDataHelper.GenerateSourceTags(param),
                NavigationDetails = new PageSourceNavigationDetails()
                {
                    ModuleName = "OnboardCrewing",
                    ViewName = "AccountHistoryNavigationView",
                    Param = param,
                }
            });

            // A new child is built on every refresh, so nothing from the previous child's state
            // carries over.
            SubmitAccount = new SubmitAccountNavigationViewModel();
            await SubmitAccount.RefreshAsync(param);
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {

            // The child is cleaned and dropped before base.Cleanup runs.
            if (SubmitAccount != null)
            {
                SubmitAccount.Cleanup();
                SubmitAccount = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
