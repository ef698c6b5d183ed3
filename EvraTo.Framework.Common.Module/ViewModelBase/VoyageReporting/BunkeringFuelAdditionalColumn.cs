using System.Windows;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// One fuel column added to a noon, port or break-in-passage fuel grid: which fuel it holds,
    /// its header and column group, the templates and styles it is drawn with, and its footer
    /// total.
    /// </summary>
    public class BunkeringFuelAdditionalColumn : BaseViewModel
    {
        private string _footerValue;
        private bool _isReadOnly;

        public BunkeringFuelAdditionalColumn(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// The column's key (the fuel type or ROB type id).
        /// </summary>
        public string Identifier { get; set; }

        public string VesselId { get; set; }

        /// <summary>
        /// The fuel (lookup) the column holds, and its name and description.
        /// </summary>
        public string PlkId { get; set; }

        public string PlkName { get; set; }

        public string PlkDescription { get; set; }

        public string Header { get; set; }

        /// <summary>
        /// The names of the cell, edit cell, header and footer resources, and the path the cells bind to ("Columns[{0}].CellValue").
        /// </summary>
        public string ContentTemplate { get; set; }

        public string ContentEditTemplate { get; set; }

        public string HeaderStyle { get; set; }

        public string FooterStyle { get; set; }

        public string DataMemberBinding { get; set; }

        /// <summary>
        /// The column's total, shown in the footer.
        /// </summary>
        public string FooterValue
        {
            get { return _footerValue; }
            set { Set(() => FooterValue, ref _footerValue, value); }
        }

        public double MaxWidth { get; set; }

        public double MinWidth { get; set; }

        /// <summary>
        /// The column group (consumption, ROB ...) the column is shown under.
        /// </summary>
        public string HeaderGroupName { get; set; }

        public string HeaderGroupText { get; set; }

        public TextWrapping HeaderGroupNameWrapping { get; set; }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        /// <summary>
        /// The additional column whose values the column totals (matched on the events' additional column data).
        /// </summary>
        public string AdditionalColumnId { get; set; }

        private object _cellValue;

        /// <summary>
        /// The cell's value in a row's own copy of the column; a change is passed to <see cref="OnValuesChanged"/>.
        /// </summary>
        public object CellValue
        {
            get { return _cellValue; }
            set
            {
                if (Set(() => CellValue, ref _cellValue, value))
                {
                    OnValuesChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Called with the cell when its value changes.
        /// </summary>
        public System.Action<BunkeringFuelAdditionalColumn> OnValuesChanged { get; set; }
    }
}
