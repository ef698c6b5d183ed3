using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// One parameter column of a voyage adjustment grid: its key, header and tool tip, the
    /// templates and styles it is drawn with, its data type and whether it is mandatory, and its
    /// footer total.
    /// </summary>
    public class VoyageAdjustmentParameterGenricColumn : BaseViewModel
    {
        private string _footerValue;
        private bool _isColumnVisible;

        public VoyageAdjustmentParameterGenricColumn(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// The column's key (the fuel type or ROB type id).
        /// </summary>
        public string Identifier { get; set; }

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

        public string HeaderToolTip { get; set; }

        public string HeaderCellStyle { get; set; }

        public string CellStyle { get; set; }

        /// <summary>
        /// The parameter's data type, whether it must be filled in, and the ids it is mandatory for.
        /// </summary>
        public string DataTypeId { get; set; }

        public bool IsMandatory { get; set; }

        public string MandatoryIds { get; set; }

        public bool IsColumnVisible
        {
            get { return _isColumnVisible; }
            set { Set(() => IsColumnVisible, ref _isColumnVisible, value); }
        }

        /// <summary>
        /// In a row's copy of the column (a cell): the row's attribute of this column's key, that
        /// the cell reads and edits.
        /// </summary>
        public EvraTo.Contracts.Custom.VoyageReporting.PosEventFuelCorrectionAttributeDetail Attribute { get; set; }

        /// <summary>
        /// In a cell: the row's value of this column, a number, a flag, a date or a text, as
        /// the attribute holds it; setting it marks the cell dirty.
        /// </summary>
        public object ParameterValue
        {
            get
            {
                return Attribute == null ? null
                    : Attribute.NumericValue ?? Attribute.BooleanValue ?? Attribute.DateValue ?? (object)Attribute.TextValue;
            }
            set
            {
                if (Attribute != null && !Equals(ParameterValue, value))
                {
                    Attribute.NumericValue = value as decimal?;
                    Attribute.BooleanValue = value as bool?;
                    Attribute.DateValue = value as System.DateTime?;
                    Attribute.TextValue = value as string;
                    RaisePropertyChanged(() => ParameterValue);
                    IsDirty = true;
                }
            }
        }
    }
}
