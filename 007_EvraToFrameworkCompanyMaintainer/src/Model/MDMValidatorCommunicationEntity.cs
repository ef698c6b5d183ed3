/*
 * Carries a company's contact channels for the MDM validator as plain auto-properties, so no
 * member raises change notification. Nothing here ties PreferredCommunicationId to an entry of
 * PreferredCommunicationList or checks any value's format.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class MDMValidatorCommunicationEntity : BaseViewModel
    {
        public string Telephone { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        public string VatFaxNo { get; set; }
        public string PostCodeZipCode { get; set; }
        public List<Lookup> PreferredCommunicationList { get; set; }
        public string PreferredCommunicationId { get; set; }
        public string Skype { get; set; }
        public string Facebook { get; set; }
        /// <summary>
        /// Leaves every member null, including the lookup list.
        /// </summary>
        public MDMValidatorCommunicationEntity() { }
    }
}
