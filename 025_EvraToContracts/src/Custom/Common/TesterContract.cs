/*
 * Carries an int identifier, two description strings, an optional update date and a string list,
 * which stays null until assigned, as a WCF data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class TesterContract
    {
        [DataMember]
        public int Identifier { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public DateTime? UpdatedDate { get; set; }
        [DataMember]
        public List<string> MiscProperties { get; set; }
        [DataMember]
        public string DescriptionNumber2 { get; set; }
    }
}
