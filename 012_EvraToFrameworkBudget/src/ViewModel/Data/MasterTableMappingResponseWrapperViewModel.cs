/*
 * Wraps one master table mapping response as a grid row that carries its own set of cost columns.
 * The constructor builds a fresh column for each template column, copying its display and value
 * settings and stamping it with the row id. Because of this, editing a cost value in one row
 * leaves the template and the other rows unchanged. Cleanup releases the columns before running
 * the base cleanup.
 */
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    /// <summary>
    /// A master table row (e.g. a nationality) of an assumption grid, holding its own copy of the
    /// grid's cost columns.
    /// </summary>
    public class MasterTableMappingResponseWrapperViewModel : BaseEntityWrapper<MasterTableMappingResponse>
    {
        private SpecialisedObservableCollection<BudgetCostsGenericColumn> _columns;
        public SpecialisedObservableCollection<BudgetCostsGenericColumn> Columns
        {
            get { return _columns; }
            // Set raises a change notification, so a view bound to Columns follows when Cleanup
            // swaps it to null.
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// Identifier and Description are read from the entity on every get; the wrapper keeps no
        /// copy.
        /// </summary>
        public string Identifier => Entity.Identifier;

        public string Description => Entity.Description;

        /// <summary>
        /// Copies the template columns so each row edits its own values, tagged with this row.
        /// </summary>
        public MasterTableMappingResponseWrapperViewModel(MasterTableMappingResponse entity, SpecialisedObservableCollection<BudgetCostsGenericColumn> columnList, string rowId, INavigationContext navigationContext, bool isStartMarkingDirty) : base(entity, navigationContext, isStartMarkingDirty, true)
        {
            // Each template column becomes a new BudgetCostsGenericColumn tied to this row's
            // NavigationContext. Only the properties listed below are copied, so any other column
            // property keeps its default. An empty columnList gives an empty Columns. A null
            // columnList makes Select throw.
            Columns = new SpecialisedObservableCollection<BudgetCostsGenericColumn>(columnList.Select(x => new BudgetCostsGenericColumn(NavigationContext)
            {
                RowIdentifier = rowId,
                CellStyle = x.CellStyle,
                ContentEditTemplate = x.ContentEditTemplate,
                ContentTemplate = x.ContentTemplate,
                CostValue = x.CostValue,
                FooterStyle = x.FooterStyle,
                FooterValue = x.FooterValue,
                Header = x.Header,
                HeaderStyle = x.HeaderStyle,
                Identifier = x.Identifier,
                IsColumnVisible = x.IsColumnVisible,
                ShortCode = x.ShortCode,
                SequenceNumber = x.SequenceNumber
            }));
        }

        /// <summary>
        /// This constructor leaves Columns null, and the null check in Cleanup allows for that.
        /// </summary>
        public MasterTableMappingResponseWrapperViewModel() : base()
        {
        }

        public override void Cleanup()
        {
            if (Columns != null)
            {
                // The columns are cleaned up before the reference is dropped, so their items are
                // released too.
                Columns.Cleanup();
                Columns = null;
            }
            base.Cleanup();
        }
    }
}
