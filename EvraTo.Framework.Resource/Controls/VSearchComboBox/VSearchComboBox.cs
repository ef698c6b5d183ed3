using System.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Resource.Controls.VSearchComboBox
{
    /// <summary>
    /// A combo box that searches as the user types: the search starts AutoCompleteDelay
    /// milliseconds after the last key and shows VSearchComboBoxPageSize items at a time.
    /// </summary>
    public class VSearchComboBox : RadComboBox
    {
        public static readonly DependencyProperty AutoCompleteDelayProperty = DependencyProperty.Register("AutoCompleteDelay", typeof(int), typeof(VSearchComboBox), new PropertyMetadata(500));
        public static readonly DependencyProperty VSearchComboBoxPageSizeProperty = DependencyProperty.Register("VSearchComboBoxPageSize", typeof(int), typeof(VSearchComboBox), new PropertyMetadata(10));

        public VSearchComboBox()
        {
            IsEditable = true;
        }

        /// <summary>The wait after the last key before searching, in milliseconds.</summary>
        public int AutoCompleteDelay { get { return (int)GetValue(AutoCompleteDelayProperty); } set { SetValue(AutoCompleteDelayProperty, value); } }

        /// <summary>The number of items fetched per page.</summary>
        public int VSearchComboBoxPageSize { get { return (int)GetValue(VSearchComboBoxPageSizeProperty); } set { SetValue(VSearchComboBoxPageSizeProperty, value); } }
    }
}
