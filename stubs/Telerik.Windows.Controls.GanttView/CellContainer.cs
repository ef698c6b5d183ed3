// Stand-in for Telerik UI for WPF's Gantt cell proxy: the cell a Gantt grid command is
// raised from, with the item of its row.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.Controls.GanttView.CellContainer
{
    public class CellProxy
    {
        public object DataItem { get; set; }
    }
}
