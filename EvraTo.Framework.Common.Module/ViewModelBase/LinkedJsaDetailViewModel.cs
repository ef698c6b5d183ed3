using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using System.Collections.Generic;
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A job safety analysis linked to a record, with its permits.
    /// </summary>
    public class LinkedJsaDetailViewModel : BaseEntityWrapper<LinkedJsaDetail>, ILinkState
    {
        #region Constructors

        public LinkedJsaDetailViewModel()
        {
        }

        public LinkedJsaDetailViewModel(LinkedJsaDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LinkedJsaDetail.JsaId"/>
        /// </summary>
        public string JsaId
        {
            get { return Entity?.JsaId; }
            set
            {
                if (Entity != null && !Equals(Entity.JsaId, value))
                {
                    Entity.JsaId = value;
                    RaisePropertyChanged(() => JsaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedJsaDetail.ProposedStartDate"/>
        /// </summary>
        public DateTime? ProposedStartDate
        {
            get { return Entity?.ProposedStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedStartDate, value))
                {
                    Entity.ProposedStartDate = value;
                    RaisePropertyChanged(() => ProposedStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedJsaDetail.EstimatedEndDate"/>
        /// </summary>
        public DateTime? EstimatedEndDate
        {
            get { return Entity?.EstimatedEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EstimatedEndDate, value))
                {
                    Entity.EstimatedEndDate = value;
                    RaisePropertyChanged(() => EstimatedEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedJsaDetail.VmaId"/>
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
        /// <see cref="LinkedJsaDetail.LinkedEPermits"/>
        /// </summary>
        public List<Framework.Common.Model.Marine.VesselEPermit.LinkedEPermitDetailResponse> LinkedEPermits
        {
            get { return Entity?.LinkedEPermits; }
            set
            {
                if (Entity != null && !Equals(Entity.LinkedEPermits, value))
                {
                    Entity.LinkedEPermits = value;
                    RaisePropertyChanged(() => LinkedEPermits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LinkedJsaDetail.SourceId"/>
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
        private string _vesselName;

        /// <summary>
        /// The vessel the analysis belongs to.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// The name of the vessel the analysis belongs to.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// The analysis' status, from <see cref="LinkedJsaDetail.StatusId"/>.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Vessel.JSAStatus JobStatus
        {
            get { return EnumsHelper.TryGetEnumById<EvraTo.DataServices.Shared.Enumerations.Vessel.JSAStatus>(Entity?.StatusId) ?? default(EvraTo.DataServices.Shared.Enumerations.Vessel.JSAStatus); }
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

        #region Permits

        /// <summary>
        /// <see cref="LinkedJsaDetail.JsaPermitList"/>: the paper permits the analysis holds.
        /// </summary>
        public List<JSAAttributeDetail> PermitsList
        {
            get { return Entity?.JsaPermitList; }
        }

        #endregion
    }
}
