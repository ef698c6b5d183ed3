using System;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Common.Module.Helper.Data
{
    /// <summary>
    /// Holds a control of the view for its view model; the owner is told when the control
    /// arrives.
    /// </summary>
    public class ControlInstanceProvider : IControlInstanceProvider
    {
        private Action _onInstanceCaptured;
        private object _instance;

        private ControlInstanceProvider(Action onInstanceCaptured)
        {
            _onInstanceCaptured = onInstanceCaptured;
        }

        /// <summary>
        /// A new, empty provider; onInstanceCaptured runs each time the view sets the control.
        /// </summary>
        public static IControlInstanceProvider GetNewProvider(Action onInstanceCaptured = null)
        {
            return new ControlInstanceProvider(onInstanceCaptured);
        }

        public object Instance
        {
            get { return _instance; }
            set
            {
                _instance = value;

                if (value != null)
                {
                    _onInstanceCaptured?.Invoke();
                }
            }
        }

        public T CastInstanceAs<T>() where T : class
        {
            return _instance as T;
        }

        public VGridView AsGridView()
        {
            return CastInstanceAs<VGridView>();
        }

        public EditableContentControl AsEditableContentControl()
        {
            return CastInstanceAs<EditableContentControl>();
        }

        public void Cleanup()
        {
            _onInstanceCaptured = null;
            _instance = null;
        }
    }
}
