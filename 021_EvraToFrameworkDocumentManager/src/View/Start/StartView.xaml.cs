/*
 * Code-behind for the start view; its constructor just loads the XAML markup.
 */
using System.Windows;

namespace EvraTo.Framework.DocumentManager.View.Start
{
	public partial class StartView
	{
		public StartView()
		{
			InitializeComponent();
		}
	}
}
