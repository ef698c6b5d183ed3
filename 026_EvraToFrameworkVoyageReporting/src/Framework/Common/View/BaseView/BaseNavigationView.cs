using System.Windows.Controls;

namespace EvraTo.Framework.Common.View.BaseView
{
    /// <summary>
    /// Base of a view that the navigation service opens: the service gives it its view model as
    /// DataContext, which handles the navigation.
    /// </summary>
    public class BaseNavigationView : UserControl
    {
    }
}
