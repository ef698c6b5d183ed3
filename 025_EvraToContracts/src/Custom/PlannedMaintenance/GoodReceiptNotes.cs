/*
 * Holds one note's text, the author's name and a non-nullable date, each serialized as a data
 * member under its property name.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class GoodReceiptNotes
    {
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public DateTime NoteDate { get; set; }
    }
}
