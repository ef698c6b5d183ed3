/*
 * Code-behind for a XAML resource dictionary; the constructor loads its markup.
 */
using System.Windows;

namespace EvraTo.Framework.Budget.View.Start.DataTemplates
{
	public partial class StartDataTemplates : ResourceDictionary
	{
		public StartDataTemplates()
		{
			InitializeComponent();
		}
	}
}
