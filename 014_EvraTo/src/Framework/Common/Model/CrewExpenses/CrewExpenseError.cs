/*
 * One validation error, naming the property and its message text.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class CrewExpenseError
    {
        public string PropertyName { get; set; }
        public string ErrorMessage { get; set; }
    }
}
