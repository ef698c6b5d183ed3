using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Crew.View.Start.DataTemplates.TemplateAnswers
{
    /// <summary>
    /// Chooses how a mobilisation checklist answer is shown from its AnswerDataType; each template
    /// is set from XAML.
    /// </summary>
    public class MobilisationTemplateAnswerTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets the string template.
        /// </summary>
        /// <value>The string template.</value>
        public DataTemplate StringTemplate { get; set; }
        /// <summary>
        /// Gets or sets the date template.
        /// </summary>
        /// <value>The date template.</value>
        public DataTemplate DateTemplate { get; set; }
        /// <summary>
        /// Gets or sets the bit template.
        /// </summary>
        /// <value>The bit template.</value>
        public DataTemplate BitTemplate { get; set; }
        /// <summary>
        /// Gets or sets the numeric template.
        /// </summary>
        /// <value>The numeric template.</value>
        public DataTemplate NumericTemplate { get; set; }

        /// <summary>
        /// Selects the template.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="container">The container.</param>
        /// <returns>DataTemplate.</returns>
        public override DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            DataTemplate dataTemplate = null;
            // The type test also rejects null, so the explicit null check changes nothing.
            if (item != null && item is CrewMobilisationChecklistQuestionViewModel)
            {
                CrewMobilisationChecklistQuestionViewModel answerViewModel = (CrewMobilisationChecklistQuestionViewModel)item;
                // Codes map as 1 bit, 2 date, 3 string, 4 numeric; the checks are not in numeric
                // order, and any other code leaves the template null.
                if (answerViewModel.AnswerDataType == 1)
                    dataTemplate = this.BitTemplate;
                else if (answerViewModel.AnswerDataType == 3)
                    dataTemplate = this.StringTemplate;
                else if (answerViewModel.AnswerDataType == 2)
                    dataTemplate = this.DateTemplate;
                else if (answerViewModel.AnswerDataType == 4)
                    dataTemplate = this.NumericTemplate;
            }
            // An unknown code, an unset template property or a non-question item falls back to the
            // base selector, which may itself return null.
            return dataTemplate ?? base.SelectTemplate(item, container);
        }
    }
}
