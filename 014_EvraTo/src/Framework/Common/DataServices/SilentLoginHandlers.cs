/*
 * Two delegate types taking a sender and EventArgs: one returns bool, the other a WPF Window.
 */
namespace EvraTo.Framework.Common.DataServices
{
    using System;
    using System.Windows;

    public delegate bool CanLoginChangeEventHandler(object sender, EventArgs args);

    public delegate Window GetLoginWindowHandler(object sender, EventArgs args);
}
