/*
 * Declares an asynchronous lookup returning a flag string for an iso string.
 */
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Services
{
    public interface IFlagService
    {
        Task<string> GetFlag(string iso);
    }
}
