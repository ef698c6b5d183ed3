/*
 * Exposes the vessel PMS service's form calls as static methods, for screens that do not hold a
 * cancellation token. Most methods wrap their string argument in the service's request object,
 * while the others pass the caller's request through or send none. Every call passes
 * CancellationToken.None, so once started it cannot be cancelled by the caller. The service is
 * looked up again on each call and not kept.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model.VesselPMS;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// Form maintainer calls on the vessel PMS service, for screens that hold no cancellation token.
    /// </summary>
    public static class GeneratedFormsHelper
    {
        /// <summary>
        /// Resolved through the service locator on every access, so the locator must be set up
        /// before the first call to any method here.
        /// </summary>
        private static IVesselPMSServiceCoreAPI Service => ServiceLocator.Current.GetInstance<IDataService>().VesselPMSService;

        /// <summary>
        /// A null or empty name loads every template overview.
        /// </summary>
        public static Task<List<FormTemplateOverview>> GetAllFormTemplateOverviews(string templateName)
            => Service.GetFormTemplateOverviews(new GetFormTemplateOverviewsRequest { TemplateName = templateName }, CancellationToken.None);

        /// <summary>
        /// Takes no filter and has no request object, so it always asks for the full list of group
        /// tables.
        /// </summary>
        public static Task<List<FormGroupTableLight>> GetAllFormGroupTables() => Service.GetFormGroupTables(CancellationToken.None);

        public static Task<List<FormParentTableLight>> GetAllFormAssignemntParents() => Service.GetFormAssignemntParents(CancellationToken.None);

        /// <summary>
        /// The caller builds the allocation request, and it is passed through unchanged.
        /// </summary>
        public static Task<List<FormVesselAllocation>> GetFormVesselAllocations(FormAllocationRequest request) => Service.GetFormAllocations(request, CancellationToken.None);

        /// <summary>
        /// An empty formId is still wrapped and sent, because nothing here checks the argument.
        /// </summary>
        public static Task<List<FormTemplateArrangementLight>> GetFormTemplateArrangementByFormId(string formId)
            => Service.GetFormTemplateArrangementByFormId(new GetFormTemplateArrangementByFormIdRequest { FormId = formId }, CancellationToken.None);

        public static Task<FormTemplate> GetFormTemplate(string formTemplateId)
            => Service.GetFormTemplate(new GetFormTemplateRequest { FormTemplateId = formTemplateId }, CancellationToken.None);

        /// <summary>
        /// The service's UpdateResponse is returned without being examined, so the caller must
        /// check whether the deletion succeeded.
        /// </summary>
        public static Task<UpdateResponse<bool>> DeleteForm(string formId)
            => Service.DeleteForm(new DeleteFormRequest { FormId = formId }, CancellationToken.None);

        public static Task<UpdateResponse<bool>> DeleteFormTemplate(string formTemplateId)
            => Service.DeleteFormTemplate(new DeleteFormTemplateRequest { FormTemplateId = formTemplateId }, CancellationToken.None);

        public static Task<UpdateResponse<bool>> DeleteFormGroupTable(string groupTableId)
            => Service.DeleteFormGroupTable(new DeleteFormGroupTableRequest { GroupTableId = groupTableId }, CancellationToken.None);

        public static Task<UpdateResponse<bool>> DeleteFormParentTable(string formParentId)
            => Service.DeleteFormParentTable(new DeleteFormParentTableRequest { FormParentId = formParentId }, CancellationToken.None);
    }
}
