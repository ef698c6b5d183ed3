// Stand-in for the Telerik spreadsheet model's smaller parts: style categories
// (Telerik.Windows.Documents.Spreadsheet.PropertySystem), worksheet protection options
// (Model.Protection) and data validation rules (Model.DataValidation), as this program sets them.
namespace Telerik.Windows.Documents.Spreadsheet.PropertySystem
{
    public enum CellStyleCategory
    {
        Custom,
        CustomStyle,
        General,
        GeneralText,
        GoodBadNeutral,
        New,
        None,
        Normal,
        TitlesAndHeadings
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Model.Protection
{
    public class WorksheetProtectionOptions
    {
        public static readonly WorksheetProtectionOptions Default = new WorksheetProtectionOptions();
    }
}

namespace Telerik.Windows.Documents.Spreadsheet.Model.DataValidation
{
    using Telerik.Windows.Documents.Spreadsheet.Model;

    /// <summary>
    /// This stub holds only Stop, while Telerik's ErrorStyle also offers Warning and Information.
    /// </summary>
    public enum ErrorStyle
    {
        Stop
    }

    /// <summary>
    /// This stub has three operators, while Telerik's ComparisonOperator also has Between,
    /// NotBetween, GreaterThan and others.
    /// </summary>
    public enum ComparisonOperator
    {
        EqualsTo,
        LessThan,
        LessThanOrEqualsTo
    }

    public interface IDataValidationRule
    {
    }

    /// <summary>What a number or text-length rule checks, and the messages Excel shows for it.</summary>
    public class NumberDataValidationRuleContext
    {
        public NumberDataValidationRuleContext(Worksheet worksheet, CellIndex cellIndex)
        {
            this.Worksheet = worksheet;
            this.CellIndex = cellIndex;
            this.ShowInputMessage = true;
            this.ShowErrorMessage = true;
            this.IgnoreBlank = true;
        }

        public Worksheet Worksheet { get; private set; }

        public CellIndex CellIndex { get; private set; }

        internal bool IgnoreBlank { get; set; }

        internal bool ShowInputMessage { get; set; }

        public string InputMessageTitle { get; set; }

        public string InputMessageContent { get; set; }

        internal bool ShowErrorMessage { get; set; }

        public ErrorStyle ErrorStyle { get; set; }

        public string ErrorAlertTitle { get; set; }

        public string ErrorAlertContent { get; set; }

        public ComparisonOperator ComparisonOperator { get; set; }

        public string Argument1 { get; set; }
    }

    public abstract class NumberDataValidationRuleBase : IDataValidationRule
    {
        protected NumberDataValidationRuleBase(NumberDataValidationRuleContext context)
        {
            this.Context = context;
        }

        internal NumberDataValidationRuleContext Context { get; private set; }
    }

    public class DecimalDataValidationRule : NumberDataValidationRuleBase
    {
        public DecimalDataValidationRule(NumberDataValidationRuleContext context)
            : base(context)
        {
        }
    }

    public class TextLengthDataValidationRule : NumberDataValidationRuleBase
    {
        public TextLengthDataValidationRule(NumberDataValidationRuleContext context)
            : base(context)
        {
        }
    }
}
