/*
 * Request body carrying a list of company ID strings; the list is null unless set.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyOcrRequest
    {
        public List<string> CompanyIDs { get; set; }
    }
}
