namespace EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance
{
    /// <summary>
    /// One component row read straight from a vessel's PMS database when merging PMS records: the
    /// component (PTR) with its group, model and maker.
    /// </summary>
    public class SQLComponentDatabaseContract
    {
        public string PtrId { get; set; }

        public string VesId { get; set; }

        public string PtrCode { get; set; }

        public string PtrName { get; set; }

        public string PgrId { get; set; }

        public string PptId { get; set; }

        /// <summary>
        /// The model.
        /// </summary>
        public string PptType { get; set; }

        public string PtrManufacturerId { get; set; }

        /// <summary>
        /// The maker's name.
        /// </summary>
        public string CmpName { get; set; }
    }
}
