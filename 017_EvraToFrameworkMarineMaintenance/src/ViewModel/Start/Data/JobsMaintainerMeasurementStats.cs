/*
 * A grid column definition that also carries a labelled measurement stat with its colour and tick
 * visibility. Its star width equals the value, so sibling stats share the row in proportion; e.g.
 * values 3 and 1 take three quarters and one quarter.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class JobsMaintainerMeasurementStats : ColumnDefinition
    {
        public string StatName { get; set; }
        public string DisplayValueName { get; set; }
        public int Value { get; set; }
        public string Color { get; set; }
        public bool IsShowDisplayValueName { get; set; }
        public bool IsLeftTickVisible { get; set; }
        public bool IsRightTickVisible { get; set; }

        public JobsMaintainerMeasurementStats(string label, int value, string displayValueName, string color = "#FFFFFF",
            bool isLeftTickVisible = false, bool isRightTickVisible = true)
        {
            StatName = label;
            Value = value;

            Color = color;
            IsLeftTickVisible = isLeftTickVisible;
            IsRightTickVisible = isRightTickVisible;
            DisplayValueName = displayValueName;
            // A value of 0 gives the column no share of the star space.
            Width = new GridLength(value, GridUnitType.Star);
        }
    }
}
