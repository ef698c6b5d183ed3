/*
 * Defines a list that reports whether it is initialised, loads its listing asynchronously and
 * exposes a Cleanup step.
 */
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Model.DocumentManager.Interface
{
    public interface IDocManLinkedModuleDetailList
    {
        bool IsInitialized { get; set; }
        Task LoadListing();

        void Cleanup();
    }
}
