using GalaSoft.MvvmLight;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Common.Module.Helper.Data.Interface
{
    /// <summary>
    /// Holds a control of the view (a grid, a schedule view, a group box) so that its view model
    /// can reach it, for example to export what the grid shows.
    /// </summary>
    public interface IControlInstanceProvider : ICleanup
    {
        /// <summary>
        /// The control; set by the view once the control exists.
        /// </summary>
        object Instance { get; set; }

        /// <summary>
        /// The control as T, or null when there is none or it is of another type.
        /// </summary>
        T CastInstanceAs<T>() where T : class;

        VGridView AsGridView();

        EditableContentControl AsEditableContentControl();
    }
}
