using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A defect work order linked to a record.
    /// </summary>
    public class LinkedDefectWorkOrderDetailViewModel : BaseEntityWrapper<LinkedDefectWorkOrderDetail>, ILinkState
    {
        #region Constructors

        public LinkedDefectWorkOrderDetailViewModel()
        {
        }

        public LinkedDefectWorkOrderDetailViewModel(LinkedDefectWorkOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedDefectWorkOrderDetail.VmaId"/>
        /// </summary>
        public string VmaId
        {
            get { return Entity?.VmaId; }
            set
            {
                if (Entity != null && !Equals(Entity.VmaId, value))
                {
                    Entity.VmaId = value;
                    RaisePropertyChanged(() => VmaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedDefectWorkOrderDetail.DefectId"/>
        /// </summary>
        public string DefectId
        {
            get { return Entity?.DefectId; }
            set
            {
                if (Entity != null && !Equals(Entity.DefectId, value))
                {
                    Entity.DefectId = value;
                    RaisePropertyChanged(() => DefectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedDefectWorkOrderDetail.SourceId"/>
        /// </summary>
        public string SourceId
        {
            get { return Entity?.SourceId; }
            set
            {
                if (Entity != null && !Equals(Entity.SourceId, value))
                {
                    Entity.SourceId = value;
                    RaisePropertyChanged(() => SourceId);
                    AddConditionalIsDirty();
                }
            }
        }


        private string _vesselId;
        /// <summary>
        /// The vessel of the linked record.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        #endregion

        #region Link state

        private bool _isLink;
        private bool _isDeleted;
        private List<MOCLinksDetail> _duplicateLinks;

        /// <summary>
        /// Whether the item is already linked (read back from the server) rather than newly picked.
        /// </summary>
        public bool IsLink
        {
            get { return _isLink; }
            set { Set(() => IsLink, ref _isLink, value); }
        }

        /// <summary>
        /// Whether the user removed the link; the item stays in the list until the links are saved.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                if (Set(() => IsDeleted, ref _isDeleted, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The other records (the change or its tasks) the item is also linked to.
        /// </summary>
        public List<MOCLinksDetail> DuplicateLinks
        {
            get { return _duplicateLinks; }
            set { Set(() => DuplicateLinks, ref _duplicateLinks, value); }
        }

        #endregion

        #region Defect state

        private bool _isCritical;
        private string _defectStatusId;
        private string _defectStatusDescription;

        /// <summary>
        /// Whether the defect is critical.
        /// </summary>
        public bool IsCritical
        {
            get { return _isCritical; }
            set { Set(() => IsCritical, ref _isCritical, value); }
        }

        /// <summary>
        /// The defect's status id.
        /// </summary>
        public string DefectStatusId
        {
            get { return _defectStatusId; }
            set { Set(() => DefectStatusId, ref _defectStatusId, value); }
        }

        /// <summary>
        /// The defect's status, as the list shows it.
        /// </summary>
        public string DefectStatusDescription
        {
            get { return _defectStatusDescription; }
            set { Set(() => DefectStatusDescription, ref _defectStatusDescription, value); }
        }

        #endregion
    }
}
