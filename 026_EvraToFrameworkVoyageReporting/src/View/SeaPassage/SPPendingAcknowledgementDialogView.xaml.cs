/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML markup.
 */
namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
	using System;
	using System.Data.Common;
	using System.Security.Cryptography.X509Certificates;
	using System.Windows;
	using System.Windows.Controls;

	using EvraTo.Framework.Resource;
	using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage;

	[Obsolete("This class is not used anymore.")]
	public partial class SPPendingAcknowledgementDialogView : UserControl
	{
		public SPPendingAcknowledgementDialogView()
		{
			// Loads and connects the XAML-defined elements; skipping it leaves the control empty.
			InitializeComponent();
		}
	}
}
