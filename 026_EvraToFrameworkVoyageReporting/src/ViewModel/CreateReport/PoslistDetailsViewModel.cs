using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.CreateReport
{
    /// <summary>
    /// The sea passage being created, as read by vessel and passage id; the vessel and charterer
    /// picked on the screen are written into it.
    /// </summary>
    public class PoslistDetailsViewModel : BaseEntityWrapper<PoslistDetails>
    {
        public PoslistDetailsViewModel(PoslistDetails entity, INavigationContext navigationContext)
            : base(entity ?? new PoslistDetails(), navigationContext, entity == null)
        {
        }

        public PoslistDetailsViewModel()
        {
        }

        public string PosId => Entity.PosId;

        public string VesId
        {
            get => Entity.VesId;
            set
            {
                Entity.VesId = value;
                RaisePropertyChanged(nameof(VesId));
            }
        }

        public string ChtId
        {
            get => Entity.ChtId;
            set
            {
                Entity.ChtId = value;
                RaisePropertyChanged(nameof(ChtId));
            }
        }
    }
}
