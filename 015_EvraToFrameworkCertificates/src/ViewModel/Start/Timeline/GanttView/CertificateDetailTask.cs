using System;
using Telerik.Windows.Controls.GanttView;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    /// <summary>
    /// Gantt task for one vessel certificate on the timeline. The bar runs over the certificate's
    /// validity, clamped to the chart span, and the expiry date is the task's deadline.
    /// </summary>
    public class CertificateDetailTask : GanttTask
    {
        private DateTime? _ganttDeadLine;
        private VesselCertificatePreviewViewModel _vesselCertificatePreviewViewModel;

        /// <summary>
        /// Gets or sets the deadline marked on the timeline and the time ruler.
        /// </summary>
        public DateTime? GanttDeadLine
        {
            get { return _ganttDeadLine; }
            set
            {
                _ganttDeadLine = value;
                OnPropertyChanged("GanttDeadLine");
                OnPropertyChanged("IsExpired");
            }
        }

        /// <summary>
        /// Gets a value indicating whether the deadline has passed.
        /// </summary>
        public bool IsExpired
        {
            get { return GanttDeadLine.HasValue && GanttDeadLine.Value < DateTime.Now; }
        }

        /// <summary>
        /// Gets the certificate row this task draws.
        /// </summary>
        public VesselCertificatePreviewViewModel VesselCertificatePreviewViewModel
        {
            get { return _vesselCertificatePreviewViewModel; }
        }

        public CertificateDetailTask()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateDetailTask" /> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="entity">The certificate.</param>
        /// <param name="visibleFrom">The start of the chart span.</param>
        /// <param name="visibleTo">The end of the chart span.</param>
        public CertificateDetailTask(INavigationContext context, CertificatePreview entity, DateTime visibleFrom, DateTime visibleTo)
        {
            _vesselCertificatePreviewViewModel = new VesselCertificatePreviewViewModel(context, entity);
            Title = _vesselCertificatePreviewViewModel.CertificateFullName;
            // A certificate without an end date (a permanent one) runs to the end of the chart.
            var start = entity.DateFrom ?? visibleFrom;
            var end = entity.DateTo ?? visibleTo;
            Start = start < visibleFrom ? visibleFrom : start;
            End = end > visibleTo ? visibleTo : end;
            if (End < Start)
            {
                End = Start;
            }
            GanttDeadLine = entity.DateTo;
        }

        /// <summary>
        /// Releases the certificate row.
        /// </summary>
        public void Cleanup()
        {
            if (_vesselCertificatePreviewViewModel != null)
            {
                _vesselCertificatePreviewViewModel.Cleanup();
                _vesselCertificatePreviewViewModel = null;
            }
        }
    }
}
