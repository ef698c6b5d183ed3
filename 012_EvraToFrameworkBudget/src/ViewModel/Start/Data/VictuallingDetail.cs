/*
 * Holds one row of victualling input as bindable properties: a rate, day count, overlap,
 * additional amount, complement, total and free-text notes. Every setter goes through the
 * inherited Set with the property's expression, so change notification names the right property.
 * Nothing here relates the values: Total is stored as assigned and is not derived from the others.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class VictuallingDetail : BaseViewModel
    {
        private decimal _victuallingRate;
        public decimal VictuallingRate
        {
            get { return _victuallingRate; }
            set { Set(() => VictuallingRate, ref _victuallingRate, value); }
        }

        private decimal _days;
        public decimal Days
        {
            get { return _days; }
            set { Set(() => Days, ref _days, value); }
        }

        private decimal _overlap;
        public decimal Overlap
        {
            get { return _overlap; }
            set { Set(() => Overlap, ref _overlap, value); }
        }

        private decimal _additional;
        public decimal Additional
        {
            get { return _additional; }
            set { Set(() => Additional, ref _additional, value); }
        }

        private decimal _complement;
        public decimal Complement
        {
            get { return _complement; }
            set { Set(() => Complement, ref _complement, value); }
        }

        private decimal _total;
        public decimal Total
        {
            get { return _total; }
            set { Set(() => Total, ref _total, value); }
        }

        private string _notes;
        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }

        /// <summary>
        /// Calls the base class's parameterless constructor, so no navigation context is supplied.
        /// </summary>
        public VictuallingDetail()
        { }
    }

}
