namespace EvraTo.Framework.ManagementOfChange.View.Start.FCM
{
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for MOCFurtherControlMeasureTabView.xaml
    /// </summary>
    public partial class MOCFurtherControlMeasureTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCFurtherControlMeasureTabView"/> class.
        /// </summary>
        public MOCFurtherControlMeasureTabView()
        {
            // Builds the tree declared in the XAML and fills the x:Name fields. Names such as
            // VGridViewMatrix repeat the general tab's names but are separate per-class fields.
            this.InitializeComponent();
        }
    }
}
