/*
 * Wraps a channel count result; a null Result makes VChatItem report zero.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VChat
{
    public class VChatResponseResult
    {
        public ChannelCountResponse Result { get; set; }
    }
}
