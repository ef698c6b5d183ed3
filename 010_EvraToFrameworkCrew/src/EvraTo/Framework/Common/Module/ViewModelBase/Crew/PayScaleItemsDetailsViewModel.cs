using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Data.GridView;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A seniority row of a pay scale, with one cell per pay scale item column.
    /// </summary>
    public class PayScaleItemsDetailsViewModel : BaseEntityWrapper<PayScaleItemsDetails>
    {
        #region Constructors

        public PayScaleItemsDetailsViewModel(PayScaleItemsDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        public int? SeniorityYear
        {
            get { return Entity?.SeniorityYear; }
        }

        public string SeniorityRank
        {
            get { return Entity?.SeniorityRank; }
        }

        public string SeniorityEquivalentRank
        {
            get { return Entity?.SeniorityEquivalentRank; }
        }

        private RowCellValuesCollection<Lookup> _payScaleItems;
        /// <summary>
        /// The row's cells, each under its column's ID; a cell shows its item's value.
        /// </summary>
        public RowCellValuesCollection<Lookup> PayScaleItems
        {
            get { return _payScaleItems; }
            set { Set(() => PayScaleItems, ref _payScaleItems, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gives each column a cell holding the row's value for that pay scale item (matched on
        /// the item's identifier); an item without a value shows none.
        /// </summary>
        public void InitRowCellValues(IList<IDataColumn<Lookup>> columns, List<WageElementsAndContributions> values)
        {
            PayScaleItems = new RowCellValuesCollection<Lookup>();
            if (columns == null)
            {
                return;
            }

            PayScaleItems.BeginBulkInsert();
            foreach (var column in columns)
            {
                var value = values?.FirstOrDefault(x => column.Entity != null && x.PsnId == column.Entity.Identifier);
                PayScaleItems[column.ID] = new Lookup { Identifier = column.Entity?.Identifier, ShortCode = column.Entity?.ShortCode, Value = value?.Value };
            }
            PayScaleItems.EndBulkInsert();
        }

        #endregion
    }
}
