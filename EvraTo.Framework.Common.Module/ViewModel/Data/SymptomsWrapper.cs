using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// An item of a tick list (symptoms, permit types ...): the item and its tick. A change of the
    /// tick calls <see cref="OnSelected"/>, so the owner can take the new selection.
    /// </summary>
    public class SymptomsWrapper<T> : BaseViewModel
    {
        private T _symptom;
        private bool _isSelected;

        public T Symptom
        {
            get => _symptom;
            set => Set(() => Symptom, ref _symptom, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelected?.Invoke();
                }
            }
        }

        /// <summary>
        /// Called after each change of <see cref="IsSelected"/> (not for the value an object
        /// initializer gives before it is assigned).
        /// </summary>
        public Action OnSelected { get; set; }

        public override void Cleanup()
        {
            OnSelected = null;
            base.Cleanup();
        }

        /// <summary>
        /// Clears the tick without calling <see cref="OnSelected"/>; the owner rebuilds its
        /// selection itself afterwards.
        /// </summary>
        public void UnselectSymptom()
        {
            _isSelected = false;
            RaisePropertyChanged(() => IsSelected);
        }
    }
}
