/*
 * Declares an editable collection of joiner/leaver view models that passes a navigation context to
 * its base and keeps the constructor's flag in _isOnSigner. Its RefreshItems override fetches
 * nothing and returns null instead of a task.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class OnsignerOffsignerCollectionViewModel : BaseEditableCollection<OBJoinerLeaverViewModel>
    {
        private bool _isOnSigner;

        public OnsignerOffsignerCollectionViewModel(INavigationContext navigationContext, bool IsOnSigner) : base(navigationContext)
        {
            _isOnSigner = IsOnSigner;
        }

        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }
    }
}
