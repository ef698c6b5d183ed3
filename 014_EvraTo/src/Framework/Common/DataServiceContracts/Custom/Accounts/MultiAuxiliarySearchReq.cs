/*
 * Search request for auxiliary entries by a list of short codes and an optional code type.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class MultiAuxiliarySearchReq
    {
        public List<string>? ShortCodes { get; set; }
        public string? AuxCodeType { get; set; }
    }
}
