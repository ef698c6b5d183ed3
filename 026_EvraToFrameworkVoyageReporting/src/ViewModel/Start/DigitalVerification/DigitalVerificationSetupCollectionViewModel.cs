/*
 * Editable collection of digital verification setup view models that loads nothing itself:
 * RefreshItems finishes at once, so its items come only from code that adds them.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    public class DigitalVerificationSetupCollectionViewModel : BaseEditableCollection<DigitalVerificationSetupResponseViewModel>
    {
        public DigitalVerificationSetupCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        /// <summary>
        /// A completed task is returned and the token is ignored, so a refresh leaves the current
        /// items as they are.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            return Task.FromResult<object>(null);
        }
    }
}
