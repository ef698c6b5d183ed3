/*
 * Code-behind for the PSC Paris inspection analysis user control; its constructor only loads the
 * XAML-defined layout through InitializeComponent, and the class adds no other members.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{

    /// <summary>
    /// Interaction logic for PSCParisInspAnalysisView.xaml
    /// </summary>
    public partial class PSCParisInspAnalysisView : UserControl
    {

        #region Constructor

        
        /// <summary>
        /// Constructor 
        /// </summary>
        public PSCParisInspAnalysisView()
        {
            InitializeComponent();
        }

        #endregion Constructor


    }

}
