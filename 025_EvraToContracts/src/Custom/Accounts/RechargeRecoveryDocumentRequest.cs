/*
 * Asks for documents linked to recharges, recoveries and GL recoveries, given as three separate id
 * lists. Each list is null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class RechargeRecoveryDocumentRequest
    {
	    [System.Runtime.Serialization.DataMember()]
	    public List<string> RechargeIds { get; set; }

	    [System.Runtime.Serialization.DataMember()]
	    public List<string> RecoveryIds { get; set; }

	    [System.Runtime.Serialization.DataMember()]
	    public List<string> GLRecoveryIds { get; set; }
    }
}
