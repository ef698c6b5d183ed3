/*
 * Declares a synchronous Send whose outcome for a Message is a bool.
 */
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services
{
    public interface IMailService
    {
        bool Send(Message message);
    }
}
