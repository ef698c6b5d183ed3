using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    /// <summary>
    /// One attribute value for a task or stage; which row ReferenceId points at depends on the
    /// attribute.
    /// </summary>
    public class OfficeMocTaskAttributeDetail
    {
        #region MocStageAttribute File Own Properties

        /// <summary>
        /// Mad - Moc Attribute Detail Id
        /// </summary>
        public string MsaId { get; set; }

        /// <summary>
        /// MaintenanceVesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Moc Attribute (i.e. Hand-over of Watchkeeping /Risk Assessment/ General Reports Comment)
        /// </summary>
        public string MoaId { get; set; }

        /// <summary>
        /// Moc Stage (i.e. From Stage1 to Stage5)
        /// </summary>
        public string SsmId { get; set; }

        /// <summary>
        /// Based on {Moc Attribute} Which is the row of the table whether it should be MohId, MtdId, MedId, MadId, RadId
        /// </summary>
        public string ReferenceId { get; set; }

        /// <summary>
        /// String Value
        /// </summary>
        public string TextValue { get; set; }

        /// <summary>
        /// Bool Value
        /// </summary>
        public bool? BitValue { get; set; }

        /// <summary>
        /// Is Marked as Deleted
        /// </summary>
        public bool IsDeleted { get; set; }
        #endregion

        #region Moc Attribute prop

        /// <summary>
        /// Description of the attribute given by MoaId.
        /// </summary>
        public string AttributeDescription { get; set; }
        #endregion


    }
}
