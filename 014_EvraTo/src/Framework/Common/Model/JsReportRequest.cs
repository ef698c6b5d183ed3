/*
 * Builds the request for rendering a jsreport template: a template object that names the report by
 * short id, the data to render, and optional options. Each constructor picks one of three template
 * shapes, which is why template is typed as object. Recipe and page-format enums are turned into
 * key strings through GetKeyValue.
 */
using System;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.Model
{
    public class JsReportRequest
    {
        [Obsolete("Use Construtor JsReportRequest(string shortIdValue, JsReportEnums.Recipe recipeValue, Chrome chromeValue, object dataValue)")]
        public JsReportRequest(JsReportEnums.ReportShortId shortIdValue, JsReportEnums.Recipe recipeValue, Chrome chromeValue, object dataValue)
        {
            // Without chrome settings the plain Template is used; given a Chrome, TemplatePdf
            // carries the page format and orientation along with the recipe.
            if (chromeValue == null)
            {
                this.template = new Template { recipe = recipeValue.GetKeyValue(), shortid = shortIdValue.GetKeyValue() };
            }
            else
            {
                this.template = new TemplatePdf { chrome = chromeValue, recipe = recipeValue.GetKeyValue(), shortid = shortIdValue.GetKeyValue() };
            }
            
            data = dataValue;
        }
        public JsReportRequest(JsReportEnums.ReportShortId shortIdValue, object dataValue)
        {
            // No recipe is sent in this form; reportName comes from the enum member's description.
            this.template = new TemplateWithoutRecipe { shortid = shortIdValue.GetKeyValue<JsReportEnums.ReportShortId>(), reportName = shortIdValue.GetDescription() };
            data = dataValue;
        }
        /// <summary>
        /// Makes the same template choice as the obsolete constructor, but takes the short id as a
        /// raw string instead of an enum.
        /// </summary>
        public JsReportRequest(string shortIdValue, JsReportEnums.Recipe recipeValue, Chrome chromeValue, object dataValue)
        {
            if (chromeValue == null)
            {
                this.template = new Template { recipe = recipeValue.GetKeyValue(), shortid = shortIdValue };
            }
            else
            {
                this.template = new TemplatePdf { chrome = chromeValue, recipe = recipeValue.GetKeyValue(), shortid = shortIdValue };
            }

            data = dataValue;
        }
        public object template { get; set; }
        public object data { get; set; }
        /// <summary>
        /// No constructor sets options, so it stays null unless the caller assigns it.
        /// </summary>
        public object options { get; set; }
    }

    public class Chrome
    {
        /// <summary>
        /// format holds the key string of the chosen PdfFormat, not the enum value itself.
        /// </summary>
        public Chrome(JsReportEnums.PdfFormat formatValue, bool isLandscape)
        {
            format = formatValue.GetKeyValue();
            landscape = isLandscape;
        }
        public string format { get; set; }
        public bool landscape { get; set; }
    }

    public class Template
    {
        public string shortid { get; set; }
        public string recipe { get; set; }

    }
    public class TemplatePdf
    {
        public string shortid { get; set; }
        public string recipe { get; set; }
        public Chrome chrome { get; set; }
    }

    public class TemplateWithoutRecipe
    {
        public string shortid { get; set; }
        public string reportName { get; set; }
    }

    public class Options
    {
        public int taskId { get; set; }
        public string sourceApplicationId { get; set; }
        public string userId { get; set; }
    }

}
