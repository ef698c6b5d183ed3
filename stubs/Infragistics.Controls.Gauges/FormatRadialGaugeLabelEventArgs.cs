// Stand-in for the Infragistics radial gauge's label event arguments: the handler of this program
// sets the label text the gauge would draw.
using System;

namespace Infragistics.Controls.Gauges
{
    public class FormatRadialGaugeLabelEventArgs : EventArgs
    {
        public string Label { get; set; }
    }
}
