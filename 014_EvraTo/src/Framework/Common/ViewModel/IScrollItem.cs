/*
 * Contract for an item inside a scroll collection: it carries its index and group, can be flagged
 * IsDummy, and raises ViewLoaded through OnViewLoaded.
 */
using GalaSoft.MvvmLight;
using System;

namespace EvraTo.Framework.Common.ViewModel
{
    public interface IScrollItem : ICleanup
    {
        
        event EventHandler ViewLoaded;

       
        int Index { get; set; }
        
        bool IsDummy { get; }
        
        ScrollGroup Group { get; set; }
        
        void OnViewLoaded();
    }
}
