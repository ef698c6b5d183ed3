/*
 * A side-list filter group with a settable title; it raises IsCheckedChanged and supports cleanup.
 */
using GalaSoft.MvvmLight;
using System;

namespace EvraTo.Framework.Common.Model
{
    public interface ISideListFilterGroup: ICleanup
    {
        event EventHandler<EventArgs> IsCheckedChanged;
        string Title { get; set; }
    }
}
