/*
 * Defines an empty MVVM Light message that carries no data beyond its type.
 */
namespace EvraTo.Framework.Common.Messaging
{
    using GalaSoft.MvvmLight.Messaging;

    public class AppShutdownMessage : MessageBase
    {
    }
}
