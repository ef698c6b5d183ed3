/*
 * Generic envelope holding an integer status, a message and a typed result payload.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationUpdateResponse<T>
    {
        public Int32 Status { get; set; }
        public string Message { get; set; }

        public T Result { get; set; }
    }
}
