/*
 * Turns one certificate into a timeline task. The dates are computed once in the constructor: the
 * span runs from the expiry date minus the before-window months to the expiry date plus the
 * after-window months. Without an expiry date the span starts at DateFrom and stays open-ended.
 * The KPI is borrowed from the preview view model's static mapping, so both classes show the same
 * level.
 */
using System;
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class CertificateTaskViewModel : BaseWrapper<CertificatePreview>
    {
        private DateTime? _startDate;

        private DateTime? _endDate;

        public KPI KPI { get { return CertificatePreviewAddEditViewModel.GetKPIForCertificate(Entity); } }

        public DateTime? StartDate { get { return _startDate; } }

        public DateTime? EndDate { get { return _endDate; } }

        /// <summary>
        /// Null when there is no entity; otherwise the entity's own value.
        /// </summary>
        public int? WindowAfterExpiry { get { return Entity == null ? default(int?) : Entity.WindowAfterExpiry; } }

        public int? WindowBeforeExpiry { get { return Entity == null ? default(int?) : Entity.WindowBeforeExpiry; } }

        public string WindowFormattedString { get; set; }

        public bool IsVerticalLineVisible { get; set; }

        #region Constructor
        public CertificateTaskViewModel(INavigationContext context, CertificatePreview entity) : base(entity, context)
        {
            UpdateDates(entity);
        }
        #endregion

        #region Helper Methods

        private void UpdateDates(CertificatePreview entity)
        {
            if (entity != null)
            {
                if (entity.DateTo != null)
                {
                    // The windows are read through the properties, which use Entity rather than
                    // the parameter. DateTo D with before 3 and after 1 gives a span from D minus
                    // 3 months to D plus 1 month.
                    this._startDate = entity.DateTo.Value.AddMonths(WindowBeforeExpiry == null ? 0 : WindowBeforeExpiry.Value * (-1));
                    this._endDate = entity.DateTo.Value.AddMonths(WindowAfterExpiry.GetValueOrDefault());
                    // Equal ends happen when both windows are zero or missing. Widening by two
                    // days on each side gives the span a visible four-day width.
                    if(this._startDate == this._endDate)
                    {
                        this._startDate = this._startDate.Value.AddDays(-2.0);
                        this._endDate = this._endDate.Value.AddDays(2.0);
                    }
                }
                else
                {
                    // Without an expiry date only a start is known, so the end stays null.
                    this._startDate = entity.DateFrom;
                    this._endDate = default(DateTime?);
                }
                // Same format as the preview's label: before 3 and after 0 gives "-3 / -".
                WindowFormattedString = (entity.WindowBeforeExpiry > 0 || entity.WindowAfterExpiry > 0)
                    ? (entity.WindowBeforeExpiry > 0 ? "-" + entity.WindowBeforeExpiry.ToString() : " -") + (entity.WindowAfterExpiry > 0 ? " / +" + entity.WindowAfterExpiry.ToString() : " / -") : "";

                // The marker is shown only when at least one window is positive.
                IsVerticalLineVisible = (entity.WindowBeforeExpiry > 0 || entity.WindowAfterExpiry > 0) ? true : false;
            }
        }
        #endregion
    }
}
