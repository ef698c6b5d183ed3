using System;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// One cause or question of an office report's investigation, as the user ticks it.
    /// </summary>
    public class OfficeHazOccQuestionViewModel : BaseEntityWrapper<OfficeHazOccQuestions>
    {
        public OfficeHazOccQuestionViewModel(OfficeHazOccQuestions entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true, true)
        {
        }

        /// <summary>
        /// Called when the user ticks or unticks the question.
        /// </summary>
        public Action SelectedChanged { get; set; }

        public string Description => Entity?.Description;

        public bool IsSelected
        {
            get { return Entity != null && Entity.IsSelected; }
            set
            {
                if (Entity != null && Entity.IsSelected != value)
                {
                    Entity.IsSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                    AddConditionalIsDirty();
                    SelectedChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The question is an "other" choice of the lookup code, whose details are typed by hand.
        /// </summary>
        public bool IsOtherOf(string lookupCode)
        {
            return Entity != null && Entity.IsOther && Entity.LookupCode == lookupCode;
        }
    }
}
