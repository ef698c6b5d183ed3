/*
 * Lets receivers block shutdown: CanShutDown stays true until a non-blank reason is appended.
 */
namespace EvraTo.Framework.Common.Messaging
{
    using System;
    using GalaSoft.MvvmLight.Messaging;

    public class RequestShutdownMessage : MessageBase
    {
        private string _reasons = "";

        public bool CanShutDown
        {
            get
            {
                return string.IsNullOrWhiteSpace(Reasons);
            }
        }

        public string Reasons
        {
            get
            {
                return _reasons.Trim();
            }
        }

        /// <summary>
        /// AppendReason("busy") makes Reasons "busy" and CanShutDown false; a null reason adds only
        /// a newline, which Trim removes.
        /// </summary>
        public void AppendReason(string reason)
        {
            _reasons += reason + Environment.NewLine;
        }
    }
}
