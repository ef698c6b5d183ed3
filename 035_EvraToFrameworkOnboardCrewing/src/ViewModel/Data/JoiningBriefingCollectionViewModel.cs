/*
 * Holds the objectives of a joining briefing and decides when one may be edited or deleted. Add
 * and edit both go to the add-objective navigation with the tag "JoiningBriefing". Edit passes the
 * selected entity and its Id, and add passes nulls. A delete first asks the user. On a yes it
 * removes the row, marks the navigation context dirty and calls the callback the owner supplied.
 * At design time the list is filled with sample rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class JoiningBriefingCollectionViewModel : BaseEntityCollection<CrewObjectiveDetailViewModel>
    {
        /// <summary>
        /// Callback from the owner, called after each confirmed delete; when it is null, nothing is
        /// called.
        /// </summary>
        private Action RaiseExternalChanges;
        public JoiningBriefingCollectionViewModel(INavigationContext navigationContext, Action raiseExternalChange) : base(navigationContext)
        {
            RaiseExternalChanges = raiseExternalChange;

            if (IsInDesignMode)
            {
                GetDummyData();
            }
        }

        protected override void ExecuteAdd()
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddObjective(NavigationContext , null, null, "JoiningBriefing");
        }

        protected override void ExecuteEdit(CrewObjectiveDetailViewModel item)
        {
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddObjective(NavigationContext, item?.Entity,item?.Id, "JoiningBriefing");
        }

        protected override bool CanEdit()
        {
            // Edit needs all of these: a non-empty list, a selected row, the row unreviewed by
            // both its flag and its status key, and a row not added from the office. If any one
            // fails, the command is disabled.
            return Items != null && Items.ToList().Any() && SelectedItem!= null && SelectedItem.IsObjectiveReviewed == false && SelectedItem.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.NotReviewed) && !SelectedItem.IsAddedFromOffice;
        }

        protected override bool CanDelete()
        {

            // Same rule as CanEdit, plus the permission of a module security key. A user without
            // that permission can still edit but cannot delete.
            return Items != null && Items.ToList().Any() && SelectedItem != null && SelectedItem.IsObjectiveReviewed == false && SelectedItem.StatusId == EnumsHelper.GetKeyValue(ObjectiveReviewStatus.NotReviewed) && !SelectedItem.IsAddedFromOffice && VMService.ModuleService.GetSecurityKey("OnboardCrewing", "53927E67-C6E1-4C7A-82AB-7DAEA0278091").Permission;
        }

        protected override System.Threading.Tasks.Task ExecuteDelete(
            CrewObjectiveDetailViewModel item)
        {
            // Only an explicit yes (HasValue and true) removes the row, so a closed or cancelled
            // dialog leaves the list unchanged.
            VMService.DialogService.Confirm("Do you want to delete the objective?", (result) =>
            {
                if (result.HasValue && result.Value)
                {
                    Remove(item);
                    // Dirty is added only when the context is not already dirty, so the context is
                    // not marked twice.
                    if (NavigationContext != null && !NavigationContext.IsDirty)
                    {
                        AddIsDirty();
                    }

                    if (RaiseExternalChanges != null)
                    {
                        RaiseExternalChanges();
                    }
                }
            });

            // The returned task is already complete and does not carry the dialog's answer or the
            // removed item.
            return System.Threading.Tasks.Task.FromResult<CrewObjectiveDetailViewModel>(null);
        }

        private void GetDummyData()
        {
            List<CrewObjectiveDetailViewModel> data = new List<CrewObjectiveDetailViewModel>
            {
                new CrewObjectiveDetailViewModel
                {
                    Description =
                        "Objective reviewed. One should have an ability to adopt key safety behaviors in work and tasks. Next review meeting has been set. Need to work more towards this objective.",
                    IsAgreed = true,
                    DueDate = new DateTime(2019, 1, 30),
                },
                new CrewObjectiveDetailViewModel
                {
                    Description =
                        "Objective reviewed. One should have an ability to adopt key safety behaviors in work and tasks. Next review meeting has been set. Need to work more towards this objective.",
                    DueDate = new DateTime(2019, 1, 20),
                    IsAgreed = false
                },
                new CrewObjectiveDetailViewModel
                {
                    Description = "Test",
                    IsAgreed = false,
                    DueDate = new DateTime(2019, 2, 10)
                }
            };
            AddRange(data);
        }
    }
}
