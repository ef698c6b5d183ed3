/*
 * Relays a string to any handlers attached to the static OnMessageTransmitted delegate. The three
 * broadcast methods behave identically, so only the message text tells listeners which one was
 * used.
 */
using System;

namespace EvraTo.Framework.VoyageReporting.Model
{
    public static class RefreshAggregator
    {
        /// <summary>
        /// event indicating a message has been transmitted
        /// </summary>
        public static Action<string> OnMessageTransmitted;


        public static void BroadCastSeaPassage(string message)
        {
            // With no subscriber attached, the message is silently dropped.
            if (OnMessageTransmitted != null) { OnMessageTransmitted(message); }
        }

        public static void BroadCastPortCall(string message)
        {
            if (OnMessageTransmitted != null) { OnMessageTransmitted(message); }
        }

        public static void BroadCastNoonReport(string message)
        {
            if (OnMessageTransmitted != null) { OnMessageTransmitted(message); }
        }
    }
}
