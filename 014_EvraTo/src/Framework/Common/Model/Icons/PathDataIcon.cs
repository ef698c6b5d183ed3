using System;

namespace EvraTo.Framework.Common.Model.Icons
{
    /// <summary>
    /// Represents a model for icon data.
    /// </summary>
    public class PathDataIcon : BaseIconViewModel
    {
        /// <summary>
        /// Stores the data string unchanged as Value.
        /// </summary>
        public PathDataIcon(String data)
            : base(data)
        {
        }
    }
}
