/*
 * Audit-log tab view model for fund-request details, exposing a bindable collection of audit log
 * entries and passing its tab title and a fixed false flag to the tab base class.
 */
using GalaSoft.MvvmLight.Ioc;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.AuditLog
{
    public class FundReqDetAuditLogTabViewModel : TabItemViewModel<UserMenuItemViewModel>
    {
        #region Observable propeties
        private Common.ViewModel.SpecialisedObservableCollection<FunReqAuditLogDetails> _auditLogDetailsList;
        public Common.ViewModel.SpecialisedObservableCollection<FunReqAuditLogDetails> AuditLogDetailsList
        {
            get { return _auditLogDetailsList; }
            // The setter is private, so only this class can replace the whole list, and Set raises
            // change notification so bound views pick up a new list.
            private set { Set(() => AuditLogDetailsList, ref _auditLogDetailsList, value); }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for design-time creation
        /// </summary>
        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public FundReqDetAuditLogTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "AUDIT LOGS", false)
        {
        }

        /// <summary>
        /// Runtime constructor that takes the caller's navigation context instead of the
        /// design-time one.
        /// </summary>
        public FundReqDetAuditLogTabViewModel(INavigationContext navigationContext) : base(navigationContext, "AUDIT LOG", false)
        {
        }

        #endregion
    }
}
