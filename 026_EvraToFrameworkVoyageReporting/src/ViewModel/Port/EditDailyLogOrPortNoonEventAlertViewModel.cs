using GalaSoft.MvvmLight.Ioc;
using System;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port
{
    /// <summary>
    /// Work panel view model for editing alerts for daily log/ port noon event
    /// </summary>
    public class EditDailyLogOrPortNoonEventAlertViewModel : BaseNavigationViewModel
    {
        #region Properties
        /// <summary>
        /// Gets or sets from date of current voyage
        /// </summary>
        private DateTime? _fromDate;
        /// <summary>
        /// Earliest date the alert editor allows, taken from the last event date of the current
        /// voyage.
        /// </summary>
        public DateTime? FromDate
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
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="EditDailyLogOrPortNoonEventAlertViewModel"/> class.
        /// </summary>
        public EditDailyLogOrPortNoonEventAlertViewModel() : base("Alert", "Alert", null)
        {
        }
        #endregion
        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // A direct cast, so a parameter of another type throws here, while a null parameter
            // leaves FromDate unchanged.
            var param = (VoyageListParameter)parameter;
            if (param != null)
            {
                FromDate = param.LastEventDate;
            }
        }
    }
}
