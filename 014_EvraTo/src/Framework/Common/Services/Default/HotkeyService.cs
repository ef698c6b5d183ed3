/*
 * Binds keyboard shortcuts given as text, such as "Ctrl+S", to commands on the application's main
 * window. RegisterHotKey first parses the text and tests it with a system-wide Win32 hotkey
 * registration under a fresh id. Only when that test succeeds does it add a WPF InputBinding to
 * the main window, so the command runs only while that window has focus. RemoveHotKey and Dispose
 * take bindings back off the same window. Failures are shown to the user through the dialog
 * service, and unexpected exceptions are also logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services.Default
{
    public class HotkeyService : IHotkeyService, IDisposable
    {
        #region Windows API Imports
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private IDialogService _dialogService { get; set; }
        private ILoggerService _loggerService { get; set; }
        /// <summary>
        /// Id of the most recent Win32 registration, raised by one per test;
        /// UnregisterHotKey(Window) releases only this latest id.
        /// </summary>
        private int _currentId = 0;
        #endregion

        public HotkeyService( IDialogService dialogService , ILoggerService loggerService)
        {
            _dialogService = dialogService;
            _loggerService = loggerService;
        }

        /// <summary>
        /// Returns true when the OS accepts the gesture as a hotkey for the main window, meaning
        /// nothing else holds it right now; the registration is undone at once, so this acts as an
        /// availability test. Throws ArgumentException on text that does not parse, which
        /// RegisterHotKey catches.
        /// </summary>
        private bool CheckIfKeyIsRegistered(string gesture, ICommand command)
        {
            // Parse the key combination (assuming a simple way)
            if (!TryParseKeyGesture(gesture, out uint modifiers, out uint virtualKey))
            {
                throw new ArgumentException("Invalid hotkey format: " + gesture);
            }

            _currentId++;
            IntPtr hWnd = new WindowInteropHelper(Application.Current.MainWindow).Handle;


            bool isRegistered = RegisterHotKey(hWnd, _currentId, modifiers, virtualKey);
            if (!isRegistered)
            {
                // Read straight after the failed call, because the error code set through
                // SetLastError lasts only until the next Win32 call.
                int error = Marshal.GetLastWin32Error();
                if (error == 1409) // ERROR_HOTKEY_ALREADY_REGISTERED
                {
                    _dialogService.AlertOnUI(MessageType.Failure, $"Hotkey '{gesture}' is already registered by another application.");

                }
                else
                {
                    _dialogService.AlertOnUI(MessageType.Failure, $"Failed to register hotkey '{gesture}'.");

                }
            }
            else
            {
                // Release the test registration; the shortcut itself is served by the
                // InputBinding, not by the Win32 hotkey.
                UnregisterHotKey(Application.Current.MainWindow);
            }

            return isRegistered;

        }

        public void UnregisterHotKey(Window window)
        {
            IntPtr hWnd = new WindowInteropHelper(window).Handle;
            UnregisterHotKey(hWnd, _currentId);


        }
        /// <summary>
        /// ModifierKeys values (Alt 1, Control 2, Shift 4, Windows 8) use the same bits as the
        /// Win32 modifier flags, so a plain cast works; for "Ctrl+S" this gives modifiers 2 and
        /// virtual key 0x53. Any exception yields false with both outputs at 0.
        /// </summary>
        private bool TryParseKeyGesture(string gesture, out uint modifiers, out uint virtualKey)
        {
            modifiers = 0;
            virtualKey = 0;

            try
            {
                var keyGesture = (KeyGesture)new KeyGestureConverter().ConvertFromString(gesture);
                modifiers = (uint)keyGesture.Modifiers;
                virtualKey = (uint)KeyInterop.VirtualKeyFromKey(keyGesture.Key);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Probe failures were already shown to the user inside CheckIfKeyIsRegistered; other
        /// exceptions, such as a bad format or no main window, are logged and shown as a generic
        /// alert.
        /// </summary>
        public void RegisterHotKey(ICommand actionName, string keyCombination)
        {
            try
            {
                var isRegitsered = CheckIfKeyIsRegistered(keyCombination, actionName);
                if (isRegitsered)
                {
                    KeyGesture shortcut = (KeyGesture)new KeyGestureConverter().ConvertFromString(keyCombination);
                    InputBinding binding = new InputBinding(actionName, shortcut);
                    Application.Current.MainWindow.InputBindings.Add(binding);
                }
            }
            catch (Exception ex)
            {
                _loggerService.ErrorWithoutAlert("Fail to register hotkey", ex);
                _dialogService.AlertOnUI(MessageType.Failure, "Failed to register Hotkey");
            }
        }

        /// <summary>
        /// Removes every main-window binding whose key and modifiers match, whatever command it
        /// runs; matches are gathered first so the collection is not changed while it is being
        /// enumerated.
        /// </summary>
        public void RemoveHotKey(string keyCombination)
        {
            KeyGesture shortcut = (KeyGesture)new KeyGestureConverter().ConvertFromString(keyCombination);
            if (shortcut == null)
                return; // Exit if the shortcut is invalid.

            var toRemove = new List<InputBinding>();
            foreach (var obj in Application.Current.MainWindow.InputBindings)
            {
                if (obj is InputBinding binding)
                {
                    if (binding.Gesture is KeyGesture gesture)
                    {
                        if (gesture.Modifiers == shortcut.Modifiers && gesture.Key == shortcut.Key)
                        {
                            toRemove.Add(binding);
                        }
                    }
                }
            }

            if (toRemove != null && toRemove.Any())
            {
                foreach (var binding in toRemove)
                {
                    Application.Current.MainWindow.InputBindings.Remove(binding);
                }
            }

        }

        /// <summary>
        /// Clears every input binding on the main window, including ones this service did not add.
        /// </summary>
        public void Dispose()
        {
            Application.Current.MainWindow.InputBindings.Clear();
        }
    }
}
