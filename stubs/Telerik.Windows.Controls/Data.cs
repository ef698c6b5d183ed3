// Stand-in for Telerik's data layer (Telerik.Windows.Data): filter, sort and group descriptors and
// aggregate functions. A filter descriptor tests an item's member value against its operator, so
// a grid hands them on to its items view.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Telerik.Windows.Data
{
    public enum FilterOperator
    {
        IsLessThan,
        IsLessThanOrEqualTo,
        IsEqualTo,
        IsNotEqualTo,
        IsGreaterThanOrEqualTo,
        IsGreaterThan,
        StartsWith,
        EndsWith,
        Contains,
        DoesNotContain,
        IsContainedIn,
        IsNotContainedIn,
        IsNull,
        IsNotNull,
        IsEmpty,
        IsNotEmpty
    }

    public enum FilterCompositionLogicalOperator
    {
        And,
        Or
    }

    public interface IFilterDescriptor
    {
        bool SatisfiesFilter(object item);
    }

    internal static class MemberReader
    {
        /// <summary>Reads a (dotted) property path of an item; null where a step is missing.</summary>
        public static object Read(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member))
                return item;
            object current = item;
            foreach (var part in member.Split('.'))
            {
                if (current == null)
                    return null;
                var property = TypeDescriptor.GetProperties(current)[part];
                if (property == null)
                    return null;
                current = property.GetValue(current);
            }
            return current;
        }
    }

    public class FilterDescriptor : IFilterDescriptor
    {
        public FilterDescriptor() { }

        public FilterDescriptor(string member, FilterOperator filterOperator, object filterValue)
        {
            Member = member;
            Operator = filterOperator;
            Value = filterValue;
        }

        public FilterDescriptor(string member, FilterOperator filterOperator, object filterValue, bool isCaseSensitive)
            : this(member, filterOperator, filterValue)
        {
            IsCaseSensitive = isCaseSensitive;
        }

        public string Member { get; set; }
        public FilterOperator Operator { get; set; }
        public object Value { get; set; }
        public bool IsCaseSensitive { get; set; }

        public bool SatisfiesFilter(object item)
        {
            var actual = MemberReader.Read(item, Member);
            var comparison = IsCaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            switch (Operator)
            {
                case FilterOperator.IsNull: return actual == null;
                case FilterOperator.IsNotNull: return actual != null;
                case FilterOperator.IsEmpty: return actual is string e && e.Length == 0;
                case FilterOperator.IsNotEmpty: return !(actual is string ne && ne.Length == 0);
                case FilterOperator.StartsWith: return Text(actual).StartsWith(Text(Value), comparison);
                case FilterOperator.EndsWith: return Text(actual).EndsWith(Text(Value), comparison);
                case FilterOperator.Contains: return Text(actual).IndexOf(Text(Value), comparison) >= 0;
                case FilterOperator.DoesNotContain: return Text(actual).IndexOf(Text(Value), comparison) < 0;
                case FilterOperator.IsContainedIn: return Text(Value).IndexOf(Text(actual), comparison) >= 0;
                case FilterOperator.IsNotContainedIn: return Text(Value).IndexOf(Text(actual), comparison) < 0;
            }
            var order = Compare(actual, Value, comparison);
            switch (Operator)
            {
                case FilterOperator.IsEqualTo: return order == 0;
                case FilterOperator.IsNotEqualTo: return order != 0;
                case FilterOperator.IsLessThan: return order < 0;
                case FilterOperator.IsLessThanOrEqualTo: return order <= 0;
                case FilterOperator.IsGreaterThan: return order > 0;
                case FilterOperator.IsGreaterThanOrEqualTo: return order >= 0;
            }
            return true;
        }

        private static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
        }

        private static int Compare(object actual, object expected, StringComparison comparison)
        {
            if (actual == null || expected == null)
                return actual == null ? (expected == null ? 0 : -1) : 1;
            if (actual is string || expected is string)
                return string.Compare(Text(actual), Text(expected), comparison);
            try
            {
                var converted = Convert.ChangeType(expected, Nullable.GetUnderlyingType(actual.GetType()) ?? actual.GetType(), CultureInfo.CurrentCulture);
                if (actual is IComparable comparable)
                    return comparable.CompareTo(converted);
                return Equals(actual, converted) ? 0 : 1;
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return string.Compare(Text(actual), Text(expected), comparison);
            }
        }
    }

    /// <summary>An observable collection whose change notices can be held back during bulk changes.</summary>
    public class RadObservableCollection<T> : ObservableCollection<T>
    {
        private int _suspended;
        private bool _changedWhileSuspended;

        public void SuspendNotifications()
        {
            _suspended++;
        }

        public void ResumeNotifications()
        {
            if (_suspended > 0 && --_suspended == 0 && _changedWhileSuspended)
            {
                _changedWhileSuspended = false;
                base.OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
            }
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (_suspended > 0)
                _changedWhileSuspended = true;
            else
                base.OnCollectionChanged(e);
        }
    }

    public class FilterDescriptorCollection : RadObservableCollection<IFilterDescriptor>
    {
    }

    public class CompositeFilterDescriptor : IFilterDescriptor
    {
        public FilterCompositionLogicalOperator LogicalOperator { get; set; }
        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();

        public bool SatisfiesFilter(object item)
        {
            if (FilterDescriptors.Count == 0)
                return true;
            return LogicalOperator == FilterCompositionLogicalOperator.And
                ? FilterDescriptors.All(f => f.SatisfiesFilter(item))
                : FilterDescriptors.Any(f => f.SatisfiesFilter(item));
        }
    }

    public abstract class SortDescriptorBase : DependencyObject
    {
        public static readonly DependencyProperty SortDirectionProperty = DependencyProperty.Register("SortDirection", typeof(ListSortDirection), typeof(SortDescriptorBase), new FrameworkPropertyMetadata(ListSortDirection.Ascending));
        public ListSortDirection SortDirection { get { return (ListSortDirection)GetValue(SortDirectionProperty); } set { SetValue(SortDirectionProperty, value); } }

        /// <summary>The member path that the items view sorts by.</summary>
        public abstract string SortMember { get; }
    }

    public class SortDescriptor : SortDescriptorBase
    {
        public static readonly DependencyProperty MemberProperty = DependencyProperty.Register("Member", typeof(string), typeof(SortDescriptor));
        public string Member { get { return (string)GetValue(MemberProperty); } set { SetValue(MemberProperty, value); } }
        public override string SortMember { get { return Member; } }
    }

    public class SortDescriptorCollection : ObservableCollection<SortDescriptorBase>
    {
    }

    public interface IGroupDescriptor
    {
        ListSortDirection? SortDirection { get; set; }
    }

    public interface IGroup
    {
        object Key { get; }
        IEnumerable Items { get; }
    }

    public abstract class GroupDescriptorBase : DependencyObject, IGroupDescriptor
    {
        public static readonly DependencyProperty DisplayContentProperty = DependencyProperty.Register("DisplayContent", typeof(object), typeof(GroupDescriptorBase));
        public object DisplayContent { get { return GetValue(DisplayContentProperty); } set { SetValue(DisplayContentProperty, value); } }
        public static readonly DependencyProperty SortDirectionProperty = DependencyProperty.Register("SortDirection", typeof(ListSortDirection?), typeof(GroupDescriptorBase));
        public ListSortDirection? SortDirection { get { return (ListSortDirection?)GetValue(SortDirectionProperty); } set { SetValue(SortDirectionProperty, value); } }

        /// <summary>The member path that the items view groups by.</summary>
        public abstract string GroupMember { get; }
    }

    public class GroupDescriptor : GroupDescriptorBase
    {
        public static readonly DependencyProperty MemberProperty = DependencyProperty.Register("Member", typeof(string), typeof(GroupDescriptor));
        public string Member { get { return (string)GetValue(MemberProperty); } set { SetValue(MemberProperty, value); } }
        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(GroupDescriptor));
        public TextAlignment TextAlignment { get { return (TextAlignment)GetValue(TextAlignmentProperty); } set { SetValue(TextAlignmentProperty, value); } }
        public override string GroupMember { get { return Member; } }
    }

    /// <summary>Groups by the member that a typed expression reads, e.g. x =&gt; x.Name.</summary>
    public class GroupDescriptor<TElement, TKey, TGroupSortingKey> : GroupDescriptorBase
    {
        public System.Linq.Expressions.Expression<Func<TElement, TKey>> GroupingExpression { get; set; }
        public override string GroupMember { get { return (GroupingExpression?.Body as System.Linq.Expressions.MemberExpression)?.Member.Name; } }
        public System.Linq.Expressions.Expression<Func<System.Linq.IGrouping<TKey, TElement>, TGroupSortingKey>> GroupSortingExpression { get; set; }
    }

    public class GroupDescriptorCollection : ObservableCollection<IGroupDescriptor>
    {
    }

    public abstract class AggregateFunction
    {
        public string Caption { get; set; }
        public string FunctionName { get; set; }
        public string ResultFormatString { get; set; }
        public string SourceField { get; set; }

        /// <summary>Computes the function over the items' SourceField values.</summary>
        public abstract object Compute(IEnumerable items);
    }

    public class SumFunction : AggregateFunction
    {
        public override object Compute(IEnumerable items)
        {
            decimal sum = 0;
            foreach (var item in items)
            {
                var value = MemberReader.Read(item, SourceField);
                if (value != null)
                    sum += Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            }
            return sum;
        }
    }

    public class CountFunction : AggregateFunction
    {
        public override object Compute(IEnumerable items)
        {
            return items.Cast<object>().Count();
        }
    }

    /// <summary>The computed value of one aggregate function.</summary>
    public class AggregateResult
    {
        public AggregateResult(object value, AggregateFunction function)
        {
            Value = value;
            FunctionName = function.FunctionName;
            Caption = function.Caption;
            FormattedValue = string.IsNullOrEmpty(function.ResultFormatString) ? value : string.Format(CultureInfo.CurrentCulture, function.ResultFormatString, value);
        }

        public object Value { get; }
        public object FormattedValue { get; }
        public string FunctionName { get; }
        public string Caption { get; }
    }

    public class AggregateFunctionCollection : ObservableCollection<AggregateFunction>
    {
    }
}
