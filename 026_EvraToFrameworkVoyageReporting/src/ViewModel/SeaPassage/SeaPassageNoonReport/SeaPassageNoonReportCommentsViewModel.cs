/*
 * Backs the comments section of a sea passage noon report. It loads the comment categories, builds
 * a NoonReportCommentsCollectionViewModel from the NoonComments of a noon report details view
 * model, and returns the edited comments for saving. BindLookupsAsync fills CategoryList, and
 * SetChildOject builds the collection tagged with the vessel, position and passage ids given to
 * the constructor. InitialiseLookupsCacheAsync and UpdateSelectedItemFromLookup then resolve each
 * comment's category and reason. UpdateSelectedItemFromLookup only has categories to match after
 * BindLookupsAsync has completed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;


using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;


namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportCommentsViewModel : BaseViewModel, INoonReportChild
    {
        public string VesId { get; private set; }
        public string PosId { get; private set; }
        public string SpaId { get; private set; }
        public NoonReportCommentsCollectionViewModel SeapassageComments { get => _seapassageComments; set => Set(() => SeapassageComments, ref _seapassageComments, value); }
        public bool CanEditView { get => _canEditView; set => Set(() => CanEditView, ref _canEditView, value); }
        public List<VoyageAttributeLookup> CategoryList { get => _categoryList; set => Set(() => CategoryList, ref _categoryList, value); }

        private List<VoyageAttributeLookup> _categoryList;
        NoonReportCommentsCollectionViewModel _seapassageComments;
        bool _canEditView;

        /// <summary>
        /// vesId, posId and spaId are stored in VesId, PosId and SpaId so the comment collection
        /// is built with the owning ids.
        /// </summary>
        public SeaPassageNoonReportCommentsViewModel(INavigationContext context, string vesId, string posId, string spaId, bool canEditView) : base(context)
        {
            VesId = vesId;
            PosId = posId;
            SpaId = spaId;
            CanEditView = canEditView;
        }

        /// <summary>
        /// Designer constructor; the ids stay null and no comment collection is created.
        /// </summary>
        public SeaPassageNoonReportCommentsViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = true;
            }
        }
        public Task BindLookupsAsync(CancellationToken token)
        {
            return SetCommentsCategoriesAsync(token);
        }

        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // Any other parameter type leaves the existing collection untouched.
            if (parameter is NoonReportDetailsViewModel noonReportDetailsViewModel)
            {
                // A fresh collection is created even when the report has no comments, so a report
                // without comments still gets a collection to add to.
                this.SeapassageComments = new NoonReportCommentsCollectionViewModel(this.VesId, this.PosId, this.SpaId, base.NavigationContext);
                List<NoonReportComment> comments = noonReportDetailsViewModel.NoonComments;
                if (comments != null && comments.Any())
                {
                    SeapassageComments.InitializeCollection(comments);
                }
            }
        }
        private async Task SetCommentsCategoriesAsync(CancellationToken token)
        {
            List<VoyageAttributeLookup> response = null;
            AddIsBusy();
            try
            {
                // Only the noon report comment category codes are requested.
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetVoyageAttributes(new List<VoyageAttributeLookupCode> {  VoyageAttributeLookupCode.NoonReportCommentCategory }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Assigned unconditionally, so a cancelled request sets CategoryList to null instead
            // of keeping the earlier list.
            CategoryList = response;
        }
        public async Task InitialiseLookupsCacheAsync(CancellationToken token)
        {
            if (SeapassageComments != null && SeapassageComments.Any())
            {
                // Collects the distinct non-blank category ids in use and caches their lookups
                // before each item resolves its own. For example, comments with categories A, A,
                // blank and B pass [A, B].
                await SeapassageComments.InitialiseLookupsCacheAsync(SeapassageComments.Where(obj => !String.IsNullOrWhiteSpace(obj.PlkIdCommentCategory)).Select(obj => obj.PlkIdCommentCategory).Distinct().ToList(), token);
                SeapassageComments.InitialiseLookupsForItems();
            }
            await Task.FromResult((object)null);
        }

        public void UpdateSelectedItemFromLookup()
        {
            if (SeapassageComments != null && SeapassageComments.Any())
            {
                foreach (NoonReportCommentViewModel item in SeapassageComments)
                {
                    // Each comment picks its category from CategoryList, which is null or stale
                    // until SetCommentsCategoriesAsync has finished, and then resolves its reason.
                    item.UpdateSelctedCategory(CategoryList);
                    item.UpdateSelctedReason();
                }
            }
        }
        public bool IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory category)
        {
            if (SeapassageComments != null && SeapassageComments.Any())
            {
                // True when no live comment carries the category's key. Deleted comments and blank
                // categories are ignored, so a report whose only comment of that category is
                // deleted still returns true.
                return !SeapassageComments.Any(obj => !obj.IsDeleted && !String.IsNullOrWhiteSpace(obj.PlkIdCommentCategory) && obj.PlkIdCommentCategory == EnumsHelper.GetKeyValue(category));
            }
            // No collection or no comments means the category is unused.
            return true;
        }

        public List<NoonReportComment> GetListOfCommentsForSave()
        {
            // Null when SetChildOject has not built a collection.
            return SeapassageComments?.GetCollectionToSave();
        }

        public void ClearAllIsDirty()
        {
            if (SeapassageComments != null)
            {
                SeapassageComments.ClearIsDirty();
            }
        }
        /// <summary>
        /// Releases the comment collection through its own Cleanup and empties the category list
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.SeapassageComments != null)
            {
                this.SeapassageComments.Cleanup();
                this.SeapassageComments = null;
            }
            if (this.CategoryList != null)
            {
                this.CategoryList.Clear();
                this.CategoryList = null;
            }
            base.Cleanup();
        }
    }
}
