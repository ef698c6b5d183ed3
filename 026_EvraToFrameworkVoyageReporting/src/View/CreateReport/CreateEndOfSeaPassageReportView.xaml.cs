/*
 * WPF user control, marked obsolete, whose constructor only loads its XAML-defined content.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.CreateReport
{
	[Obsolete("This class is not used anymore.")]
	public partial class CreateEndOfSeaPassageReportView : UserControl
	{
		public CreateEndOfSeaPassageReportView()
		{
			// Builds the control's elements from its paired XAML; without this call the control
			// stays empty.
			this.InitializeComponent();
		}

	}
}
