/*
 * Holds one validation failure as a row fixed at construction: a serial number, the section name
 * and the message, which UpdateErrorsDetails numbers from 1.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public class ErrorDetailsBySection
    {
        public int SrNo { get; private set; }
        public string Section { get; private set; }
        public string ErrorMessage { get; private set; }

        public ErrorDetailsBySection(int srNo, string section, string errorMessage)
        {
            SrNo = srNo;
            Section = section;
            ErrorMessage = errorMessage;
        }
    }
}
