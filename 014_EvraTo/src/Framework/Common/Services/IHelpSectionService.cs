/*
 * Pairs ShowHelp(url) with ShowHelpEvent, whose arguments carry a string payload.
 */
using System;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.Common.Services
{
    public interface IHelpSectionService
    {
         event EventHandler<EventArgs<string>> ShowHelpEvent;

         void ShowHelp(string url);
    }
}
