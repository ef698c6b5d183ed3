/*
 * Supplies the logs tab of a country record. Refresh replaces CountryAuditLogList with a new
 * collection of two AuditLogDetail entries built in code, choosing their actions by whether the
 * shared CountryDetail has a country id; no service call is made. Cleanup cleans both that detail
 * and the collection through their properties, so bound views are notified of the nulls.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class CountryMaintainerLogsTabViewModel : TabItemViewModel<string>
    {
        #region Fields

        private CountryDetailViewModel _countryDetail;

        private SpecialisedObservableCollection<AuditLogDetail> _countryAuditLogList;
        #endregion
        #region Properties

        public CountryDetailViewModel CountryDetail
        {
            get
            {
                return _countryDetail;
            }
            set
            {
                Set(() => CountryDetail, ref _countryDetail, value);
            }
        }

        public SpecialisedObservableCollection<AuditLogDetail> CountryAuditLogList
        {
            get
            {
                return _countryAuditLogList;
            }
            set
            {
                Set(() => CountryAuditLogList, ref _countryAuditLogList, value);
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Only stores the detail; the log list stays null until Refresh.
        /// </summary>
        public CountryMaintainerLogsTabViewModel(INavigationContext context, CountryDetailViewModel countryDetail) : base(context, "LOGS", true, false)
        {
            CountryDetail = countryDetail;
        }
        /// <summary>
        /// Design-time constructor: the base gets a design context and no sample data is set, so
        /// CountryDetail and the log list stay null in the designer.
        /// </summary>
        public CountryMaintainerLogsTabViewModel() : base(NavigationContext.DesignContext(), "LOGS", false)
        {
            if(IsInDesignMode)
            {
            }
        }
        #endregion
        #region Overrides

        public override void Refresh(string parameter)
        {
            // An existing country with a non-empty id gets two "Alert Added" entries. A null
            // detail or an empty id gets "Country Added" followed by "Alert Added". All four
            // entries carry the Event "Country Added".
            if (CountryDetail != null && !string.IsNullOrEmpty(CountryDetail.CountryId))
            {
                CountryAuditLogList = new SpecialisedObservableCollection<AuditLogDetail>(NavigationContext);
                // LogDateLocal and LogDateUTC both take DateTime.Now, the local clock, at the time
                // of Refresh, so each call shows new times.
                CountryAuditLogList.Add(new AuditLogDetail { Action = "Alert Added", Event = "Country Added", LogDateLocal = DateTime.Now, LogDateUTC = DateTime.Now, UpdatedByName = "Test user", UserRole = "Admin" });
                CountryAuditLogList.Add(new AuditLogDetail { Action = "Alert Added", Event = "Country Added", LogDateLocal = DateTime.Now, LogDateUTC = DateTime.Now, UpdatedByName = "Test user", UserRole = "Admin" });

            }
            else
            {
                CountryAuditLogList = new SpecialisedObservableCollection<AuditLogDetail>(NavigationContext);
                CountryAuditLogList.Add(new AuditLogDetail { Action = "Country Added", Event = "Country Added", LogDateLocal = DateTime.Now, LogDateUTC = DateTime.Now, UpdatedByName = "Test user", UserRole = "Admin" });
                CountryAuditLogList.Add(new AuditLogDetail { Action = "Alert Added", Event = "Country Added", LogDateLocal = DateTime.Now, LogDateUTC = DateTime.Now, UpdatedByName = "Test user", UserRole = "Admin" });
            }
            
        }

        protected override void OnSelected()
        {
            if (CountryDetail != null)
            {

              
            }

            base.OnSelected();
        }

        /// <summary>
        /// Cleans the detail passed to the constructor, so the caller must not use that instance
        /// afterwards, and then cleans the log collection before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (CountryDetail != null)
            {
                CountryDetail.Cleanup();
                CountryDetail = null;
            }

            if (CountryAuditLogList != null)
            {
                CountryAuditLogList.Cleanup();
                CountryAuditLogList = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
