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

        /// <summary>
        /// Keys of the icon geometries the menus name.
        /// </summary>
        public const string AccountLibraryGeometry = "AccountLibraryGeometry";
        public const string EditGeometry = "EditGeometry";
        public const string PlusGeometry = "PlusGeometry";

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
