using System;
using System.Linq;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.QuestionLibrary
{
    /// <summary>
    /// Add Edit Question Template Tab View Model
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel{System.String}" />
    public class AddEditQuestionTemplateTabViewModel : TabItemViewModel<string>
    {
        /// <summary>
        /// Created in the constructor and set to null only by Cleanup.
        /// </summary>
        private AddEditTemplateCollectionViewModel _templates;
        /// <summary>
        /// Gets and sets the templates
        /// </summary>
        public AddEditTemplateCollectionViewModel Templates
        {
            get { return _templates; }
            set { Set(() => Templates, ref _templates, value); }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditQuestionTemplateTabViewModel"/> class.
        /// </summary>
        public AddEditQuestionTemplateTabViewModel(INavigationContext context, Action raiseCommandChanges) : base(context, "MAP TO TEMPLATE", true, false)
        {
            // raiseCommandChanges is passed on so changes to template selection refresh the
            // dialog's save commands.
            Templates = new AddEditTemplateCollectionViewModel(context, raiseCommandChanges);
        }
        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public override void Initialise()
        {
        }
        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(string parameter)
        {
            // Templates are reloaded only while the collection is empty, so switching tabs does
            // not discard loaded selections; the parameter is ignored.
            if (this.Templates != null && !this.Templates.Any())
            {
                this.Templates.Refresh();
            }
        }
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (Templates != null)
            {
                // Templates are cleaned up before the reference is dropped so their own resources
                // are released.
                Templates.Cleanup();
                Templates = null;
            }
            base.Cleanup();
        }
    }
}
