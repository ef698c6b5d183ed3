/*
 * Code-behind for a XAML resource dictionary; its constructor does no work.
 */
using System.Windows;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.DataTemplates
{
	public partial class StartDataTemplates : ResourceDictionary
	{
		public StartDataTemplates()
		{
		}
	}
}
