/*
 * Income statement definition lines to save plus LinesToDelete, a list of strings for lines to
 * remove.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveEntIncomeStmntDefRequest
    {
        public List<IncomeStmntDet> Request { get; set; }
        public List<string> LinesToDelete { get; set; }
    }
}
