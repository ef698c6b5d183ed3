/*
 * Plain data holder for one country alert: its ids, title, description, active and deleted flags
 * and row Guid. It has no logic or change notification, and CountryAlertDetailViewModel wraps it.
 */
using System;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CountryAlertDetail
    {
        public string CatId { get; set; }
        public string CrtId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public Guid RowIdentifier { get; set; }
        public string PatId { get; set; }
        public string PrtName { get; set; }
        public string CountryId { get; set; }
    }
}
