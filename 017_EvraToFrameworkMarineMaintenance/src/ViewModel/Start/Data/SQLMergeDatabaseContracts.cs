using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// A maker row read from the vessel database for the merge PMS records dialog.
    /// </summary>
    public class SQLMakerDatabaseContract
    {
        public string MakerId { get; set; }
        public string MakerName { get; set; }
        public string CntId { get; set; }
        public string CountryName { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// A designer row read from the vessel database for the merge PMS records dialog.
    /// </summary>
    public class SQLDesignerDatabaseContract
    {
        public string DesignerId { get; set; }
        public string DesignerName { get; set; }
        public bool IsActive { get; set; }
        public string UpdatedById { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
    }

    /// <summary>
    /// A model row read from the vessel database for the merge PMS records dialog.
    /// </summary>
    public class SQLModelDatabaseContract
    {
        public string ModelId { get; set; }
        public string ModelName { get; set; }
        public bool IsActive { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
    }
}
