/*
 * Holds the crew objective rows for a joining briefing, sending add and edit to the objective
 * navigation tagged "JoiningBriefing" and deleting only after the user confirms. Edit and delete
 * are allowed only for a selected item that is not reviewed, whose status matches the NotSet
 * review status key, and that was added by office. Delete also needs a security permission. A
 * confirmed delete marks the navigation context dirty and fires the callback given to the
 * constructor so the owner can react. In design mode the collection is filled with sample rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public class JoiningBriefingCollectionViewModel : BaseEntityCollection<CrewObjectiveDetailViewModel>
    {
        #region EvraTo.Framework.Crew/fields
        /// <summary>
        /// Optional callback from the owner, invoked after a delete; null is allowed and simply
        /// skipped.
        /// </summary>
        private Action RaiseExternalChanges;
        #endregion

        #region EvraTo.Framework.Crew/ctor
        public JoiningBriefingCollectionViewModel(INavigationContext navigationContext, Action raiseExternalChange)
                 : base(navigationContext)
        {
            this.RaiseExternalChanges = raiseExternalChange;
            if (this.IsInDesignMode)
            {
                this.GetDummyData();
            }
        }
        #endregion
        #region EvraTo.Framework.Crew/methods
        protected override void ExecuteAdd()
        {
            // A null entity and id ask the objective screen for a new entry.
            this.VMService.ModuleNavigationService.Crew.NavigateToAddObjective(this.NavigationContext, null, null, "JoiningBriefing");
        }

        protected override void ExecuteEdit(CrewObjectiveDetailViewModel item)
        {
            // If item is null, both arguments become null, which makes this behave exactly like an
            // add.
            this.VMService.ModuleNavigationService.Crew.NavigateToAddObjective(this.NavigationContext, item?.Entity, item?.Id, "JoiningBriefing");
        }

        protected override bool CanEdit()
        {
            bool result = false;
            // Every condition must hold; for example, a selected item that is already reviewed, or
            // that was not added by office, yields false.
            if (this.Items != null && this.Items.ToList().Any() && this.SelectedItem != null &&
                  !this.SelectedItem.IsObjectiveReviewed &&
                  this.SelectedItem.StatusId == EvraTo.DataServices.Shared.Enumerations.Vessel.ObjectiveReviewStatus.NotSet.GetKeyValue() && this.SelectedItem.IsAddedByOffice)
            {
                result = true;
            }
            return result;
        }

        protected override bool CanDelete()
        {
            // These are the same checks as CanEdit, with the permission lookup last, so
            // short-circuiting means it is only queried when all the earlier checks pass.
            return (this.Items != null && this.Items.Any() && this.SelectedItem != null && !this.SelectedItem.IsObjectiveReviewed && this.SelectedItem.StatusId == EvraTo.DataServices.Shared.Enumerations.Vessel.ObjectiveReviewStatus.NotSet.GetKeyValue() && this.SelectedItem.IsAddedByOffice && (this.VMService.ModuleService).GetSecurityKey("Crew", "23895186-74B3-47DB-B1E4-6E783BAC8C77").Permission);
        }

        protected override System.Threading.Tasks.Task ExecuteDelete(CrewObjectiveDetailViewModel item)
        {
            // Removal happens inside the confirmation callback, that is, whenever the user
            // answers, not during this call.
            this.VMService.DialogService.Confirm("Do you want to delete the objective?", result =>
            {
                // A dismissed dialog (no value) or a "no" answer leaves the collection unchanged.
                if (result.HasValue && result.Value)
                {

                    this.Remove(item);

                    // The context is flagged dirty only when it is not already dirty, so repeated
                    // deletes do not re-raise it.
                    if (this.NavigationContext != null && !this.NavigationContext.IsDirty)
                    {
                        this.AddIsDirty();
                    }
                    if (this.RaiseExternalChanges != null)
                    {
                        this.RaiseExternalChanges();
                    }
                }
            });
            // A completed task holding null is returned at once, so awaiting callers do not wait
            // for the user's answer.
            return System.Threading.Tasks.Task.FromResult<CrewObjectiveDetailViewModel>(null);
        }

        private void GetDummyData()
        {
            var objList = new List<CrewObjectiveDetailViewModel>
            {
                   new CrewObjectiveDetailViewModel
                       {
                           Description = "Objective reviewed. One should have an ability to adopt key safety behaviors in work and tasks. Next review meeting has been set. Need to work more towards this objective.",
                           IsAgreed = true,
                           DueDate =  new DateTime(2019,1,30)
                       },
                   new CrewObjectiveDetailViewModel
                       {
                           Description = "Objective reviewed. One should have an ability to adopt key safety behaviors in work and tasks. Next review meeting has been set. Need to work more towards this objective.",
                           DueDate =  new DateTime(2019,1,20),
                           IsAgreed =  false
                       },
                   new CrewObjectiveDetailViewModel
                       {
                           Description = "Test",IsAgreed =  false,
                           DueDate =  new DateTime(2019 , 2, 10)
                       }
            };
            // Runs only in design mode, from the constructor, so the designer shows example rows.
            this.AddRange(objList);
        }

        /// <summary>
        /// Resets the dirty flag on each row; it does nothing when Items is null and leaves the
        /// navigation context's own flag untouched.
        /// </summary>
        public void ClearIsDirtyOnItems()
        {
            if (this.Items != null)
            {
                foreach (var item in this.Items)
                {
                    item.ClearIsDirty();
                }
            }
        }

        #endregion
    }
}
