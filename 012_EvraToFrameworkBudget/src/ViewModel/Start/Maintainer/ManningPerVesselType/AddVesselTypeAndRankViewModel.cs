/*
 * Lets the user pick vessel sub types or crew ranks and hands the newly picked ones back to the
 * screen that opened it. Refresh reads a parameter dictionary holding the title, the identifiers
 * already in use, a callback and an optional rank category, and the title decides which lookup to
 * load. Each loader turns the returned lookups into VesTypeRankActualData and rebuilds
 * SelectedList from the identifiers in use, flagging those entries as existing. Select passes only
 * the entries not flagged as existing to the callback and closes the view, and Cleanup drops the
 * collections, the callback and the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;

using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Add Vessel type And Rank ViewModel
    /// </summary>
    public class AddVesselTypeAndRankViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback taken from the "ManningPerVesselAction" key; Select sends the new picks through
        /// it, and Cleanup sets it to null.
        /// </summary>
        private Action<List<BudgetDetailLookupExtension>> _getData;
        /// <summary>
        /// Identifiers already in use; Refresh resets it to an empty list before reading the
        /// parameter, and both list builders match entries against it by Identifier.
        /// </summary>
        public List<string> VesselSubTypeOrRankList;
        /// <summary>
        /// Only passed to the crew rank lookup; it stays null unless the parameter carries
        /// "RankCategory".
        /// </summary>
        private string _rankCategoryid = null;
        public AddVesselTypeAndRankViewModel()
            : base("", "", null)
        {
        }

        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _vesTypeRankActualData;
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> VesTypeRankActualData
        {
            get
            {
                return _vesTypeRankActualData;
            }
            set
            {
                Set(() => VesTypeRankActualData, ref _vesTypeRankActualData, value);
            }
        }

        private bool _isVesselType;
        public bool IsVesselType
        {
            get
            {
                return _isVesselType;
            }
            set
            {
                Set(() => IsVesselType, ref _isVesselType, value);
            }
        }



        private SpecialisedObservableCollection<BudgetDetailLookupExtension> _selectedList;
        public SpecialisedObservableCollection<BudgetDetailLookupExtension> SelectedList
        {
            get { return _selectedList; }
            set { Set(() => SelectedList, ref _selectedList, value); }
        }


        private RelayCommand _selectCommand;
        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand ?? (_selectCommand = new RelayCommand(Select));
            }
        }

        private void Select()
        {
            // With no callback or an empty SelectedList nothing is sent, but the view still closes
            // below.
            if (_getData != null && SelectedList != null && SelectedList.Any())
            {
                // The lambda assigns and then returns true, so All never stops early and every
                // entry is marked selected.
                SelectedList.All(x => x.IsSelected = true);
                // Entries flagged as existing came from the caller, so only the rest go back; e.g.
                // with existing "A" and "B" plus an entry "C" not flagged as existing, the
                // callback receives just "C".
                _getData(SelectedList.Where(x => !x.IsExisting).ToList());
            }
            this.Close();
        }
        private async Task GetVesselSubTypesList()
        {
            // The busy count raised here is lowered in the finally below, so it is balanced even
            // if the fetch throws; the earlier token is released before a new one is created for
            // this call.
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> technicalVesselSubTypes = null;
            try
            {
                technicalVesselSubTypes = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(null, this.CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled fetch leaves the result null, so the view gets an empty collection and
            // SelectedList is not rebuilt.
            VesTypeRankActualData = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();

            if (technicalVesselSubTypes != null && technicalVesselSubTypes.Any())
            {
                // Only Identifier and Description are copied into fresh lookup objects, so the
                // rows do not share objects with the service result.
                VesTypeRankActualData = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(technicalVesselSubTypes.Select(v => new BudgetDetailLookupExtension()
                {
                    Entity = new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                    {
                        Identifier = v.Identifier,
                        Description = v.Description
                    }
                }));
                // Vessel types build SelectedList from these same row objects, whereas ranks get
                // separate entries.
                GenerateSelectedVesselList();
            }
        }
        private async Task GetCrewRank()
        {
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> crewRankList = null;
            try
            {
                // The rank category may be null when the parameter had no "RankCategory" entry.
                crewRankList = await this.VMService.DataService.AccountsServiceCoreAPI.GetCrewRankByCategory(_rankCategoryid, this.CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            VesTypeRankActualData = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();

            if (crewRankList != null && crewRankList.Any())
            {
                VesTypeRankActualData = new SpecialisedObservableCollection<BudgetDetailLookupExtension>(crewRankList.Select(v => new BudgetDetailLookupExtension()
                {
                    Entity = new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                    {
                        Identifier = v.Identifier,
                        Description = v.Description
                    }
                }));
                // Ranks use GenerateSelectedItemsList, which creates new entries instead of
                // reusing the rows.
                GenerateSelectedItemsList();
            }
        }

        private void GenerateSelectedItemsList()
        {
            // One entry per identifier in use, whether or not the fetched ranks contain it; a
            // missing match leaves Description null. E.g. in-use "R1" and "R9" with only R1
            // fetched gives two entries, the second without a description.
            SelectedList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
            foreach (var item in VesselSubTypeOrRankList)
            {
                SelectedList.Add(new BudgetDetailLookupExtension()
                {
                    Entity = new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                    {
                        Identifier = item,
                        Description = VesTypeRankActualData.Where(x => x.Entity.Identifier == item).Select(x => x.Entity.Description).FirstOrDefault()
                    },
                    IsExisting = true,
                    IsSelected = true
                });
            }
        }

        private void GenerateSelectedVesselList()
        {
            SelectedList = new SpecialisedObservableCollection<BudgetDetailLookupExtension>();
            if (VesTypeRankActualData != null && VesTypeRankActualData.Any() && VesselSubTypeOrRankList != null)
            {
                // The join keeps rows whose Identifier appears in the in-use list, in row order,
                // and yields the row objects themselves, so the flags set below also show on those
                // rows in VesTypeRankActualData; an identifier listed twice adds its row twice,
                // and one not fetched is dropped.
                var _selectedItems = VesTypeRankActualData.Join(VesselSubTypeOrRankList, vesGroup => vesGroup.Entity.Identifier, selectedVesGroup => selectedVesGroup, (vesGroup, selectedVesGroup) => vesGroup);
                if (_selectedItems != null)
                {
                    SelectedList.AddRange(_selectedItems);
                }
                if (SelectedList.Any())
                {
                    // The copy made by ToList is only there to reach ForEach; the flags land on
                    // the shared row objects.
                    SelectedList.ToList().ForEach((x) => { x.IsSelected = true; x.IsExisting = true; });
                }
            }
        }

        protected override async void Refresh(object parameter)
        {
            // A parameter that is not a dictionary leaves the in-use list empty and Title
            // unchanged.
            var refreshParameter = parameter as Dictionary<string, object>;
            VesselSubTypeOrRankList = new List<string>();
            if (refreshParameter != null)
            {
                // "Title" and "ManningPerVesselAction" are read through the indexer, so the
                // dictionary must contain both keys; the other two keys are optional.
                Title = refreshParameter["Title"] as string;
                object tempParameter;
                if (refreshParameter.TryGetValue("VesselSubTypeOrCrewRankList", out tempParameter))
                {
                    VesselSubTypeOrRankList = refreshParameter["VesselSubTypeOrCrewRankList"] as List<string>;
                }
                _getData = refreshParameter["ManningPerVesselAction"] as Action<List<BudgetDetailLookupExtension>>;
                if (refreshParameter.TryGetValue("RankCategory", out tempParameter))
                {
                    _rankCategoryid = refreshParameter["RankCategory"] as string;
                }
            }
            // The description of the VesselType enum value loads vessel sub types, any other
            // non-blank title loads crew ranks, and a blank title loads nothing.
            if (!string.IsNullOrWhiteSpace(Title))
            {
                if (Title.Equals(EnumsHelper.GetDescription(Data.Enumerations.ManningPerVesselTyeCrewRank.VesselType)))
                {
                    this.IsVesselType = true;
                    await GetVesselSubTypesList();
                }
                else
                {
                    this.IsVesselType = false;
                    await GetCrewRank();
                }
            }
        }
        public override void Cleanup()
        {
            // Backing fields are cleared directly, bypassing Set, so no property-change
            // notifications are raised during teardown.
            if (_vesTypeRankActualData != null)
            {
                _vesTypeRankActualData.Cleanup();
                _vesTypeRankActualData.Clear();
                _vesTypeRankActualData = null;
            }
            if (_getData != null)
            {
                _getData = null;
            }
            if (_selectedList != null)
            {
                _selectedList.Clear();
                _selectedList = null;
            }

            // Dropping the command means a later read of SelectCommand builds a new RelayCommand.
            _selectCommand = null;

            base.Cleanup();
        }
    }

}
