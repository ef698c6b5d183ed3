/*
 * Extends the vetting template details with a selectable category list for editing. Replacing the
 * list marks the item dirty when dirty tracking is on. AddValidationRules registers two rules: the
 * template name must not be blank, and a category must be chosen. Cleanup releases the list before
 * the base cleanup runs.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    using System.Linq;
    using GalaSoft.MvvmLight;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.DataServices.Shared.Contracts.Common;

    public class VettingTemplateDetailsViewModel : VettingTemplateDetails
    {
        private SpecialisedObservableCollection<SearchableDropDownItem> _categoryList;

        public string Category { get; set; }

        public SpecialisedObservableCollection<SearchableDropDownItem> CategoryList
        {
            get
            {
                return this._categoryList;
            }

            set
            {
                // Set returns true only when the new list differs from the current one, so
                // assigning the same instance again does not mark the item dirty.
                if (Set(() => this.CategoryList, ref this._categoryList, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        public VettingTemplateDetailsViewModel()
        {
        }

        public VettingTemplateDetailsViewModel(INavigationContext navigationContext, System.Action raiseCommandChanges)
            : base(navigationContext, raiseCommandChanges)
        {
        }

        public void AddValidationRules()
        {
            // When ValidationRules is null, no rules are added and the call does nothing.
            if (ValidationRules != null)
            {
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => this.TemplateName), () => string.IsNullOrWhiteSpace(this.TemplateName) ? "Name is mandatory." : null);
                // A null list passes this check; otherwise at least one item must have IsSelected
                // set.
                this.ValidationRules.Add(ObservableObject.GetPropertyName(() => this.CategoryList), () => this.CategoryList == null || this.CategoryList.Where(x => x.IsSelected).Any() ? null : "Category is mandatory.");
            }
        }

        public override void Cleanup()
        {
            if (this.CategoryList != null)
            {
                this.CategoryList.Cleanup();
                // Clearing the list goes through the property setter, so it can also mark the item
                // dirty when IsMarkDirty is true.
                this.CategoryList = null;
            }

            base.Cleanup();
        }
    }
}
