/*
 * Editable attachments collection over DummyEntityForPrototype items, and only a subclass can
 * build it because the constructor is protected.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class AttachmentsCollectionViewModel : BaseEditableCollection<DummyEntityForPrototype>
    {
        protected AttachmentsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {

        }

        /// <summary>
        /// Completes at once without loading, so the collection keeps whatever items it already
        /// holds.
        /// </summary>
        public override Task RefreshItems(System.Threading.CancellationToken token)
        {
            return Task.FromResult(true);
        }
    }
}
