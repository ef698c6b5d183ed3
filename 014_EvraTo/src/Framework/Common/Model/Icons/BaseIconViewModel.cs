using System;
using GalaSoft.MvvmLight;
using System.Runtime.CompilerServices;

namespace EvraTo.Framework.Common.Model.Icons
{
    /// <summary>
    /// Base class for represnting icon model.
    /// </summary>
    public abstract class BaseIconViewModel : ObservableObject
    {
        /// <summary>
        /// Set once in the constructor, so Value never raises change notifications.
        /// </summary>
        private readonly Object _value;

        protected BaseIconViewModel(Object value)
        {
            _value = value;
        }

        public Object Value
        {
            get { return _value; }
        }
    }

}
