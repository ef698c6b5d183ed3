using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    /// <summary>
    /// One issue of a certificate in its renewal history: the log id and the issue and expiry dates.
    /// </summary>
    public class CertificateIssueDetailViewModel : BaseWrapper<CertificateIssueDetail>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateIssueDetailViewModel"/> class.
        /// </summary>
        /// <param name="entity">The issue log entry.</param>
        /// <param name="navigationContext">The navigation context.</param>
        public CertificateIssueDetailViewModel(CertificateIssueDetail entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
        }

        /// <summary>
        /// <see cref="CertificateIssueDetail.CertificateLogId"/>
        /// </summary>
        public string CertificateLogId
        {
            get { return Entity?.CertificateLogId; }
        }

        /// <summary>
        /// <see cref="CertificateIssueDetail.IssueDate"/>
        /// </summary>
        public DateTime? IssueDate
        {
            get { return Entity?.IssueDate; }
        }

        /// <summary>
        /// <see cref="CertificateIssueDetail.ExpiryDate"/>
        /// </summary>
        public DateTime? ExpiryDate
        {
            get { return Entity?.ExpiryDate; }
        }
    }
}
