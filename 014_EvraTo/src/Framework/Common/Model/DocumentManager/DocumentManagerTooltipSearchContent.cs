/*
 * View model holding tooltip text and a visibility flag. It is built on BaseViewModel and passes
 * its navigation context to the base constructor.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentManagerTooltipSearchContent: BaseViewModel
    {
        private string _content;
        public string Content
        {
            get { return _content; }
            // Goes through the base Set helper with a property lambda and the backing field by
            // reference, so any change handling in that helper applies. Assigning _content
            // directly would bypass it.
            set { Set(() => this.Content, ref _content, value); }
        }
        private bool _isVisible;
        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => this.IsVisible, ref _isVisible, value); }
        }

        /// <summary>
        /// Only forwards the navigation context to BaseViewModel.
        /// </summary>
        public DocumentManagerTooltipSearchContent(INavigationContext navigationContext)
            : base(navigationContext)
        {

        }
    }
}
