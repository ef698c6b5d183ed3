using System.Windows.Controls;

namespace EvraTo.Framework.Demo.View;

/// <summary>
/// Interaction logic for DialoguTest.xaml
/// </summary>
public partial class DialoguTest : UserControl
{
    public DialoguTest()
    {
        // Loads the XAML layout; named elements exist only after this call.
        InitializeComponent();
    }
}
