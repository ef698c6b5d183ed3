/*
 * Carries one CompanyAssociate to insert or update, with a RefetchAfterSave flag defaulting to
 * false.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class UpsertCompanyAssociateRequest
    {

        public bool RefetchAfterSave { get; set; }

        public CompanyAssociate CompanyAssociate { get; set; }

    }
}
