/*
 * Backs the Details tab of a MOC template. It holds the template entity passed to the constructor
 * and starts an asynchronous fetch of task template rank lookups. The fetched lookups are split
 * into two lists by parent identifier, then joined into CategoryList for binding. Cleanup drops
 * the entity, the category list and the ExternalChanges callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MOCTaskTemplateMaintainer
{
    public class MOCTemplateDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Both lists are rebuilt on each successful fetch. The first holds lookups whose parent id
        /// matches the first fixed code or "All", and the second holds those matching the second
        /// code or "All".
        /// </summary>
        private List<Lookup> _temperaryList;
        private List<Lookup> _permanentList;
        public Action ExternalChanges;

        private MOCTemplateDummyEntity _mOCTemplateDetail;
        public MOCTemplateDummyEntity MOCTemplateDetail
        {
            get => _mOCTemplateDetail;
            set => Set(() => MOCTemplateDetail, ref _mOCTemplateDetail, value);
        }

        List<Lookup> _categoryList;
        public List<Lookup> CategoryList
        {
            get => _categoryList;
            set => Set(() => CategoryList, ref _categoryList, value);
        }

        public MOCTemplateDetailsTabViewModel(INavigationContext context, MOCTemplateDummyEntity templateDetails)
            : base(context, "Details", true, true)
        {
            MOCTemplateDetail = templateDetails;
            // The constructor does not wait for the fetch to finish, so CategoryList stays null
            // until the lookup call completes.
            _ = GetLookups();
        }

        private async Task GetLookups()
        {
            AddIsBusy();

            var lookupCodes = new List<MOCAttributeLookupType> { MOCAttributeLookupType.TaskTemplateRankTypes };

            List<MOCAttributeLookup> result = null;
            // The previous token is released before a new one is created, so this request has its
            // own cancellation token. A cancellation leaves result null, and the lists are then
            // left untouched.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                result = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Running in finally clears the busy indicator whether the call succeeds, is
                // cancelled or throws.
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                _temperaryList = new List<Lookup>();
                _permanentList = new List<Lookup>();

                // A lookup whose parent is "All" passes both filters and so appears twice in
                // CategoryList. For example, three results, one for each fixed code and one for
                // "All", give two temporary and two permanent entries, four in total.
                result.Where(item => item.MoaParentId == "GLAS00000060" || item.MoaParentId == "All").ToList().ForEach(item => _temperaryList.Add(new Lookup { Description = item.MoaName, Identifier = item.MoaId, LongDescription = item.MoaDescription, LookupCode = item.MoaLookupCode }));
                result.Where(item => item.MoaParentId == "GLAS00000059" || item.MoaParentId == "All").ToList().ForEach(item => _permanentList.Add(new Lookup { Description = item.MoaName, Identifier = item.MoaId, LongDescription = item.MoaDescription, LookupCode = item.MoaLookupCode }));

                // When neither filter matched, CategoryList keeps whatever value it had before.
                if (_temperaryList.Any() || _permanentList.Any())
                {
                    List<Lookup> dataCategoryList = new List<Lookup>();
                    dataCategoryList.AddRange(_temperaryList);
                    dataCategoryList.AddRange(_permanentList);
                    // The new list holds temporary entries first, then permanent ones. Assigning a
                    // fresh instance raises the property change for the view.
                    CategoryList = new List<Lookup>(dataCategoryList);
                }
            }
        }

        public override void Cleanup()
        {
            if (_categoryList != null)
            {
                _categoryList = null;
            }
            if (_mOCTemplateDetail != null)
            {
                _mOCTemplateDetail = null;
            }
            ExternalChanges = null;
            base.Cleanup();
        }


    }
}
