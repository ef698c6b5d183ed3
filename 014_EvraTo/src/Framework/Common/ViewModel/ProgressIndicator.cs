/*
 * Tracks progress toward a maximum for binding and raises a one-time completion event. Setting
 * Value raises ProgressChanged only on a real change. Once Value reaches or passes Max, completion
 * is raised, and IsComplete then stays true.
 */
using System;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.ViewModel
{
    public class ProgressIndicator: ObservableObject
    {
        bool _isComplete;
        double _max;
        double _value;

        public bool IsComplete
        {
            get
            {
                return _isComplete;
            }
        }

        public double Max
        {
            get
            {
                return _max;
            }
            set
            {
                Set<double>(() => Max, ref _max, value);
            }
        }

        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (Set<double>(() => Value, ref _value, value))
                {
                    OnValueChanged();
                }
            }
        }

        public event EventHandler<EventArgs> ProgressComplete = (a, b) => { };
        public event EventHandler<EventArgs> ProgressChanged = (a, b) => { };

        public ProgressIndicator()
        {
            // With this default Max of 1, setting Value to 0.5 raises only ProgressChanged, while
            // setting it to 1 also completes.
            this._max = 1;
        }

        public void RaiseProgressComplete()
        {
            // This guard makes completion fire at most once, whether it is called directly or
            // reached by Value crossing Max.
            if (!this.IsComplete)
            {
                this._isComplete = true;
                ProgressComplete(this, EventArgs.Empty);
            }
        }

        private void OnValueChanged()
        {
            ProgressChanged(this, EventArgs.Empty);
            // The comparison uses the current Max, and raising Max later does not reset
            // IsComplete.
            if (this.Value >= this.Max)
            {
                RaiseProgressComplete();
            }
        }
    }
}
