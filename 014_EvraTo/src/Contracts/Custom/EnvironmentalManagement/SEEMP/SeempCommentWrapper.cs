/*
 * Holds one parent comment together with a list of its child comments.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempCommentWrapper
    {
        public SeempVesselMasterComment ParentComment { get; set; }
        public List<SeempVesselMasterComment> ChildComment{ get; set; }
    }
}
