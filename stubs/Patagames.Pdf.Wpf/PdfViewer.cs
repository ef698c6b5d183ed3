// Stand-in for the Patagames WPF PDF viewer control: a plain control that renders nothing.
using System.Windows.Controls;

namespace Patagames.Pdf.Net.Controls.Wpf
{
    public class PdfViewer : Control
    {
    }
}
