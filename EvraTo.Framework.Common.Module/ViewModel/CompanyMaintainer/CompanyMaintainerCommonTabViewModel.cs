using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer
{
    /// <summary>
    /// A company maintainer tab that shows what one data service call returns for the company in
    /// its parameter (Entity.CmpId). A parameter without a company clears the tab.
    /// </summary>
    /// <typeparam name="TData">What the tab shows: a list of rows or one record.</typeparam>
    public abstract class CompanyMaintainerCommonTabViewModel<TData> : TabItemViewModel<CompanyMaintainerParameterWrapper>
        where TData : class
    {
        #region Private Members

        /// <summary>
        /// _data
        /// </summary>
        private TData _data;

        #endregion

        #region Public Members

        /// <summary>
        /// Gets or sets what the tab shows.
        /// </summary>
        public TData Data
        {
            get
            {
                return _data;
            }
            set
            {
                Set(() => Data, ref _data, value);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the tab.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="header">The tab header.</param>
        protected CompanyMaintainerCommonTabViewModel(INavigationContext navigationContext, string header)
            : base(navigationContext, header)
        {
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Loads the tab's data for the company.
        /// </summary>
        /// <param name="companyId">The company identifier.</param>
        /// <param name="token">The cancellation token.</param>
        protected abstract Task<TData> LoadAsync(string companyId, CancellationToken token);

        #endregion

        #region Public Functions

        /// <summary>
        /// Loads the tab for the company of the parameter; a load still running is cancelled.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async void Refresh(CompanyMaintainerParameterWrapper parameter)
        {
            base.Refresh(parameter);
            string companyId = parameter != null && parameter.Entity != null ? parameter.Entity.CmpId : null;

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                Data = string.IsNullOrWhiteSpace(companyId) ? null : await LoadAsync(companyId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            ReleaseCurrentCancelationToken();
            Data = null;
            base.Cleanup();
        }

        #endregion
    }
}
