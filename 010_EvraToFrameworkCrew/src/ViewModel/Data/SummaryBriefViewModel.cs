using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
   /// <summary>
   /// Tab showing a block of summary text under the given header.
   /// </summary>
   public  class SummaryBriefViewModel : TabItemViewModel
    {
       #region Variables
        /// <summary>
        /// Content Variable
        /// </summary>
       private string _content;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets Content.
        /// </summary>
        public string Content
        {
            get { return this._content; }
            set { this.Set(() => this.Content, ref this._content, value); }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryBriefViewModel" /> class.
        /// </summary>
        /// <param name="navigationCOntext">Navigation context object</param>
        /// <param name="header">Header for the tab</param>
        /// <param name="content">Content to display</param>
        public SummaryBriefViewModel(INavigationContext navigationCOntext, string header, string content)
           : base(navigationCOntext, header, false)
        {
            // Assigned through the property so bindings get notified.
            Content = content;
        }
    }
}
