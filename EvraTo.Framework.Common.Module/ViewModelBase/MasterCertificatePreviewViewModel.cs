/*
 * Wraps a master certificate preview for binding: a nullable parent flag, the certificate's id and
 * its parent's id. Each setter changes the entity only on a new value, then raises the change and
 * marks the preview dirty. Existing and new records differ only in the third base argument and in
 * where the entity comes from.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A master certificate preview, as its views show and edit it.
    /// </summary>
    public class MasterCertificatePreviewViewModel : BaseEntityWrapper<MasterCertificatePreview>
    {
        #region Constructors

        /// <summary>
        /// Existing record: the entity is passed on as given, null included, with false as the
        /// third base argument.
        /// </summary>
        public MasterCertificatePreviewViewModel(MasterCertificatePreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MasterCertificatePreviewViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MasterCertificatePreview(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Sets no entity. If the base leaves it null, reads return null and writes are skipped.
        /// </summary>
        public MasterCertificatePreviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MasterCertificatePreview.IsParent"/>
        /// </summary>
        public bool? IsParent
        {
            // IsParent has three states: true, false and null. Null is also what it reads when
            // there is no entity.
            get { return Entity != null ? Entity.IsParent : default(bool?); }
            set
            {
                // Equals on two bool? values: null to false counts as a change, while null to null
                // and false to false do not.
                if (Entity != null && !Equals(Entity.IsParent, value))
                {
                    Entity.IsParent = value;
                    RaisePropertyChanged(() => IsParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterCertificatePreview.CertificateId"/>
        /// </summary>
        public string CertificateId
        {
            get { return Entity != null ? Entity.CertificateId : default(string); }
            set
            {
                // Same change-only write; repeating the current id raises nothing.
                if (Entity != null && !Equals(Entity.CertificateId, value))
                {
                    Entity.CertificateId = value;
                    RaisePropertyChanged(() => CertificateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterCertificatePreview.ParentCertificateId"/>
        /// </summary>
        public string ParentCertificateId
        {
            get { return Entity != null ? Entity.ParentCertificateId : default(string); }
            set
            {
                // Same change-only write. Nothing here checks that the parent id names an existing
                // certificate or differs from CertificateId.
                if (Entity != null && !Equals(Entity.ParentCertificateId, value))
                {
                    Entity.ParentCertificateId = value;
                    RaisePropertyChanged(() => ParentCertificateId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
