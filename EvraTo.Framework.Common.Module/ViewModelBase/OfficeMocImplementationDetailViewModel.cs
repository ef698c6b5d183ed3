using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The implementation details of an office management of change (its checklist and staff), shared
    /// by the implement dialog's tabs and saved through the office MOC service.
    /// </summary>
    public class OfficeMocImplementationDetailViewModel : BaseEntityWrapper<OfficeMocImplementationDetail>
    {
        #region Constructors

        public OfficeMocImplementationDetailViewModel(OfficeMocImplementationDetail entity, INavigationContext context)
            : base(entity ?? new OfficeMocImplementationDetail(), context, false)
        {
        }

        public OfficeMocImplementationDetailViewModel(OfficeMocImplementationDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new OfficeMocImplementationDetail(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// New implementation details; the dialog fills them in.
        /// </summary>
        public OfficeMocImplementationDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new OfficeMocImplementationDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMocImplementationDetail.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sends the implementation details of the change and takes back the stored record.
        /// </summary>
        protected override Task<UpdateResponse<OfficeMocImplementationDetail>> ExecuteSave(OfficeMocImplementationDetail entity, CancellationToken token)
        {
            return VMService.DataService.OfficeMOCServiceCoreAPI.OfficeImplementChangeRequest(entity, true, token);
        }

        #endregion
    }
}
