/*
 * Control that draws the alternating time ruler strip, styled by the default style keyed on its
 * own type; the rendering layer sets DataItem.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Core;
using Telerik.Windows.Rendering;
using Telerik.Windows.Rendering.Virtualization;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class TimeRulerAlternatingContainer : Control, IDataContainer
    {

        #region Constructor

        public TimeRulerAlternatingContainer()
        {
            this.DefaultStyleKey = typeof(TimeRulerAlternatingContainer);
        }

        #endregion

        public object DataItem { get; set; }
    }
}
