/*
 * Holds one stage of a status tracker for the tracker's display to bind. Only TrackerStatus raises
 * a change notification; the rest are plain auto-properties, so changing them after binding does
 * not refresh the view.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// One stage of a status tracker: its name, date, priority, number and how it is drawn.
    /// </summary>
    public class OrderStatus : BaseViewModel
    {
        private TrackerStatus _trackerStatus;

        /// <summary>
        /// The navigation context goes to the base view model.
        /// </summary>
        public OrderStatus(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Plain properties, filled before the view binds them.
        /// </summary>
        public string Status { get; set; }
        public DateTime? StatusDate { get; set; }
        public int StagePriority { get; set; }
        public int AlterationCount { get; set; }
        public int StatusNumber { get; set; }

        /// <summary>
        /// Set raises PropertyChanged only when the value differs, so the stage is redrawn only on
        /// a real change.
        /// </summary>
        public TrackerStatus TrackerStatus
        {
            get { return _trackerStatus; }
            set { Set(() => TrackerStatus, ref _trackerStatus, value); }
        }

        public string StatusBy { get; set; }
        public string StatusByLabel { get; set; }
        public bool LabelVisible { get; set; }
        public string StatusDateLabel { get; set; }
        public bool IsAuthOrdTrack { get; set; }
        public EvraTo.Framework.Common.Module.ViewModelBase.OrderDeliveryDetailsViewModel SubStatus { get; set; }
    }
}
