/*
 * Design-time accounting data service that only its own assembly can construct.
 */
namespace EvraTo.Framework.Common.DataServices.Design
{
    public class DataServiceAccountingDesign : BaseDataServiceAccountingDesign
    {
        internal DataServiceAccountingDesign()
        {
        }
    }
}
