/*
 * Contract for task data kinds that exposes one readable, writable Text.
 */
namespace EvraTo.Contracts.Custom.UserTask.DataTypes
{
    public interface IDataType
    {
        string Text
        {
            get;
            set;
        }
    }
}
