/*
 * Request holding a list of crew ids. The list is null until it is assigned.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMobOfficeDetailsRequest
    {
        public List<string> CrewIdList { get; set; }
    }
}
