/*
 * Asynchronously loads a thumbnail for a file name, typed only as object.
 */
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Services
{
    public interface IThumbnailService
    {
        Task<object> GetThumbnailFromFile(string filename);
    }
}
