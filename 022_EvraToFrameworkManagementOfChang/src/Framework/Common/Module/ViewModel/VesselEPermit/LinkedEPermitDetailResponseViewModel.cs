using System;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselEPermit
{
    /// <summary>
    /// An e-permit linked to a MOC or its task, as the links grids show it.
    /// </summary>
    public class LinkedEPermitDetailResponseViewModel : BaseEntityWrapper<LinkedEPermitDetailResponse>
    {
        private bool _isDeleted;

        public LinkedEPermitDetailResponseViewModel(LinkedEPermitDetailResponse entity, INavigationContext navigationContext)
            : base(entity ?? new LinkedEPermitDetailResponse(), navigationContext, false)
        {
        }

        public string VmaId { get => Entity.VmaId; set => Entity.VmaId = value; }
        public string EphId { get => Entity.EphId; set => Entity.EphId = value; }
        public string EpmId { get => Entity.EpmId; set => Entity.EpmId = value; }
        public string JjdId { get => Entity.JjdId; set => Entity.JjdId = value; }
        public string SourceId { get => Entity.SourceId; set => Entity.SourceId = value; }
        public string VesselId { get => Entity.VesselId; set => Entity.VesselId = value; }
        public string FormName => Entity.FormName;
        public string PermitNo => Entity.PermitNo;
        public DateTime? PermitFromDate => Entity.PermitFromDate;
        public DateTime? PermitToDate => Entity.PermitToDate;
        public DateTime? ReportDate => Entity.ReportDate;
        public string ReportedBy => Entity.ReportedBy;
        public string WorkLocationName => Entity.WorkLocationName;
        public string StatusName => Entity.StatusName;
        public string StatusColor => Entity.StatusColor;

        /// <summary>
        /// A permit that came in with a linked JSA carries that JSA's job id.
        /// </summary>
        public bool IsFromJSA => !string.IsNullOrWhiteSpace(Entity.JjdId);

        /// <summary>
        /// The link is marked for removal; it is dropped when the links are saved.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }
    }
}
