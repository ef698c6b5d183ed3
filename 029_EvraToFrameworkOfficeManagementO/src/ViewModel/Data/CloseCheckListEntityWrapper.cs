using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    /// <summary>
    /// Wrapper class for CheckList on close of an OfficeMOC task.
    /// </summary>
    public class CloseCheckListEntityWrapper : OfficeMocCheckListDetailViewModel
    {

        /// <summary>
        /// Holds the question identifier of the closure checklist entry this wrapper represents.
        /// </summary>
        private string _questionId;
        /// <summary>
        /// Gets or sets the question identifier.
        /// </summary>
        /// <value>
        /// The question identifier.
        /// </value>
        public string QuestionId
        {
            get
            {
                return _questionId;
            }
            set
            {
                Set(() => QuestionId, ref _questionId, value);
            }
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="CloseCheckListEntityWrapper"/> class.
        /// </summary>
        public CloseCheckListEntityWrapper() : base()
        {
        }
        /// <summary>
        /// Initialises a new instance of the <see cref="CloseCheckListEntityWrapper"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public CloseCheckListEntityWrapper(INavigationContext context) : base(context, false)
        {
        }

        /// <summary>
        /// See <see cref="IViewModel.Cleanup"/>.
        /// </summary>
        public override void Cleanup()
        {
            // Adds nothing of its own; all cleanup happens in the base class.
            base.Cleanup();
        }

    }
}
