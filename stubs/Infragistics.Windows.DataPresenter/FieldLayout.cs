// Stand-in for the Infragistics data presenter's layout model (FieldLayout, Field, FieldLength,
// FieldSettings, FieldSortDescription): what this program's layout providers set. DataPresenterBase
// below lays its columns out from it.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public class FieldLayout
    {
        public ObservableCollection<Field> Fields { get; } = new ObservableCollection<Field>();

        public ObservableCollection<FieldSortDescription> SortedFields { get; } = new ObservableCollection<FieldSortDescription>();

        public FieldSettings FieldSettings { get; } = new FieldSettings();
    }

    public class FieldSettings
    {
        public bool? AllowResize { get; set; }

        public TextWrapping? LabelTextWrapping { get; set; }
    }

    public class Field
    {
        public Field()
        {
        }

        public Field(string name)
        {
            Name = name;
        }

        public Field(string name, string label)
        {
            Name = name;
            Label = label;
        }

        /// <summary>Name of the data item's property that the column shows.</summary>
        public string Name { get; set; }

        /// <summary>Column header text.</summary>
        public object Label { get; set; }

        public FieldLength Width { get; set; } = new FieldLength(1);

        public bool? AllowResize { get; set; }

        public bool? AllowRecordFiltering { get; set; }

        public bool? AllowCrossFieldRecordFiltering { get; set; }

        public HorizontalAlignment? HorizontalContentAlignment { get; set; }

        public TextAlignment? LabelTextAlignment { get; set; }

        public TextTrimming? LabelTextTrimming { get; set; }

        /// <summary>Format string applied to the cell value, as in "{0:format}".</summary>
        public string Format { get; set; }

        /// <summary>Tool tip of the cells; a Field here shows that field's value.</summary>
        public object ToolTip { get; set; }

        public Style CellValuePresenterStyle { get; set; }
    }

    /// <summary>
    /// Unit of a FieldLength. The default, Star, shares the width out in proportion to the values;
    /// Percentage does the same; Pixel and Pixels are fixed widths.
    /// </summary>
    public enum FieldLengthUnitType
    {
        Star,
        Percentage,
        Pixel,
        Pixels
    }

    public struct FieldLength
    {
        public FieldLength(double value)
            : this(value, default(FieldLengthUnitType))
        {
        }

        public FieldLength(double value, FieldLengthUnitType unitType)
        {
            Value = value;
            UnitType = unitType;
        }

        public double Value { get; }

        public FieldLengthUnitType UnitType { get; }

        internal GridLength ToGridLength()
        {
            return UnitType == FieldLengthUnitType.Pixel || UnitType == FieldLengthUnitType.Pixels
                ? new GridLength(Value, GridUnitType.Pixel)
                : new GridLength(Value, GridUnitType.Star);
        }
    }

    public class FieldSortDescription
    {
        public FieldSortDescription()
        {
        }

        public FieldSortDescription(string fieldName, ListSortDirection direction)
            : this(fieldName, direction, false)
        {
        }

        public FieldSortDescription(string fieldName, ListSortDirection direction, bool isGroupBy)
        {
            FieldName = fieldName;
            Direction = direction;
            IsGroupBy = isGroupBy;
        }

        public string FieldName { get; set; }

        public ListSortDirection Direction { get; set; }

        public bool IsGroupBy { get; set; }
    }
}
