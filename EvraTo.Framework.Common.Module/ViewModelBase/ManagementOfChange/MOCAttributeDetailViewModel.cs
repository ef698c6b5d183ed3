using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// A MOC attribute detail, as its views show and edit it.
    /// </summary>
    public class MOCAttributeDetailViewModel : BaseEntityWrapper<MOCAttributeDetail>
    {
        #region Constructors

        public MOCAttributeDetailViewModel(MOCAttributeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCAttributeDetail.MsaId"/>
        /// </summary>
        public string MsaId
        {
            get { return Entity != null ? Entity.MsaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    RaisePropertyChanged(() => MsaId);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="MOCAttributeDetail.StatusName"/>
        /// </summary>
        public string StatusName
        {
            get { return Entity?.StatusName; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusName, value))
                {
                    Entity.StatusName = value;
                    RaisePropertyChanged(() => StatusName);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// The approval's documents, uploaded under the approval row's id.
        /// </summary>
        public DocumentDetailCollectionViewModel Attachments { get; set; }

        /// <summary>
        /// Uploads the approval's new, changed and deleted documents.
        /// </summary>
        public async Task UploadAttachments()
        {
            if (Attachments?.Parameters != null)
            {
                await Attachments.UploadAttachments(Attachments.Parameters.VesselId, MsaId, Attachments.Parameters.Category);
            }
        }

        /// <summary>
        /// Whether the approval (its status) changed since it was read.
        /// </summary>
        public bool IsApprovalDirty()
        {
            return IsDirty;
        }

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion
    }
}
