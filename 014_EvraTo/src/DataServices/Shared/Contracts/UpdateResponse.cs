using System.Runtime.Serialization;

namespace EvraTo.DataServices.Shared.Contracts
{
    /// <summary>
    /// The outcome of a save or other change: whether it succeeded, how many records it touched
    /// and the result it returns (the saved item, a new id ...).
    /// </summary>
    [DataContract]
    public class UpdateResponse<T>
    {
        [DataMember]
        public bool OperationSuccess { get; set; }

        [DataMember]
        public int RecordsAffected { get; set; }

        [DataMember]
        public T Result { get; set; }
    }
}
