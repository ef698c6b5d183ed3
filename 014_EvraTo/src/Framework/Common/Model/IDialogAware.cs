/*
 * Lets dialog content supply a title, refuse closing through CanClose, and signal Closed.
 */
using System;
using System.Windows;

namespace EvraTo.Framework.Common.Model
{
    public interface IDialogAware
    {
        event EventHandler Closed;

        string Title { get; set; }

        Boolean CanClose();
    }
}
