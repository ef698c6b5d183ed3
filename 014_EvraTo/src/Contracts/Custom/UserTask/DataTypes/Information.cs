/*
 * The simplest data type here: a single Text string.
 */
namespace EvraTo.Contracts.Custom.UserTask.DataTypes
{
    public class Information : IDataType
    {
        public string Text { get; set; }
    }
}
