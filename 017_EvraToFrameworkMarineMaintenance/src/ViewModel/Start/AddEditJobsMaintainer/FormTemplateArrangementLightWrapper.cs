using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// A template arranged on a report form, as the job's report form tab lists it.
    /// </summary>
    public class FormTemplateArrangementLightWrapper : BaseEntityWrapper<FormTemplateArrangementLight>
    {
        public FormTemplateArrangementLightWrapper(FormTemplateArrangementLight entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, false)
        {
        }

        /// <summary>
        /// <see cref="FormTemplateArrangementLight.TemplateName"/>
        /// </summary>
        public string TemplateName => Entity?.TemplateName;

        /// <summary>
        /// <see cref="FormTemplateArrangementLight.TemplateOrder"/>
        /// </summary>
        public byte TemplateOrder => Entity != null ? Entity.TemplateOrder : default(byte);

        /// <summary>
        /// <see cref="FormTemplateArrangementLight.TemplateTemplateXaml"/>, the template's markup.
        /// </summary>
        public string TemplateTemplateXaml => Entity?.TemplateTemplateXaml;
    }
}
