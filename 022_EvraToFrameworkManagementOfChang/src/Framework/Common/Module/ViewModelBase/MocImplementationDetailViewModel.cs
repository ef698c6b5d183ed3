using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The implementation details of a management of change (its checklist and staff), shared
    /// by the implement dialog's tabs and saved through the vessel MOC service.
    /// </summary>
    public class MocImplementationDetailViewModel : BaseEntityWrapper<MocImplementationDetail>
    {
        #region Constructors

        public MocImplementationDetailViewModel(MocImplementationDetail entity, INavigationContext context)
            : base(entity ?? new MocImplementationDetail(), context, false)
        {
        }

        public MocImplementationDetailViewModel(MocImplementationDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new MocImplementationDetail(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// New implementation details; the dialog fills them in.
        /// </summary>
        public MocImplementationDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new MocImplementationDetail(), context, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MocImplementationDetail.ModId"/>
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
        protected override Task<UpdateResponse<MocImplementationDetail>> ExecuteSave(MocImplementationDetail entity, CancellationToken token)
        {
            return VMService.DataService.VesselMOCServiceCoreAPI.ImplementChangeRequest(entity, true, token);
        }

        #endregion
    }
}
