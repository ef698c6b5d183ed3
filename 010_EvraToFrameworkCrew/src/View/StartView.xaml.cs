using CefSharp;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView : UserControl
    {
        /// <summary>
        /// The matching XAML holds only an empty Grid, so this control shows nothing until content
        /// is added there.
        /// </summary>
        public StartView()
        {
            InitializeComponent();
        }
    }
}
