namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for CloseMOCImplementationTabView.xaml
    /// </summary>
    public partial class CloseMOCImplementationTabView 
    {
        /// <summary>
        /// The namespace must stay View.Start to match the XAML x:Class, even though the file sits
        /// under ClosingChanges.
        /// </summary>
        public CloseMOCImplementationTabView()
        {
            InitializeComponent();
        }
    }
}
