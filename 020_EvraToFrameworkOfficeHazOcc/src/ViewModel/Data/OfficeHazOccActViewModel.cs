/*
 * Represents one node in a tree of causation questions, with a Parent link and a child Items
 * collection. The answer is stored as an integer code mirrored by flags: Value 1 sets YesSelected
 * (IsChecked for NoAnswer questions), 2 sets NoSelected and 3 sets NASelected. Each flag setter
 * writes the code back and raises SelectedChanged. Visibility flows upward: checking a node makes
 * IsShown true and re-raises it on every ancestor, recomputing the "Other" flags on the way.
 * Cleanup tears down the children before dropping the parent link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public class OfficeHazOccActViewModel : BaseViewModel
    {
        private int _index;
        public int Index { get => _index; set => Set(() => Index, ref _index, value); }

        private string _title;
        public string Title { get => _title; set => Set(() => Title, ref _title, value); }

        private CausationCategories _category;
        public CausationCategories Category { get => _category; set => Set(() => Category, ref _category, value); }

        /// <summary>
        /// Type raises no change notification. ShowYes and ShowNo compare it with &gt;=, so they
        /// depend on the numeric order of QuestionTypes.
        /// </summary>
        public QuestionTypes Type { get; set; }

        private string _description;
        public string Description { get => _description; set => Set(() => Description, ref _description, value); }

        private OfficeHazOccActViewModel _parent;
        public OfficeHazOccActViewModel Parent { get => _parent; set => Set(() => Parent, ref _parent, value); }

        private string _Id;
        public string Id { get => _Id; set => Set(() => Id, ref _Id, value); }

        private Common.ViewModel.SpecialisedObservableCollection<OfficeHazOccActViewModel> _items;
        public Common.ViewModel.SpecialisedObservableCollection<OfficeHazOccActViewModel> Items
        {
            get => _items;
            set
            {
                // Set returns true only on a real change, so assigning the same collection again
                // does not re-raise visibility.
                if (Set(() => Items, ref _items, value))
                    IsShownChanged();
            }
        }

        /// <summary>
        /// IsOther uses an ordinal, case-sensitive prefix match on "Other" and needs an answer
        /// above zero. A null _value compares false.
        /// </summary>
        public bool IsOther => _title.StartsWith("Other", StringComparison.Ordinal) && _value > 0;

        private bool _showOtherAction;
        public bool ShowOtherAction { get => _showOtherAction; set => Set(() => ShowOtherAction, ref _showOtherAction, value); }

        private bool _showOtherCondition;
        public bool ShowOtherCondition { get => _showOtherCondition; set => Set(() => ShowOtherCondition, ref _showOtherCondition, value); }

        private int? _value;
        public int? Value
        {
            get => _value;
            set
            {
                // ClearSelected runs before the comparison, and each flag it resets writes _value
                // to 0. With Value 2 set and then Value = 1, NoSelected becomes false, _value
                // becomes 0, Set sees 0 to 1 and YesSelected becomes true. Assigning the same
                // nonzero value clears the flags and zeroes _value, after which Set sees a change
                // and re-sets the matching flag. Null or 0 selects nothing.
                ClearSelected();
                if (Set(() => Value, ref _value, value))
                {
                    switch (value.GetValueOrDefault())
                    {
                        case 1:
                            // NoAnswer questions use the IsChecked checkbox in place of a Yes
                            // choice.
                            if (Type == QuestionTypes.NoAnswer)
                                IsChecked = true;
                            else
                                YesSelected = true;
                            break;

                        case 2:
                            NoSelected = true;
                            break;

                        case 3:
                            NASelected = true;
                            break;
                    }
                }
            }
        }

        public bool ShowYes => Type >= QuestionTypes.Yes;

        private bool _YesSelected;
        public bool YesSelected
        {
            get => _YesSelected;
            set
            {
                // Choosing Yes on a Yes-type child zeroes Value on every entry of the parent's
                // Items, including this one, which makes the choice exclusive among siblings
                // before this flag is set.
                if (value && Type == QuestionTypes.Yes && Parent != null)
                {
                    foreach (var item in Parent.Items)
                    {
                        item.Value = 0;
                    }
                }
                if (Set(() => YesSelected, ref _YesSelected, value))
                {
                    SelectedChanged(this, new EventArgs<OfficeHazOccActViewModel>(this));
                    // _value is written directly, bypassing the Value setter, so no Value change
                    // is raised here.
                    _value = value ? 1 : 0;
                }
            }
        }

        public bool ShowNo => Type >= QuestionTypes.No;

        private bool _NoSelected;
        public bool NoSelected
        {
            get => _NoSelected;
            set
            {
                if (Set(() => NoSelected, ref _NoSelected, value))
                {
                    SelectedChanged(this, new EventArgs<OfficeHazOccActViewModel>(this));
                    _value = value ? 2 : 0;
                }
            }
        }

        public bool ShowNA => Type == QuestionTypes.YesNoNa;

        private bool _NASelected;
        public bool NASelected
        {
            get => _NASelected;
            set
            {
                if (Set(() => NASelected, ref _NASelected, value))
                {
                    SelectedChanged(this, new EventArgs<OfficeHazOccActViewModel>(this));
                    _value = value ? 3 : 0;
                }
            }
        }

        /// <summary>
        /// These three flags depend only on Category. None of them is re-raised when Category
        /// changes.
        /// </summary>
        public bool ShowPlanning => Category == CausationCategories.PlanningAndPractice;

        public bool ShowFamiliarity => Category == CausationCategories.JobFactors;

        public bool ShowSupervision => Category == CausationCategories.Training;

        private string _groupName;
        public string GroupName { get => _groupName; set => Set(() => GroupName, ref _groupName, value); }

        private bool _isChecked;
        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                if (Set(() => IsChecked, ref _isChecked, value))
                {
                    // A checked box stores code 1 and an unchecked box stores 0.
                    // OnIsCheckedChanged then re-raises visibility up the tree.
                    _value = value ? 1 : 0;
                    OnIsCheckedChanged();
                }
            }
        }

        private bool _isSelected;
        public bool IsSelected { get => _isSelected; set => Set(() => IsSelected, ref _isSelected, value); }

        private bool _isExpanded;
        public bool IsExpanded { get => _isExpanded; set => Set(() => IsExpanded, ref _isExpanded, value); }

        private ActType _actType;
        public ActType ActType { get => _actType; set => Set(() => ActType, ref _actType, value); }

        public bool HasItems => Items != null && Items.Any();

        public bool HasParent => Parent != null;

        /// <summary>
        /// IsShown is recursive: it is true when this node or any descendant is checked.
        /// </summary>
        public bool IsShown => IsChecked || (Items != null && Items.Any(x => x.IsShown));

        /// <summary>
        /// All three properties apply the same IsShown filter, but IsShownChanged only re-raises
        /// ItemsShown.
        /// </summary>
        public IEnumerable<OfficeHazOccActViewModel> ItemsShown => Items?.Where(x => x.IsShown);
        public IEnumerable<OfficeHazOccActViewModel> ItemsShownDirect => Items?.Where(x => x.IsShown);
        public IEnumerable<OfficeHazOccActViewModel> ItemsShownRoot => Items?.Where(x => x.IsShown);

        /// <summary>
        /// The empty default delegate lets the setters invoke SelectedChanged without a null check.
        /// </summary>
        public event EventHandler<EventArgs<OfficeHazOccActViewModel>> SelectedChanged = delegate { };

        public OfficeHazOccActViewModel(INavigationContext context) : base(context) { }

        private void OnIsCheckedChanged()
        {
            IsShownChanged();
            SelectedChanged(this, new EventArgs<OfficeHazOccActViewModel>(this));
        }

        private void IsShownChanged()
        {
            RaisePropertyChanged(() => IsShown);
            RaisePropertyChanged(() => ItemsShown);

            // The "Other" flags are recomputed only when children exist and only for the two
            // substandard categories. Other categories leave them unchanged.
            if (_items != null && _items.ItemsCount > 0)
            {
                switch (_category)
                {
                    case CausationCategories.SubstandardActs:
                        ShowOtherAction = _items.Where(x => x.IsOther).Any();
                        break;

                    case CausationCategories.SubstandardConditions:
                        ShowOtherCondition = _items.Where(x => x.IsOther).Any();
                        break;
                }
            }

            // The recursion stops at the root, the first node with no Parent.
            if (Parent != null)
                Parent.IsShownChanged();
        }

        private void ClearSelected()
        {
            YesSelected = false;
            NoSelected = false;
            NASelected = false;
        }

        public override void Cleanup()
        {
            if (Items != null)
            {
                // Items is set to null through its setter, which re-raises visibility up the
                // parent chain before _parent is cleared without any notification.
                Items.CleanupItems();
                Items.Cleanup();
                Items = null;
            }
            _parent = null;

            base.Cleanup();
        }
    }
}
