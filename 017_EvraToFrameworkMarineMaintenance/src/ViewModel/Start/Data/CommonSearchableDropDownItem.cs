using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// A tickable entry of a searchable drop-down (a lookup's id and texts); ticking or unticking
    /// it calls the owner's callback so the owner can keep its "Select All" entry and count in step.
    /// </summary>
    public class CommonSearchableDropDownItem : BaseViewModel
    {
        private readonly Action _selectionChanged;
        private bool _isSelected;

        public CommonSearchableDropDownItem(Action selectionChanged)
        {
            _selectionChanged = selectionChanged;
        }

        public string Identifier { get; set; }

        public string Description { get; set; }

        public string LongDescription { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    _selectionChanged?.Invoke();
                }
            }
        }
    }
}
