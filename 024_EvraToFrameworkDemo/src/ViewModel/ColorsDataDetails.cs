/*
 * Pairs a brush resource key with its value's string form, for display.
 */
namespace EvraTo.Framework.Demo.ViewModel
{
    public class ColorsDataDetails
    {
        public string ColorName { get; set; }

        public string Color { get; set; }
    }
}
