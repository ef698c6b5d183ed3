namespace EvraTo.Framework.Resource.Controls.VSearchComboBox
{
    /// <summary>
    /// An item a VSearchComboBox lists: the text it shows, whether it is ticked, and the
    /// identifier and index that tell the owner which item it was.
    /// </summary>
    public interface ISearchComboBoxLookUp
    {
        bool IsSelected { get; set; }

        string Description { get; set; }

        string Identifier { get; set; }

        int Index { get; set; }
    }
}
