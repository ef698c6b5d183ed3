/*
 * Plain holder for one company contact: department, position, name, several contact channels, a
 * remark and a Default flag that is false unless set.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class DummyCompanyContactViewModel
    {

        public string CompanyId { get; set; }
        public bool Default { get; set; }
        public string Department { get; set; }
        public string Position { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Skype { get; set; }
        public string Remark { get; set; }


    }
}
