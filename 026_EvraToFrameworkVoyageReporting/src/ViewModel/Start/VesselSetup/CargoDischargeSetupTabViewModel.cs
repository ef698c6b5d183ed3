/*
 * Loads, tracks edits in, validates and flattens a three-level tree of cargo discharge setup
 * entries (category, then type, then attribute) for one vessel, shown as a tab. The first time the
 * tab is selected with a vessel id and no list loaded, it fetches the unit-type lookup and then
 * the setup details. The lookup must come first because every detail view model is built with it.
 * Each loaded item at all three levels gets the vessel id and name and has SetStartMarkDirty
 * called on it. Callers then use CheckIsDirty, CheckIsValid and SetSave on the edited tree, and
 * Cleanup releases the lists and the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup
{
    public class CargoDischargeSetupTabViewModel : TabItemViewModel<VoyageSetupDetailsViewModel>
    {
        /// <summary>
        /// Callback handed to every detail view model built in
        /// GetCIICargoDischargeSetupDetailsAsync; set to null in Cleanup.
        /// </summary>
        private Action _raiseCommandChanges;
	    private string _vesId;

        /// <summary>
        /// Stays null until the lookup call returns, and keeps its earlier value if that call is
        /// cancelled; passed as-is to each detail view model.
        /// </summary>
        private List<PosAttributeLookupDetail> _unitTypes;
        private string _vesselName;

        private SpecialisedObservableCollection<CIICargoDischargeSetupDetailViewModel> _categoryList;
        public SpecialisedObservableCollection<CIICargoDischargeSetupDetailViewModel> CategoryList { get { return _categoryList; } set { Set(() => CategoryList, ref _categoryList, value); } }

        public CargoDischargeSetupTabViewModel(INavigationContext context, string vesselId, string vesselName,
            Action raiseCommandChanges) : base(context, "CARGO DISCHARGE SETUP")
		{
            _vesId = vesselId;
            _vesselName = vesselName;
            _raiseCommandChanges = raiseCommandChanges;
        }

        /// <summary>
        /// Design-time constructor: _vesId stays null, so OnSelected never starts a load.
        /// </summary>
        public CargoDischargeSetupTabViewModel() : base(NavigationContext.DesignContext(), "CARGO DISCHARGE SETUP") { }

        /// <summary>
        /// Does nothing; data is loaded only from OnSelected.
        /// </summary>
        public override void Refresh(VoyageSetupDetailsViewModel parameter) { }

        protected override void OnSelected()
        {
            // Loads at most once while CategoryList is null; a finished load always assigns a
            // collection, even an empty one, so later selections do not fetch again unless Cleanup
            // has reset it to null.
            if (!string.IsNullOrWhiteSpace(_vesId) && CategoryList == null)
            {
                // The task is discarded, so OnSelected returns before loading finishes and nothing
                // here observes a fault from it.
                var _ = GetData();
            }
		}

        private async Task GetData()
        {
            // Releases any earlier token before creating a new one, so the two awaited calls below
            // share the token of this load.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Awaited before the details so that _unitTypes is set when the detail view models are
            // built.
            await GetPosAttributeLookupAsync(token);
            await GetCIICargoDischargeSetupDetailsAsync(token);
        }

        private async Task GetCIICargoDischargeSetupDetailsAsync(CancellationToken token)
        {
            // Starts empty so that a cancelled request falls through to the empty-collection
            // branch below.
            List<CIICargoDischargeSetupDetail> result = new List<CIICargoDischargeSetupDetail>();

            AddIsBusy();
            try
			{
                result = await VMService.DataService.SSMarineVoyageReportingAPI.GetCIICargoDischargeSetupDetails(_vesId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Covers both a null and an empty reply from the API, which lead to an empty
            // collection rather than null.
            if (result != null && result.Any())
            {
                CategoryList = new SpecialisedObservableCollection<CIICargoDischargeSetupDetailViewModel>(NavigationContext,
                        result.Select(x =>
                            new CIICargoDischargeSetupDetailViewModel(x, NavigationContext, false, _unitTypes, _raiseCommandChanges)).ToList());
            }
            else
            {
                CategoryList = new SpecialisedObservableCollection<CIICargoDischargeSetupDetailViewModel>(NavigationContext);
            }

            // Walks categories, then their TypeList, then each type's AttributeList, skipping null
            // or empty child lists.
            CategoryList.ForEach(x =>
            {
                x.SetStartMarkDirty();
                x.VesId = _vesId;
                x.VesselName = _vesselName;

                if (x.TypeList != null && x.TypeList.Any())
                {
                    x.TypeList.ForEach(t =>
                    {
                        t.SetStartMarkDirty();
                        t.VesId = _vesId;
                        t.VesselName = _vesselName;

                        if (t.AttributeList != null && t.AttributeList.Any())
                        {
                            t.AttributeList.ForEach(a =>
                            {
                                a.SetStartMarkDirty();
                                a.VesId = _vesId;
                                a.VesselName = _vesselName;

                            });
                        }
                    });
                }
            });
        }

        private async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            AddIsBusy();
            // Requests only the unit-types lookup code.
            List<string> lookupCodes = new List<string>() { EnumsHelper.GetKeyValue(PosAttributeLookupCode.UNITTYPES) };

            try
			{
                _unitTypes = await VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Copies the tree into new plain models: categories carry only PlkIdCategory and their
        /// types, types carry ids, EquipmentCount and IsDeleted, and attributes carry ids,
        /// PlkIdUnit and IsDeleted. Items flagged deleted are still copied. For example, 2
        /// categories where the first has 1 type with 3 attributes give 2 category models, the
        /// first holding 1 type model with 3 AttributeDetails. With a null or empty list the result
        /// is empty.
        /// </summary>
        public List<CIICargoDischargeSetupDetail> SetSave()
        {
            List<CIICargoDischargeSetupDetail> result = new List<CIICargoDischargeSetupDetail>();

            if (CategoryList != null && CategoryList.Any())
            {
                foreach (CIICargoDischargeSetupDetailViewModel categoryItem in CategoryList)
                {
                    CIICargoDischargeSetupDetail categoryModel = new CIICargoDischargeSetupDetail();
                    categoryModel.PlkIdCategory = categoryItem.PlkIdCategory;
                    // Always a non-null list, even when the category has no types.
                    categoryModel.TypeList = new List<CIICargoDischargeSetupDetail>();

                    if (categoryItem.TypeList !=null && categoryItem.TypeList.Any())
                    {
                        foreach(CIICargoDischargeSetupDetailViewModel typeItem in categoryItem.TypeList)
                        {
                            CIICargoDischargeSetupDetail typeModel = new CIICargoDischargeSetupDetail();
                            typeModel.CdsId = typeItem.CdsId;
                            typeModel.VesId = typeItem.VesId;
                            typeModel.PlkIdCategory = typeItem.PlkIdCategory;
                            typeModel.PlkIdType = typeItem.PlkIdType;
                            typeModel.EquipmentCount = typeItem.EquipmentCount;
                            typeModel.IsDeleted = typeItem.IsDeleted;
                            typeModel.AttributeDetails = new List<CIICargoDischargeSetupAttributeDetail>();

                            if (typeItem.AttributeList != null && typeItem.AttributeList.Any())
                            {
                                foreach(CIICargoDischargeSetupAttributeDetailViewModel attributeItem in typeItem.AttributeList)
                                {
                                    CIICargoDischargeSetupAttributeDetail attributeModel = new CIICargoDischargeSetupAttributeDetail();
                                    attributeModel.CdaId = attributeItem.CdaId;
                                    attributeModel.CdsId = attributeItem.CdsId;
                                    attributeModel.VesId = attributeItem.VesId;
                                    attributeModel.PtrId = attributeItem.PtrId;
                                    attributeModel.PlkIdUnit = attributeItem.PlkIdUnit;
                                    attributeModel.IsDeleted = attributeItem.IsDeleted;

                                    typeModel.AttributeDetails.Add(attributeModel);
                                }
                            }

                            categoryModel.TypeList.Add(typeModel);
                        }
                    }

                    result.Add(categoryModel);
                }
            }

            return result;
        }

        /// <summary>
        /// Searches depth first and returns true at the first dirty category, type or attribute. A
        /// null or empty list counts as not dirty.
        /// </summary>
        public bool CheckIsDirty()
        {
            if (CategoryList != null && CategoryList.Any())
            {
                foreach (CIICargoDischargeSetupDetailViewModel categoryItem in CategoryList)
                {
                    if (categoryItem.IsDirty) { return true; }

                    if (categoryItem.TypeList != null && categoryItem.TypeList.Any())
                    {
                        foreach (CIICargoDischargeSetupDetailViewModel typeItem in categoryItem.TypeList)
                        {
                            if (typeItem.IsDirty) { return true; }

                            if (typeItem.AttributeList != null && typeItem.AttributeList.Any(x => x.IsDirty)) { return true; }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Fails when any attribute under any type has a blank PlkIdUnit or PtrId. It also sets
        /// IsTabValid to match the result, so calling it changes tab state. A null or empty list is
        /// valid.
        /// </summary>
        public bool CheckIsValid()
        {
            if (CategoryList != null && CategoryList.Any())
            {
                foreach (CIICargoDischargeSetupDetailViewModel categoryItem in CategoryList)
                {
                    if (categoryItem.TypeList != null && categoryItem.TypeList.Any())
                    {
                        foreach (CIICargoDischargeSetupDetailViewModel typeItem in categoryItem.TypeList)
                        {
                            if (typeItem.AttributeList != null && typeItem.AttributeList.Any(x => string.IsNullOrWhiteSpace(x.PlkIdUnit) || string.IsNullOrWhiteSpace(x.PtrId)))
                            {
                                // Returns at the first failing type without looking at the rest.
                                IsTabValid = false;
                                return false;
                            }
                        }
                    }
                }
            }

            IsTabValid = true;
            return true;
        }

        /// <summary>
        /// Clears the lookup list and cleans up the detail view models. It sets CategoryList to
        /// null, so a later OnSelected with a vessel id would load again.
        /// </summary>
        public override void Cleanup()
        {
            if (_unitTypes != null)
            {
                _unitTypes.Clear();
                _unitTypes = null;
            }
            if (CategoryList != null)
            {
                CategoryList.Cleanup();
                CategoryList = null;
            }
            _raiseCommandChanges = null;

            // Runs after this class has released its own state.
            base.Cleanup();
        }
    }

}
