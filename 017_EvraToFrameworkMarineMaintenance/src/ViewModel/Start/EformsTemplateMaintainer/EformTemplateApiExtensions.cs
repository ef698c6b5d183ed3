using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EformTemplate = EvraTo.Contracts.DtoClasses.EformTemplate;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Saves the templates that the e-form screens hold (the contract type their wrapper keeps) through
    /// the marine API, whose save takes the model type of the same fields.
    /// </summary>
    internal static class EformTemplateApiExtensions
    {
        public static async Task<UpdateResponse<List<EformTemplate>>> CreateUpdateEformTemplates(this ISSMarineAPI api, List<EformTemplate> request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await api.CreateUpdateEformTemplates(Copy<List<global::EvraTo.Framework.Common.Model.Marine.Eforms.EformTemplate>>(request), refetchAfterSave, token);
            return Copy<UpdateResponse<List<EformTemplate>>>(result);
        }

        private static T Copy<T>(object value)
        {
            return value == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }
    }
}
