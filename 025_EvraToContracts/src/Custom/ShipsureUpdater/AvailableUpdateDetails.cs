/*
 * Lists the available updates in message headers along with a count; nothing here keeps
 * NoOfUpdatesAvailable equal to the list's size.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.ShipsureUpdater
{
    [MessageContract]
    public class AvailableUpdateDetails
    {
        [MessageHeader]
        public List<UpdateDetails> UpdateDetails { get; set; }
        [MessageHeader]
        public int NoOfUpdatesAvailable { get; set; }
    }
}
