/*
 * Hosts the Office HazOcc list/detail screen, supplying its side list and detail view models and a
 * FromDate/ToDate range that notifies bindings through Set. Refresh transforms the navigation
 * parameter into an OfficeHazOccNavigationParameter, copies its incident filter dates into the
 * range and passes it to the base refresh. With no parameter it defaults the range to the last
 * twelve months and does not call the base refresh.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public class OfficeHazOccStartViewModel : Common.Module.Patterns.ListDetailView.ListDetailViewModel<Common.Module.ViewModel.OfficeHazOcc.OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// Holds the last transformed navigation parameter between refreshes.
        /// </summary>
        private OfficeHazOccNavigationParameter _jsonParameter;
        private DateTime _fromDate;
        public DateTime FromDate
        {
            get
            {
                return _fromDate;
            }

            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }
        private DateTime _toDate;
        public DateTime ToDate
        {
            get
            {
                return _toDate;
            }

            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        public OfficeHazOccStartViewModel() : base("Office HazOcc", "Office Hazardous Occurrences Manager", new ResourceIcon("AlertGeometry"))
        {
        }

        protected override Common.Module.Patterns.INavigationChildCollection CreateSideList() => new OfficeHazOccStartItemsViewModel(this.NavigationContext);

        protected override Common.Module.Patterns.INavigationChild CreateDetail() => new OfficeHazOccStartDetailViewModel(this.NavigationContext);

        /// <summary>
        /// Declared async void, so callers cannot await it. The base refresh runs only after the
        /// parameter transform has completed.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            _jsonParameter = await ViewModelLocator.ParameterTransform.Transform(parameter);
            if (parameter != null)
            {
                FromDate = _jsonParameter.IncidentFilter.StartDateTime;
                ToDate = _jsonParameter.IncidentFilter.EndDateTime;
                if (_jsonParameter != null)
                {
                    base.Refresh(_jsonParameter);
                }
                else
                {
                    base.Refresh(parameter);
                }
            }
            else
            {

                // Worked example: at 10:00 on 15 March, FromDate becomes 10:00 on 15 March of the
                // previous year.
                FromDate = DateTime.Now.AddMonths(-12);
                // Formatting today with a fixed 23:59:59.000 time and parsing the result back sets
                // ToDate to the last second of the current day.
                ToDate = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59.000"));
            }
        }

    }
}
