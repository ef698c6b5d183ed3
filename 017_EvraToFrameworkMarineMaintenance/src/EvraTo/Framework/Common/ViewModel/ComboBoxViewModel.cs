namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// An item of a drop-down list built from an enum data set.
    /// </summary>
    public class ComboBoxViewModel : EnumInfoViewModel
    {
    }
}
