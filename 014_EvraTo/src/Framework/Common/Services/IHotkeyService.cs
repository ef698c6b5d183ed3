using System.Windows.Input;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// Maps key combinations written as strings to commands.
    /// </summary>
    public interface IHotkeyService
    {
        /// <summary>
        /// Register a new hotkey for a command.
        /// </summary>
        /// <param name="actionName">The command to be executed.</param>
        /// <param name="keyCombination">The key combination to associate to the command.</param>
        void RegisterHotKey(ICommand actionName, string keyCombination);

        /// <summary>
        /// Removes the hotkey from recognition.
        /// </summary>
        /// <param name="keyCombination">The keys to remove.</param>
        void RemoveHotKey(string keyCombination);

        /// <summary>
        /// Declared here rather than through IDisposable, so a using block cannot dispose this
        /// interface.
        /// </summary>
        void Dispose();
    }
}
