using System;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.AddActivity
{
    [Obsolete("This class is not used anymore.")]
    /// <summary>
    /// Interaction logic for ActivityDetailSECAView.xaml
    /// </summary>
    public partial class ActivityDetailSECAView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityDetailSECAView"/> class.
        /// </summary>
        public ActivityDetailSECAView()
        {
            // InitializeComponent loads the XAML and assigns every named control; no handlers or
            // bindings are attached here, so buttons such as Calculate and Save and Close do
            // nothing until wired elsewhere.
            InitializeComponent();
        }
    }
}
