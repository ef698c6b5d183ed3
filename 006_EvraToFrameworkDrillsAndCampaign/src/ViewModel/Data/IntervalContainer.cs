/*
 * A Telerik rendering container control that carries one arbitrary DataItem and takes its look
 * from a style keyed to its own type.
 */
#region References

using System.Windows.Controls;
using Telerik.Windows.Rendering;

#endregion

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class IntervalContainer : Control, IDataContainer
    {
        public IntervalContainer()
        {
            this.DefaultStyleKey = typeof(IntervalContainer);
        }

        public object DataItem { get; set; }
    }
}
