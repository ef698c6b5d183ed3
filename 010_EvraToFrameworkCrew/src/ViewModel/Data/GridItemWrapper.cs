/*
 * Bindable grid position made of a row, a column and a column span, each 0 by default. Each setter
 * goes through MvvmLight's Set, which stores the value and raises PropertyChanged only when the
 * value differs from the current one.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class GridItemWrapper : ViewModelBase
    {
        private int _rowIndex;
        public int RowIndex
        {
            get { return _rowIndex; }
            set { this.Set(() => this.RowIndex, ref _rowIndex, value); }
        }

        private int _columnIndex;
        public int ColumnIndex
        {
            get { return _columnIndex; }
            set { this.Set(() => this.ColumnIndex, ref _columnIndex, value); }
        }

        private int _columnSpanIndex;
        public int ColumnSpanIndex
        {
            get { return _columnSpanIndex; }
            set { this.Set(() => this.ColumnSpanIndex, ref _columnSpanIndex, value); }
        }
    }
}
