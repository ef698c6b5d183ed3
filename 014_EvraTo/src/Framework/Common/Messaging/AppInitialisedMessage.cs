/*
 * Defines an empty MVVM Light message; receivers react to its type alone.
 */
namespace EvraTo.Framework.Common.Messaging
{
    using GalaSoft.MvvmLight.Messaging;

    public class AppInitialisedMessage : MessageBase
    {
    }
}
