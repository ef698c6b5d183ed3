/*
 * Adds a QuestionId property with change notification to the checklist detail view model, for use
 * as a close-checklist entry.
 */
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class CloseCheckListEntityWrapper : MocCheckListDetailViewModel
    {
        #region Properties

        private string _questionId;

        public string QuestionId
        {
            get => _questionId;
            // MVVM Light's Set raises PropertyChanged only when the new value differs from the
            // stored one.
            set => Set(() => QuestionId, ref _questionId, value);
        }
        #endregion
        #region ctor
        public CloseCheckListEntityWrapper() : base()
        {

        }
        /// <summary>
        /// Passes false as the second argument to the base constructor.
        /// </summary>
        public CloseCheckListEntityWrapper(INavigationContext context) : base(context, false)
        {

        }
        #endregion

        #region public methods
        /// <summary>
        /// Adds no cleanup of its own and only runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
        #endregion
    }
}
