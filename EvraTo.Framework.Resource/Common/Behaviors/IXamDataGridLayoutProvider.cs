using System;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;

namespace EvraTo.Framework.Resource.Common.Behaviors
{
    /// <summary>
    /// Supplies the field layouts of a data grid for the row types it handles.
    /// </summary>
    public interface IXamDataGridLayoutProvider
    {
        /// <summary>The field layouts to give the grid.</summary>
        List<FieldLayout> CreateLayouts();

        /// <summary>Whether the provider lays out rows of the given type.</summary>
        bool HandlesType(Type type);
    }
}
