/*
 * Loads the active vetting templates into a selectable list and pre-selects those whose ids the
 * owner has placed in TemplateIds. Refresh clears the list, fetches the templates, flags the
 * matches, adds them with selected ones first and passes the matching items into the collection's
 * selection. After the owner sets IsMarkDirty, the next selection change marks the collection
 * dirty once, clears the flag and calls the callback given at construction. Cleanup drops the id
 * list and the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.QuestionLibrary
{
    public class AddEditTemplateCollectionViewModel : SpecialisedObservableCollection<VettingTemplateDetails>
    {
        #region Private Members

        /// <summary>
        /// Owner callback, called only from SelectedItemsChanged while IsMarkDirty is true; it is
        /// null after Cleanup, and the call site checks for that.
        /// </summary>
        private Action _raiseCommandChanges;

        #endregion

        #region Public Members

        /// <summary>
        /// Ids to pre-select on the next Refresh, matched by exact string equality; Cleanup sets it
        /// to null, and Refresh treats null like an empty list.
        /// </summary>
        public List<string> TemplateIds;

        /// <summary>
        /// One-shot flag: the first selection change after it is set consumes it, so later changes
        /// do not re-mark the collection dirty.
        /// </summary>
        public bool IsMarkDirty { get; set; }

        #endregion

        #region Constructor
        public AddEditTemplateCollectionViewModel(INavigationContext context, Action raiseCommandChanges) : base(context)
        {
            this._raiseCommandChanges = raiseCommandChanges;
            TemplateIds = new List<string>();
        }
        #endregion

        #region Get Data

        private async Task<List<VettingTemplateDetails>> GetTemplateListAsync()
        {
            var data = new List<VettingTemplateDetails>();

            try
            {
                var requestParameter = new VettingTemplateFilterRequest()
                {
                    IsActive = true,
                };

                // Only active templates are requested; if the call is cancelled, the empty list
                // created above is returned instead.
                data = await VMService.DataService.ShipsureMaintainerService.GetVettingTemplateList(requestParameter);
            }
            catch (OperationCanceledException) { }

            return data;
        }
        #endregion

        #region Public function
        public override async void Refresh()
        {
            this.Clear();

            List<VettingTemplateDetails> templateList = null;
            AddIsBusy();
            try
            {
                templateList = await GetTemplateListAsync();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (templateList != null && templateList.Any())
            {
                foreach (var tem in templateList)
                {
                    // With TemplateIds ["A","C"] and templates A, B, C, the flags are A true, B
                    // false, C true.
                    tem.IsSelected = TemplateIds != null && TemplateIds.Any(x => x == tem.TemplateId);
                }

                // Descending order on a bool puts true first, and LINQ ordering is stable, so the
                // example above becomes A, C, B.
                AddRange(templateList.OrderByDescending(x => x.IsSelected));

                if (TemplateIds != null && TemplateIds.Any())
                {
                    // A separate collection holding the matching items is handed to
                    // MarkSelectedItems, so the UI selection agrees with the IsSelected flags.
                    MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<VettingTemplateDetails>(this.Items.Where(x => TemplateIds.Contains(x.TemplateId)).ToList()));
                }
            }
            // Runs even when nothing was loaded, so base refresh handling always follows a clear.
            base.Refresh();
        }

        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<VettingTemplateDetails> selectedItems)
        {
            if (IsMarkDirty)
            {
                AddIsDirty();
                IsMarkDirty = false;
                if (_raiseCommandChanges != null)
                {
                    _raiseCommandChanges();
                }
            }
            base.SelectedItemsChanged(selectedItems);
        }

        public override void Cleanup()
        {
            TemplateIds = null;
            _raiseCommandChanges = null;
            base.Cleanup();
        }
        #endregion
    }
}
