using System;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Model.Icons
{
    /// <summary>
    /// Represents a model for icon data by resource url.
    /// </summary>
    public class ResourceIcon : BaseIconViewModel
    {
        /// <summary>
        /// The path is stored as given; nothing here resolves it.
        /// </summary>
        /// <summary>
        /// No icon: the path is null.
        /// </summary>
        public ResourceIcon()
            : base(null)
        {
        }

        public ResourceIcon(String resourcePath)
            : base(resourcePath)
        {
        }
    }
}
