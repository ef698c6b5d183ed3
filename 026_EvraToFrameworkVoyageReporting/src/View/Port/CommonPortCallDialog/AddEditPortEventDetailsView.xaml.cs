#region Usings

using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Interop;
using Telerik.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.CommonPortCallDialog;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
	/// <summary>
	///     Interaction logic for AddEditPortEventDetailsView.xaml
	/// </summary>
	public partial class AddEditPortEventDetailsView : System.Windows.Controls.UserControl
	{
		/// <summary>
		///     Initializes a new instance of the <see cref="AddEditPortEventDetailsView" /> class.
		/// </summary>
		public AddEditPortEventDetailsView()
		{
			// Loads the XAML layout. Both DateTimePickerFromDate and TextBoxFromDate sit in the
			// same grid cell, so the one that is shown must be chosen after this call.
			InitializeComponent();
		}
	}
}
