/*
 * A link data type: a URL with its display text.
 */
namespace EvraTo.Contracts.Custom.UserTask.DataTypes
{
    public class SystemLink : IDataType
    {
        public string Url { get; set; }
        public string Text { get; set; }
    }
}
