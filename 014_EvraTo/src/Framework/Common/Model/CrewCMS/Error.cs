/*
 * Pairs a property name with an error message about it.
 */
namespace EvraTo.Framework.Common.Model.CrewCMS
{
    public class Error
    {
        public string PropertyName { get; set; }
        public string ErrorMessage { get; set; }
    }
}
