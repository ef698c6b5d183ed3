/*
 * Holds the comments section of a noon report. BindLookupsAsync fetches comment categories from
 * the vessel service into CategoryList. SetChildOject builds a
 * NoonReportCommentsCollectionViewModel from the comments on a NoonReportDetailsViewModel, using
 * the vessel, position and passage ids given at construction. InitialiseLookupsCacheAsync and
 * UpdateSelectedItemFromLookup then fill and select each comment's lookups, and the latter relies
 * on CategoryList having been loaded. Saving and category checks read the same collection and
 * handle its absence without error.
 */
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using System.Threading;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonCommentsViewModel : BaseViewModel, INoonReportChild
    {
        #region Fields       
        private NoonReportCommentsCollectionViewModel _seapassageComments;
        private bool _canEditView;
        private List<VoyageAttributeLookup> _categoryList = null;
        #endregion

        #region Properties

        /// <summary>
        /// Set once in the constructor and passed to every comment collection that SetChildOject
        /// creates.
        /// </summary>
        public string VesId { get; private set; }
        public string PosId { get; private set; }
        public string SpaId { get; private set; }
        public NoonReportCommentsCollectionViewModel SeapassageComments
        {
            get { return this._seapassageComments; }
            set { Set(() => SeapassageComments, ref _seapassageComments, value); }
        }
        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set(() => CanEditView, ref _canEditView, value); }
        }
        public List<VoyageAttributeLookup> CategoryList
        {
            get { return _categoryList; }
            set { Set(() => CategoryList, ref _categoryList, value); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Stores ids only; categories come from BindLookupsAsync and comments from SetChildOject.
        /// </summary>
        public NoonCommentsViewModel(INavigationContext context, string vesId, string posId, string spaId, bool canEditView) : base(context)
        {
            this.VesId = vesId;
            this.PosId = posId;
            this.SpaId = spaId;
            this.CanEditView = canEditView;
        }
        public NoonCommentsViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = true;
            }
        }
        #endregion

        #region Methods

        public Task BindLookupsAsync(CancellationToken token)
        {
            return SetCommentsCategoriesAsync(token);
        }
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // Any other parameter type leaves the current SeapassageComments untouched.
            var noonReportDetailsVM = parameter as NoonReportDetailsViewModel;

            if (noonReportDetailsVM != null)
            {
                // A fresh collection is created even when there are no comments, so later calls
                // see an empty collection rather than null.
                this.SeapassageComments = new NoonReportCommentsCollectionViewModel(this.VesId, this.PosId, this.SpaId, NavigationContext);

                var comments = noonReportDetailsVM.NoonComments;
                if (comments != null && comments.Any())
                {
                   this.SeapassageComments.InitializeCollection(comments);
                }
            }

        }

        private async Task SetCommentsCategoriesAsync(CancellationToken token)
        {
            List<VoyageAttributeLookup> response = null;
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetVoyageAttributes(new List<VoyageAttributeLookupCode>() { VoyageAttributeLookupCode.NoonReportCommentCategoryItems}, token);
            }
            catch (OperationCanceledException)
            {
                // Explicitly ignore Task Cancellation
            }
            finally
            {
                RemoveIsBusy();
            }
            // Assigned even when null, so a cancelled load clears CategoryList and
            // UpdateSelectedItemFromLookup then passes null to each item.
            this.CategoryList = response;
        }

        /// <summary>
        /// Initialise Lookup cache to the ViewModels in the collection
        /// </summary>
        public async Task InitialiseLookupsCacheAsync(CancellationToken token)
        {
            if (this.SeapassageComments != null && this.SeapassageComments.Any())
            {
                 // Collects each non-blank category id once: comments with categories X, X and
                 // blank give a one-entry list. Item lookups are initialised only after the cache
                 // call has finished.
                 await this.SeapassageComments.InitialiseLookupsCacheAsync(this.SeapassageComments.Where(obj => !string.IsNullOrWhiteSpace(obj.PlkIdCommentCategory)).Select(obj => obj.PlkIdCommentCategory).Distinct().ToList(), token);
                this.SeapassageComments.InitialiseLookupsForItems();
            }
            await Task.FromResult<object>(null);
        }
        /// <summary>
        /// Needs CategoryList loaded by BindLookupsAsync first; items receive it as it stands,
        /// including null.
        /// </summary>
        public void UpdateSelectedItemFromLookup()
        {
            if (this.SeapassageComments != null && this.SeapassageComments.Any())
            {
                foreach (var item in this.SeapassageComments)
                {
                    item.UpdateSelctedCategory(this.CategoryList);
                    item.UpdateSelctedReason();
                }
            }
        }
        /// <summary>
        /// Returns true when no live comment carries the category's key. One deleted comment in
        /// that category and no others gives true, and so does having no comments at all.
        /// </summary>
        public bool IsCommentCategoryNullOrWhiteSpace(NoonCommentCategory category)
        {
            if (this.SeapassageComments != null && this.SeapassageComments.Any())
            {
                return !this.SeapassageComments.Any(obj => !obj.IsDeleted && !string.IsNullOrWhiteSpace(obj.PlkIdCommentCategory) && obj.PlkIdCommentCategory == EnumsHelper.GetKeyValue(category));
            }
            return true;
        }

        /// <summary>
        /// Null when SetChildOject never received a NoonReportDetailsViewModel, or after Cleanup.
        /// </summary>
        public List<NoonReportComment> GetListOfCommentsForSave()
        {
            return this.SeapassageComments != null ? SeapassageComments.GetCollectionToSave() : null;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Cleans up the comment collection before clearing the category list, then calls
        /// base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.SeapassageComments != null)
            {
                this.SeapassageComments.Cleanup();
                this.SeapassageComments = null;
            }
            if (CategoryList != null)
            {
                this.CategoryList.Clear();
                this.CategoryList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
