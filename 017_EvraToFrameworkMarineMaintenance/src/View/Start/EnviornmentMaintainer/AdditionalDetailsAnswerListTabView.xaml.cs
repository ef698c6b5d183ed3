using System.Windows.Controls;


namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
	/// <summary>
	/// Interaction logic for AdditionalDetailsAnswerListTabView.xaml
	/// </summary>
	public partial class AdditionalDetailsAnswerListTabView : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the AdditionalDetailsAnswerListTabView class.
		/// </summary>
		public AdditionalDetailsAnswerListTabView()
		{
			// Builds the toolbar, search bar and list grid, so none of them can be used before
			// this call.
			InitializeComponent();
		}
	}
}
