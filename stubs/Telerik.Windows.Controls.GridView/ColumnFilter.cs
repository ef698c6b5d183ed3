// Stand-in for Telerik UI for WPF's column filter (ColumnFilterDescriptor with its distinct
// values and field filters): a grid filter that keeps an item when its column value is one of
// the distinct values and passes the field filters.

using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView
{
    public interface IColumnFilterDescriptor : IFilterDescriptor
    {
        GridViewColumn Column { get; }
        IDistinctValuesFilterDescriptor DistinctFilter { get; }
        IFieldFilterDescriptor FieldFilter { get; }
        void SuspendNotifications();
        void ResumeNotifications();
    }

    public interface IDistinctValuesFilterDescriptor
    {
        void AddDistinctValue(object value);
    }

    public interface IFieldFilterDescriptor
    {
        FilterDescriptor Filter1 { get; }
        FilterDescriptor Filter2 { get; }
        FilterCompositionLogicalOperator LogicalOperator { get; set; }
    }

    internal sealed class ColumnFilterDescriptor : IColumnFilterDescriptor, IDistinctValuesFilterDescriptor, IFieldFilterDescriptor
    {
        private readonly List<object> _distinctValues = new List<object>();
        private int _suspended;

        public ColumnFilterDescriptor(GridViewColumn column)
        {
            Column = column;
            // In this stub, operator -1 marks a field filter as unset; -1 is not a defined
            // FilterOperator. Test gives null for any negative operator, so such a filter is
            // skipped until a caller sets a real operator on Filter1 or Filter2.
            Filter1 = new FilterDescriptor { Operator = (FilterOperator)(-1) };
            Filter2 = new FilterDescriptor { Operator = (FilterOperator)(-1) };
        }

        public GridViewColumn Column { get; }
        public IDistinctValuesFilterDescriptor DistinctFilter { get { return this; } }
        public IFieldFilterDescriptor FieldFilter { get { return this; } }
        public FilterDescriptor Filter1 { get; }
        public FilterDescriptor Filter2 { get; }
        public FilterCompositionLogicalOperator LogicalOperator { get; set; }

        public void AddDistinctValue(object value)
        {
            _distinctValues.Add(value);
            Refresh();
        }

        public void SuspendNotifications() { _suspended++; }

        public void ResumeNotifications()
        {
            if (_suspended > 0 && --_suspended == 0)
                Refresh();
        }

        /// <summary>Re-applies the grid's filters with this column's current filter.</summary>
        internal void Refresh()
        {
            if (_suspended == 0)
                Column.Owner?.ApplyDescriptors();
        }

        public bool SatisfiesFilter(object item)
        {
            var value = (Column as GridViewBoundColumnBase)?.GetValueForItem(item);
            if (_distinctValues.Count > 0 && !_distinctValues.Any(v => Equals(v, value) || string.Equals(Convert.ToString(v), Convert.ToString(value))))
                return false;
            var first = Test(Filter1, value);
            var second = Test(Filter2, value);
            if (first == null || second == null)
                return first ?? second ?? true;
            return LogicalOperator == FilterCompositionLogicalOperator.And ? first.Value && second.Value : first.Value || second.Value;
        }

        /// <summary>The field filter's verdict on a value; null while the filter is unset.</summary>
        private static bool? Test(FilterDescriptor filter, object value)
        {
            if ((int)filter.Operator < 0)
                return null;
            return new FilterDescriptor(null, filter.Operator, filter.Value, filter.IsCaseSensitive).SatisfiesFilter(value);
        }
    }
}
