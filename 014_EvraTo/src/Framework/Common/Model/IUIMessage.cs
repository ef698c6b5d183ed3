/*
 * Shows a typed message; further overloads add a button with its text and action, then a close
 * callback and a custom object.
 */
using System;

namespace EvraTo.Framework.Common.Model
{
    public interface IUIMessage
    {
        void Show(MessageType messageType, object message);
        void Show(MessageType messageType, object message, string buttonContent, Action relayCommand);
        void Show(MessageType messageType, object message, string buttonContent, Action relayCommand, Action<object> onClose,object customObject);
    }
}
