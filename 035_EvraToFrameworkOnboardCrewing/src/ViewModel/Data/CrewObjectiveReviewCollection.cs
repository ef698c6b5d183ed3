using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    /// <summary>
    /// The objective reviews of an onboard appraisal; the owner is told through the action it
    /// passes when the list changes.
    /// </summary>
    public class CrewObjectiveReviewCollection : BaseEntityCollection<CrewObjectiveReviewViewModel>
    {
        private readonly Action _raiseExternalChanges;

        public CrewObjectiveReviewCollection(INavigationContext context, Action raiseExternalChange) : base(context)
        {
            _raiseExternalChanges = raiseExternalChange;
        }

        public CrewObjectiveReviewCollection() : base(Common.Services.Default.NavigationContext.DesignContext()) { }

        protected override void OnSelectedItemChanged()
        {
            _raiseExternalChanges?.Invoke();
            RaiseCommandChanges();
        }
    }
}
