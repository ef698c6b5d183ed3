using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Personal
{
    /// <summary>
    /// Interaction logic for AttributesView.xaml
    /// </summary>
    public partial class AttributesView : UserControl
    {
        /// <summary>
        /// Builds the attribute list; toolbar and grid are usable only after InitializeComponent.
        /// </summary>
        public AttributesView()
        {
            InitializeComponent();
        }
    }
}
