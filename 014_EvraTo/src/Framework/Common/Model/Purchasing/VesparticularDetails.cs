/*
 * Describes one particular by its Ptr-prefixed fields, with its maker, design type and a list of
 * catalogue mappings nested as child objects.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesparticularDetails
    {      

        public string PtrName { get; set; }
        public string PtrType { get; set; }
        public string PtrSerNo { get; set; }
        public string PtrDetails { get; set; }
        public string PpmmakerCmpName { get; set; }
        /// <summary>
        /// Null when no warranty end date is set.
        /// </summary>
        public DateTime? PtrWarrantyEndDate { get; set; }
        public string PtrId { get; set; }
        /// <summary>
        /// A byte, not a bool; unset reads as 0.
        /// </summary>
        public byte PtrYesNo { get; set; }
        public string MlaName { get; set; }
        public string PptType { get; set; }
        public string VesId { get; set; }
        public VesselPartDesignTypeDeatil VesselPartDesignType { get; set; }
        public PpmMakerDetails Ppmmaker { get; set; }
        /// <summary>
        /// Null until assigned; an empty list and null are different states for readers.
        /// </summary>
        public List<VesParticularCatalogueMappingDetails> VesParticularCatalogueMappings { get; set; }
        public string PgrId { get; set; }
    }
}
