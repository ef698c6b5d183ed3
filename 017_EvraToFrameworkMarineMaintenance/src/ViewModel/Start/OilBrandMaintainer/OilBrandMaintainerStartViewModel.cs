/*
 * Shows a paged list of oil brands filtered by status, and fills in display text for each loaded
 * brand. Refresh builds a new scroll collection, hooks its completion event, builds the status
 * filter menu and asks for Active brands first. When a load completes, three lookups run in
 * parallel under one cancellation token: company names, type and status descriptions, and category
 * descriptions. Each lookup copies descriptions onto the matching rows. Changing the status
 * checkboxes rebuilds the status id list and reloads the collection, which fires the completion
 * event and runs the lookups again.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Telerik.Windows.Controls;
using System.Linq.Expressions;
using EvraTo.Framework.MarineMaintenance.ViewModel.EntityWrapper.Generated;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.VesselDetails;

using System.Threading.Tasks;
using System.Net.Http;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using System.Threading;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.Model.Company;
using Microsoft.Practices.ObjectBuilder2;
using System.ComponentModel.DataAnnotations;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.OilBrandMaintainer
{
    public class OilBrandMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Status multi-selection menu. SetupActiveInactiveFilter builds it, and the checkbox
        /// callbacks and CreateFilters read it. It must be assigned before CreateFilters runs, or
        /// the filter group stays empty.
        /// </summary>
        private MenuItemMultiSelection _activeInactiveFilter;

        /// <summary>
        /// Status keys sent with the request. Each refresh or filter change replaces this with a
        /// fresh list and assigns that list to the request.
        /// </summary>
        private List<string> _statusIds;

        private MenuItemGroup _filters;

        private OilBrandDetailsScrollCollection _oilBrandsDetails;

        #endregion

        #region Properties

        public MenuItemGroup Filters
        {
            get
            {
                return _filters;
            }
            set
            {
                Set(() => Filters, ref _filters, value);
            }
        }

        public OilBrandDetailsScrollCollection OilBrandsDetails
        {
            get
            {
                return _oilBrandsDetails;
            }
            set
            {
                Set(() => OilBrandsDetails, ref _oilBrandsDetails, value);
            }
        }

        #endregion

        #region Initialization

        public OilBrandMaintainerStartViewModel() :
            base(
                "Oil Brand Maintainer",
                "Oil Brand Maintainer",
                new ResourceIcon("LubeOilConsumptionGeometry"))
        {
        }

        #endregion

        #region Methods

        #region Protected

        /// <summary>
        /// Order matters here. The completion handler is attached before Refresh so the first load
        /// reaches it. Request is created before StatusIds is set on it. SetupActiveInactiveFilter
        /// runs before CreateFilters, which adds the filter only when the field is non-null. The
        /// starting list holds only Active, which matches the checkbox state, where only Active
        /// starts checked.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            OilBrandsDetails = new OilBrandDetailsScrollCollection(NavigationContext);
            OilBrandsDetails.OnRefreshComplete += OnOilBrandsDetailsRefreshComplete;
            OilBrandsDetails.Request = new OilBrandPagedRequest();

            SetupActiveInactiveFilter();

            CreateFilters();

            _statusIds = new List<string>();
            _statusIds.Add(
                  EnumsHelper.GetKeyValue(OilBrandStatus.Active)
                );

            OilBrandsDetails.Request.StatusIds = _statusIds;
            OilBrandsDetails.Refresh();
        }

        #endregion

        #region Private

        /// <summary>
        /// Runs only when the loaded collection is non-null and has rows, so an empty load makes no
        /// lookup calls. A fresh token is taken for each batch. Cancellation is caught and ignored.
        /// Other exceptions from the lookups are not caught here.
        /// </summary>
        private async void OnOilBrandsDetailsRefreshComplete()
        {
            if (OilBrandsDetails != null && OilBrandsDetails.Any())
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // The three lookups write different row properties (CompanyName;
                    // OilTypeDescription and StatusDescription; CategoryDescription), so they do
                    // not overwrite each other's results. ConfigureAwait(false) lets their
                    // continuations, including the row updates, run off the calling context.
                    await Task.WhenAll
                        (GetCompanyDetailsAsync(token),
                         GetAttributeLookupDetailsByLookupCodeAsync(token),
                         GetOilBrandCategoryDetailsAsync(token))
                        .ConfigureAwait(false);
                }
                catch (OperationCanceledException exception)
                {
                    // Operation was canceled
                }

                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Sends the distinct non-empty CmpIds of the loaded rows. For example, rows with "C1",
        /// "C1", "" and null give ["C1"]. With no ids there is no call and no busy change.
        /// </summary>
        private async Task GetCompanyDetailsAsync(CancellationToken token)
        {
            var companyIds = OilBrandsDetails
                   .Where(x => !string.IsNullOrEmpty(x.CmpId))
                   .Select(x => x.CmpId)
                   .Distinct()
                   .ToList();

            if (companyIds != null && companyIds.Any())
            {
                AddIsBusy();

                List<CompanyDetailsResponse> companyDetails = null;

                try
                {
                    var result = await
                        VMService.DataService.CompanyAPI.GetCompanyDetails(
                            new CompanyDetailsRequest()
                            {
                                CompanyIDs = companyIds
                            },
                            token)
                        .ConfigureAwait(false);

                    companyDetails = result;
                }
                catch (OperationCanceledException exception)
                {
                    // Operation was canceled
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A canceled call leaves companyDetails null, so no names are set. Rows whose
                // CmpId has no match keep their current CompanyName.
                if (companyDetails != null && companyDetails.Any())
                {
                    OilBrandsDetails
                        .ForEach(x =>
                        {
                            // The Any check keeps First from throwing when no company matches. If
                            // the response repeats an id, the first entry's Name is used.
                            if (companyDetails.Any
                                    (cmp => string.Equals(cmp.CmpId, x.CmpId)))
                            {
                                x.CompanyName = companyDetails
                                    .First(cmp => string.Equals(cmp.CmpId, x.CmpId))
                                    .Name;
                            }
                        });
                }
            }
        }

        /// <summary>
        /// Asks for entries of three lookup codes in a single call. Type text is matched on
        /// VlkParam1 against the row's Type, and status text on VlkId against StatusId. Matching
        /// does not check which lookup code an entry came from, so the first entry in response
        /// order with an equal value supplies the description.
        /// </summary>
        private async Task GetAttributeLookupDetailsByLookupCodeAsync(CancellationToken token)
        {
            List<string> lookupCodes = new List<string>
            {
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilType),
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilBrandStatus),
                EnumsHelper.GetKeyValue(OilBrandMaintenanceAttributeLookupCode.OilBrandCategory)
            };

            VesAttributeLookupDetailRequest request = new VesAttributeLookupDetailRequest()
            {
                LookupCodes = lookupCodes.Distinct().ToList()
            };

            List<VesAttributeLookupDetailResponse> attributLookupResponse = null;

            AddIsBusy();

            try
            {
                var result = await
                    VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails
                    (request, token)
                    .ConfigureAwait(false);

                attributLookupResponse = result;
            }
            catch (OperationCanceledException exception)
            {
                // Operation was canceled
            }
            finally
            {
                RemoveIsBusy();
            }

            // Cancellation or an empty response leaves every row's type and status text unchanged.
            if (attributLookupResponse != null && attributLookupResponse.Any())
            {
                OilBrandsDetails
                        .ForEach(x =>
                        {
                            if (attributLookupResponse.Any
                                    (typ => string.Equals(typ.VlkParam1, x.Type)))
                            {
                                x.OilTypeDescription = attributLookupResponse
                                    .First(typ => string.Equals(typ.VlkParam1, x.Type))
                                    .VlkDescription;
                            }

                            if (attributLookupResponse.Any
                                    (sts => string.Equals(sts.VlkId, x.StatusId)))
                            {
                                x.StatusDescription = attributLookupResponse
                                    .First(sts => string.Equals(sts.VlkId, x.StatusId))
                                    .VlkDescription;
                            }
                        });
            }
        }

        /// <summary>
        /// Requests lookup entries by id for the distinct non-empty CategoryIds of the loaded rows.
        /// The request is sent even when that id list is empty.
        /// </summary>
        private async Task GetOilBrandCategoryDetailsAsync(CancellationToken token)
        {
            VesAttributeLookupDetailRequest request = new VesAttributeLookupDetailRequest()
            {
                VlkIds = OilBrandsDetails
                        .Where(x => !string.IsNullOrEmpty(x.CategoryId))
                        .Select(x => x.CategoryId)
                        .Distinct()
                        .ToList()
            };

            List<VesAttributeLookupDetailResponse> attributLookupResponse = null;

            AddIsBusy();

            try
            {
                var result = await
                    VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails
                    (request, token)
                    .ConfigureAwait(false);

                attributLookupResponse = result;
            }
            catch (OperationCanceledException exception)
            {
                // Operation was canceled
            }
            finally
            {
                RemoveIsBusy();
            }

            // Each row whose CategoryId equals an entry's VlkId gets that entry's description;
            // other rows keep their current value.
            if (attributLookupResponse != null && attributLookupResponse.Any())
            {
                OilBrandsDetails
                        .ForEach(x =>
                        {
                            if (attributLookupResponse.Any
                                    (cat => string.Equals(cat.VlkId, x.CategoryId)))
                            {
                                x.CategoryDescription = attributLookupResponse
                                    .First(cat => string.Equals(cat.VlkId, x.CategoryId))
                                    .VlkDescription;
                            }
                        });
            }
        }

        /// <summary>
        /// Reads the checked state of the Active and Inactive checkboxes from the status group,
        /// found in Filters by its label. The request then holds one key per checked status, and
        /// the list is reloaded. For example, Active checked and Inactive unchecked gives [key of
        /// Active]. Both unchecked gives an empty list. Reloading fires the completion handler, so
        /// the lookups run again.
        /// </summary>
        private void RaiseFilterChange()
        {
            bool hasActive = false;
            bool hasInActive = false;

            var activeFilters = Filters
         .Items
         .FirstOrDefault(x => x is MenuItemMultiSelection
                               && x.Label == Constant.StatusFilterName) as MenuItemMultiSelection;

            if (activeFilters != null
                 && activeFilters.Items != null
                 && activeFilters.Items.Any())
            {
                foreach (var item in activeFilters.Items)
                {
                    // The All item is a MenuItemCheckbox of a status list, not of a single status.
                    // The cast yields null for it, so it does not affect hasActive or hasInActive.
                    var checkBoxItem = item as MenuItemCheckbox<OilBrandStatus>;
                    if (checkBoxItem != null)
                    {
                        if (checkBoxItem.Entity == OilBrandStatus.Active)
                        {
                            hasActive = item.IsChecked;
                        }
                        else if (checkBoxItem.Entity == OilBrandStatus.Inactive)
                        {
                            hasInActive = item.IsChecked;

                        }
                    }
                }
            }

            _statusIds = new List<string>();
            if (hasActive)
            {
                _statusIds.Add(EnumsHelper.GetKeyValue(OilBrandStatus.Active));
            }

            if (hasInActive)
            {
                _statusIds.Add(EnumsHelper.GetKeyValue(OilBrandStatus.Inactive));
            }

            // After Cleanup the collection is null, so a late filter change reloads nothing.
            if (OilBrandsDetails != null)
            {
                OilBrandsDetails.Request.StatusIds = _statusIds;
                OilBrandsDetails.Refresh();
            }
        }

        /// <summary>
        /// Builds the status group from three parts: an All item from CreateAllActive, one checkbox
        /// per OilBrandStatus value labeled from its enum metadata, and the group callback, which
        /// calls RaiseFilterChange.
        /// </summary>
        private void SetupActiveInactiveFilter()
        {
            _activeInactiveFilter = new MenuItemMultiSelection(
            Constant.StatusFilterName
            , item =>
            {
                RaiseFilterChange();
            }
            , CreateAllActive()
            )
            {
                DisplaySize = DisplaySize.Small,
                Icon = "FilterGeometry"
            };

            foreach (var value in
                         Enum.GetValues(typeof(OilBrandStatus)).OfType<OilBrandStatus>())
            {
                _activeInactiveFilter.Items.Add(
                    new MenuItemCheckbox<OilBrandStatus>
                            (
                                EnumValueConverter.GetEnumMetadata(value).Name,
                                null,
                                (item, b) =>
                                {
                                    // When a status checkbox is checked and no item in Items is
                                    // left unchecked, the first multi-select item, the All item,
                                    // is checked as well. For example, with Active already
                                    // checked, checking Inactive as the last unchecked item checks
                                    // All. Unchecking a status calls UnSelectMulti on the group.
                                    if (_activeInactiveFilter != null)
                                    {
                                        if (b)
                                        {
                                            if (!_activeInactiveFilter
                                                    .Items.Any(x => (!x.IsChecked)))
                                            {
                                                var all = _activeInactiveFilter
                                                                .MultiSelectItems
                                                                .FirstOrDefault();
                                                if (all != null)
                                                    all.Check();
                                            }
                                            return;
                                        }

                                        _activeInactiveFilter.UnSelectMulti();
                                    }
                                })
                              {
                                  Entity = value,
                                  IsChecked = value == OilBrandStatus.Active
                              });
            }
        }

        /// <summary>
        /// Builds the All item, whose Entity holds every OilBrandStatus value.
        /// </summary>
        private MenuItemCheckbox CreateAllActive()
        {
            var allCheck = CreateTypeMultiCheckBoxItemActiveINactiveFilter(
            Constant.All
            , Enum.GetValues(typeof(OilBrandStatus)).Cast<OilBrandStatus>().ToArray()
            );

            return allCheck;
        }

        /// <summary>
        /// The checkbox's Entity is the list of statuses it stands for. Checking it unchecks the
        /// other multi-select items and leaves checked exactly the status checkboxes whose Entity
        /// is in that list; for All, that is every status checkbox. Unchecking it unchecks every
        /// status checkbox. The callback reads _activeInactiveFilter, which is assigned only after
        /// this item is built, so it relies on the field being set by the time the callback runs.
        /// </summary>
        private MenuItemCheckbox CreateTypeMultiCheckBoxItemActiveINactiveFilter(
            string name
            , params OilBrandStatus[] activeFlags)
        {
            return new MenuItemCheckbox<List<OilBrandStatus>>(
                name
                , null
                , (menuItem, isChecked) =>
                {
                    var checkBoxes = _activeInactiveFilter.Items
                        .OfType<MenuItemCheckbox<OilBrandStatus>>()
                        .ToList();

                    var others = _activeInactiveFilter.MultiSelectItems
                        .Where(x => !Equals(x, menuItem))
                        .ToList();

                    // The cast assumes the callback receives an item of this same generic type.
                    var value = ((MenuItemCheckbox<List<OilBrandStatus>>)menuItem).Entity;

                    if (isChecked)
                    {
                        foreach (var other in others)
                        {
                            other.UnCheck();
                        }

                        foreach (var checkbox in checkBoxes)
                        {
                            if (value.Contains(checkbox.Entity))
                            {
                                checkbox.Check();
                                continue;
                            }
                            checkbox.UnCheck();
                        }
                    }
                    else
                    {
                        foreach (var checkbox in checkBoxes)
                        {
                            checkbox.UnCheck();
                        }
                    }
                })
            {
                Entity = activeFlags.ToList()
            };
        }

        /// <summary>
        /// Assigns the field directly, bypassing Set, so the property change is raised by hand to
        /// let bindings see the new group.
        /// </summary>
        private void CreateFilters()
        {
            _filters = new MenuItemGroup("Filters");

            if (_activeInactiveFilter != null)
            {
                _filters.Items.Add(_activeInactiveFilter);
            }

            RaisePropertyChanged(() => Filters);
        }

        /// <summary>
        /// Cleans up and clears the collection and the filter group before the base cleanup. The
        /// null collection makes later filter changes skip the reload.
        /// </summary>
        public override void Cleanup()
        {
            if (OilBrandsDetails != null)
            {
                OilBrandsDetails.Cleanup();
                OilBrandsDetails = null;
            }
            if (Filters != null)
            {
                Filters.Cleanup();
                Filters = null;
            }
            base.Cleanup();
        }

        #endregion

        #endregion
    }
}
