/*
 * A data type holding display text and a URL.
 */
namespace EvraTo.Contracts.Custom.UserTask.DataTypes
{
    public class HelloSignContract : IDataType
    {
        public string Text { get; set; }
        public string Url { get; set; }
    }
}
