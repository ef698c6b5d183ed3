using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A work order linked to a record.
    /// </summary>
    public class LinkedWorkOrderDetailViewModel : BaseEntityWrapper<LinkedWorkOrderDetail>, ILinkState
    {
        #region Constructors

        public LinkedWorkOrderDetailViewModel()
        {
        }

        public LinkedWorkOrderDetailViewModel(LinkedWorkOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedWorkOrderDetail.VmaId"/>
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

        #region Work order

        private string _sourceId;

        /// <summary>
        /// <see cref="LinkedWorkOrderDetail.WorkOrderId"/>
        /// </summary>
        public string WorkOrderId
        {
            get { return Entity?.WorkOrderId; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkOrderId, value))
                {
                    Entity.WorkOrderId = value;
                    RaisePropertyChanged(() => WorkOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The record (change or task) the work order is linked to.
        /// </summary>
        public string SourceId
        {
            get { return _sourceId; }
            set { Set(() => SourceId, ref _sourceId, value); }
        }

        #endregion

        #region Job safety

        /// <summary>
        /// Whether the work order's job needs a job safety analysis with a permit.
        /// </summary>
        public bool JsaPermitRequired { get; set; }

        /// <summary>
        /// Whether the work order's job needs a job safety analysis.
        /// </summary>
        public bool JsaRequired { get; set; }

        /// <summary>
        /// The job safety analysis mapped to the work order's job.
        /// </summary>
        public string MappedJsaId { get; set; }

        /// <summary>
        /// How the work order is rescheduled.
        /// </summary>
        public string RescheduleType { get; set; }

        /// <summary>
        /// Refreshes what the lists show of the work order after its details were set.
        /// </summary>
        public void SetDetails()
        {
            RaisePropertyChanged(string.Empty);
        }

        #endregion
    }
}
