namespace EvraTo.Framework.Resource.DataTemplates
{
    /// <summary>
    /// A grid row whose cell template shows its value as a link when CanShowLink is true.
    /// </summary>
    public interface ICellLinkTemplate
    {
        /// <summary>Whether the row's cell shows a link.</summary>
        bool CanShowLink { get; }
    }

    /// <summary>
    /// A grid row whose template colours its background by priority (green, yellow or red).
    /// </summary>
    public interface IRowBackColorTemplate
    {
        /// <summary>Whether the row is shown green.</summary>
        bool CanShowGreenColor { get; }

        /// <summary>Whether the row is shown yellow.</summary>
        bool CanShowYellowColor { get; }

        /// <summary>Whether the row is shown red.</summary>
        bool CanShowRedColor { get; }
    }
}
