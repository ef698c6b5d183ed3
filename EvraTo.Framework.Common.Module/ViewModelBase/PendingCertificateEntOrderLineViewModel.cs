using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pending certificate ent order line, as its views show and edit it.
    /// </summary>
    public class PendingCertificateEntOrderLineViewModel : BaseEntityWrapper<PendingCertificateEntOrderLine>
    {
        #region Constructors

        public PendingCertificateEntOrderLineViewModel()
        {
        }

        public PendingCertificateEntOrderLineViewModel(PendingCertificateEntOrderLine entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PendingCertificateEntOrderLine.CertificateReceived"/>
        /// </summary>
        public bool? CertificateReceived
        {
            get { return Entity != null ? Entity.CertificateReceived : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CertificateReceived, value))
                {
                    Entity.CertificateReceived = value;
                    RaisePropertyChanged(() => CertificateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion
    }
}
