using System.Windows;

namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC 
{
    /// <summary>
    /// To add sub task detail user control
    /// </summary>
    public partial class AddSubTaskDetailTabView
    {
        /// <summary>
        /// Initializes a new instance of <see cref="AddSubTaskDetailTabView"/> class.
        /// </summary>
        public AddSubTaskDetailTabView()
        {
            // Builds the named elements declared in the XAML; code or bindings that reach those
            // elements must run only after this call, or they find them unset.
            InitializeComponent();
            
        }
    }
}
