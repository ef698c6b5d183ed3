/*
 * Defines a data-free MVVM Light message whose type alone is the signal.
 */
namespace EvraTo.Framework.Common.Messaging
{
    using GalaSoft.MvvmLight.Messaging;

    public class ActivateShipsure : MessageBase
    {
        public ActivateShipsure():base() 
        {

        }
    }
}
