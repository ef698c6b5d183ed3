/*
 * Turns a list of lube oil analysis records into one column per engine point and one wrapper row
 * per record, and exposes them as an editable collection. Each record becomes a CostsGenericColumn
 * holding its engine point id, name and short code, its analysis number and its ids. The same
 * ColumnList instance is handed to every wrapper row. Any property change on a wrapper row, or on
 * the collection itself, runs the supplied total callback. RefreshItems adds only the first
 * wrapper row to the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Budget;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.Contracts;
using System.ComponentModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Lubeoils
{
    public class LubeOilAnalysisCollectionViewModel : BaseEditableCollection<LOAnalysisDetailWrapperViewModel>
    {
        private SpecialisedObservableCollection<CostsGenericColumn> _columnList;
        private bool _isColumnLoaded;
        private List<LOAnalysisDetailWrapperViewModel> _listAuxiliaryEngine;
        private Action _calculateTotal;
        
        public SpecialisedObservableCollection<CostsGenericColumn> ColumnList
        {
            get { return _columnList; }
            set { Set(() => ColumnList, ref _columnList, value); }
        }

        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }

        public List<LOAnalysisDetailWrapperViewModel> ListAuxiliaryEngine
        {
            get { return _listAuxiliaryEngine; }
            set { Set(() => ListAuxiliaryEngine, ref _listAuxiliaryEngine, value); }
        }

        /// <summary>
        /// To be used in design time only
        /// </summary>
        public LubeOilAnalysisCollectionViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        /// <summary>
        /// The callback is stored before the wrappers are built because each wrapper receives it.
        /// Columns are generated before the wrappers because each wrapper receives ColumnList.
        /// </summary>
        public LubeOilAnalysisCollectionViewModel(INavigationContext navigationContext, List<LOAnalysisDetail> listAuxiliaryEngine, Action calculateTotal)
            : base(navigationContext)
        {
            _calculateTotal = calculateTotal;
            if (listAuxiliaryEngine != null)
            {
                // IsColumnLoaded is false only while the columns are being generated, so a binding
                // can tell when the column set is complete.
                IsColumnLoaded = false;
                GenerateColumns(listAuxiliaryEngine);
                IsColumnLoaded = true;
                // There is one wrapper per record, each sharing the same ColumnList and the same
                // callback.
                ListAuxiliaryEngine = listAuxiliaryEngine.ToList().Select(x => new LOAnalysisDetailWrapperViewModel(x, navigationContext, ColumnList, "1", _calculateTotal)).ToList();
                foreach (var r in ListAuxiliaryEngine)
                {
                    r.PropertyChanged += Item_PropertyChanged;
                }
            }
            // This is subscribed last, so the property sets made during construction do not
            // trigger the callback through this handler.
            PropertyChanged+= LubeOilAnalysisCollectionViewModel_PropertyChanged;
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_calculateTotal != null)
            {
                _calculateTotal();
            }
        }

        private void LubeOilAnalysisCollectionViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_calculateTotal != null)
            {
                _calculateTotal();
            }
        }

        #region Refresh and Save Data

        public override async Task RefreshItems(CancellationToken token)
        {
            // A null list and an empty list both add a single null entry. Otherwise only the first
            // wrapper is added.
            this.Add(ListAuxiliaryEngine == null ? null : ListAuxiliaryEngine.FirstOrDefault());
        }

        #endregion
        /// <summary>
        /// Columns are appended. ColumnList is created only when it is null, so a second call adds
        /// to the columns already there.
        /// </summary>
        private void GenerateColumns(List<LOAnalysisDetail> tempCrewCostList)
        {
            if (tempCrewCostList != null)
            {
                if (ColumnList == null)
                {
                    ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
                }

                var count = 0;
                foreach (var crw in tempCrewCostList)
                {
                        
                    // Each column keeps the record's LubOilId and LOAnalysisId, so a column can be
                    // traced back to its source analysis.
                    ColumnList.Add(new CostsGenericColumn(NavigationContext)
                    {
                        Identifier = crw.EnginePointId,
                        Header = crw.EnginePointName,
                        CostsValue = crw.LOAnalysisNumber,
                        ShortCode = crw.EnginePointShortCode,
                        ContentTemplate = "GenericBudgetLubOilTemplate",
                        ContentEditTemplate = "GenericBudgetEditLubOilTemplate",
                        LubOilId=crw.LubOilId,
                        LOAnalysisId = crw.LOAnalysisId
                    });
                    count++;
                }
            }
        }
    }
}
