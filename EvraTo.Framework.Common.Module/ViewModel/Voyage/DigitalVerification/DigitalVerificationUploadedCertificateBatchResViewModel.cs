using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification uploaded certificate batch res, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationUploadedCertificateBatchResViewModel : BaseEntityWrapper<DigitalVerificationUploadedCertificateBatchRes>
    {
        #region Constructors

        public DigitalVerificationUploadedCertificateBatchResViewModel(DigitalVerificationUploadedCertificateBatchRes entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public DigitalVerificationUploadedCertificateBatchResViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationUploadedCertificateBatchRes.fromDate"/>
        /// </summary>
        public DateTime? fromDate
        {
            get { return Entity != null ? Entity.fromDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.fromDate, value))
                {
                    Entity.fromDate = value;
                    RaisePropertyChanged(() => fromDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationUploadedCertificateBatchRes.toDate"/>
        /// </summary>
        public DateTime? toDate
        {
            get { return Entity != null ? Entity.toDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.toDate, value))
                {
                    Entity.toDate = value;
                    RaisePropertyChanged(() => toDate);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Run to refresh the list after the batch changed.
        /// </summary>
        public Action RefreshAction { get; set; }
        #endregion
    }
}
