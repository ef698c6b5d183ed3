using System;
using System.Linq;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    /// <summary>
    /// Tab that edits the companies operating at the port and merges them back into the port
    /// record.
    /// </summary>
    public class PortMaintainerCompaniesAtPortTabViewModel : TabItemViewModel<string>
    {

        #region Public Actions

        public Action ExternalChanges;
        #endregion

        #region Private Properties

        /// <summary>
        /// Set on the first Refresh; until then SetSave leaves the saved companies untouched.
        /// </summary>
        bool _isTabOpened;
        private PortDetailsViewModel _portDetail;

        private PortCompanyCollectionViewModel _companies;

        private bool _isInViewMode;

        #endregion


        #region Public Properties

        /// <summary>
        /// Gets or sets the port detail.
        /// </summary>
        /// <value>
        /// The port detail.
        /// </value>
        public PortDetailsViewModel PortDetail
        {
            get { return _portDetail; }
            set { Set(() => PortDetail, ref _portDetail, value); }
        }

        /// <summary>
        /// Gets or sets the companies.
        /// </summary>
        /// <value>
        /// The companies.
        /// </value>
        public PortCompanyCollectionViewModel Companies
        {
            get { return _companies; }
            set { Set(() => Companies, ref _companies, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is in view mode.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is in view mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        #endregion

        #region Constructors

        public PortMaintainerCompaniesAtPortTabViewModel(INavigationContext context, PortDetailsViewModel portDetail, bool isInViewMode) : base(context, "COMPANIES AT PORT", true, false)
        {
            PortDetail = portDetail;
            IsInViewMode = isInViewMode;
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// Refreshes the specified parameter and create new instances for list.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(string parameter)
        {
            this._isTabOpened = true;

            InitialiseCompanies();
            // Refresh reuses the collection built on the first call and passes the port's
            // companies to it again.
            AddCompanies();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialises the companies.
        /// </summary>
        private void InitialiseCompanies()
        {
            if (_companies == null)
            {
                Companies = new PortCompanyCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseExternalChanges,
                };
            }
        }

        /// <summary>
        /// Adds the companies.
        /// </summary>
        private void AddCompanies()
        {
            if (_portDetail != null && _portDetail.Entity != null && _companies != null)
            {
                _companies.AddCompanies(_portDetail.Entity.CompanyDetails);
            }
        }

        /// <summary>
        /// Determines whether [is tab dirty].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is tab dirty]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTabDirty()
        {
            // The tab's own IsDirty counts as well as the collection's and each company's.
            return IsDirty || (_companies != null && (_companies.IsDirty || _companies.Any(company => company.IsDirty)));
        }

        /// <summary>
        /// Raises the external changes.
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        /// <summary>
        /// Sets the save.
        /// </summary>
        public void SetSave()
        {
            // A tab that was never opened has no list, and the merge below would mark every saved
            // company as deleted.
            if (!this._isTabOpened)
            {
                return;
            }

            if (_portDetail != null && _portDetail.Entity != null)
            {
                if (_portDetail.Entity.CompanyDetails == null)
                {
                    _portDetail.Entity.CompanyDetails = new System.Collections.Generic.List<PortCompanyDetail>();
                }
                // Every saved company is first marked deleted, and only those still in the list
                // are restored below, so removed rows stay in the record flagged as deleted rather
                // than being dropped.
                _portDetail.Entity.CompanyDetails.ForEach(company => company.IsDeleted = true);

                if (_companies != null && _companies.Any())
                {
                    foreach (var company in (_companies))
                    {
                        // Matched on CmpId: a company already saved is only un-deleted, its saved
                        // row kept instead of the edited one; a company not yet saved is added
                        // from the list.
                        if (_portDetail.Entity.CompanyDetails.Any(savedCompany => savedCompany.CmpId == company.CmpId))
                        {
                            var existingCompany = _portDetail.Entity.CompanyDetails.FirstOrDefault(savedCompany => savedCompany.CmpId == company.CmpId);
                            if (existingCompany != null)
                            {
                                existingCompany.IsDeleted = false;
                            }
                        }
                        else
                        {
                            // Appending here does not affect the Any checks of later list entries,
                            // because the list holds each CmpId once.
                            _portDetail.Entity.CompanyDetails.Add(company.Entity);
                        }
                    }
                }

                // Every row, deleted or not, is stamped with this port's id so that new rows point
                // to the port being saved.
                _portDetail.Entity.CompanyDetails.ForEach(company => company.PrtId = _portDetail.PortIdentifier);
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // The shared port detail is cleaned up here; any tab still holding it keeps a
            // cleaned-up object.
            if (_portDetail != null)
            {
                _portDetail.Cleanup();
                _portDetail = null;
            }
            if (_companies != null)
            {
                _companies.Cleanup();
                _companies = null;
            }
            ExternalChanges = null;
            base.Cleanup();
        }

        #endregion
    }
}
