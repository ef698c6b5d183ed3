using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel certificate detail, as its views show and edit it.
    /// </summary>
    public class VesselCertificateDetailViewModel : BaseEntityWrapper<VesselCertificateDetail>
    {
        #region Constructors

        public VesselCertificateDetailViewModel(VesselCertificateDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselCertificateDetail.ChildCertificates"/>
        /// </summary>
        public List<VesselCertificateDetail> ChildCertificates
        {
            get { return Entity?.ChildCertificates; }
            set
            {
                if (Entity != null && !Equals(Entity.ChildCertificates, value))
                {
                    Entity.ChildCertificates = value;
                    RaisePropertyChanged(() => ChildCertificates);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.CertificateId"/>
        /// </summary>
        public string CertificateId
        {
            get { return Entity?.CertificateId; }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateId, value))
                {
                    Entity.CertificateId = value;
                    RaisePropertyChanged(() => CertificateId);
                }
            }
        }

        /// <summary>
        /// <see cref="VesselCertificateDetail.VesselCertificateId"/>
        /// </summary>
        public string VesselCertificateId
        {
            get { return Entity?.VesselCertificateId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselCertificateId, value))
                {
                    Entity.VesselCertificateId = value;
                    RaisePropertyChanged(() => VesselCertificateId);
                }
            }
        }

        #endregion
    }
}
