/*
 * Request wrapping one integer image ID, which defaults to 0.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class ImageIdRequest
    {
        public int Id { get; set; }
    }
}
