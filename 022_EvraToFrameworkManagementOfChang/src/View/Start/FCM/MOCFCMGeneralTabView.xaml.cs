namespace EvraTo.Framework.ManagementOfChange.View.Start.FCM
{
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for MOCFCMGeneralTabView.xaml
    /// </summary>
    public partial class MOCFCMGeneralTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCFCMGeneralTabView"/> class.
        /// </summary>
        public MOCFCMGeneralTabView()
        {
            // Loads the XAML and assigns the x:Name fields such as VGridViewMatrix. Any code
            // touching those fields must run after this call, or they are null.
            this.InitializeComponent();
        }
    }
}
