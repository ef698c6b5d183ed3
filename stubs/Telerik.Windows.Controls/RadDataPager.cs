// Stand-in for Telerik UI for WPF's data pager: pages a source collection into PagedSource.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public class RadDataPager : Control
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(IEnumerable), typeof(RadDataPager), new FrameworkPropertyMetadata(null, (d, e) => ((RadDataPager)d).Refresh()));
        public IEnumerable Source { get { return (IEnumerable)GetValue(SourceProperty); } set { SetValue(SourceProperty, value); } }
        public static readonly DependencyProperty PageSizeProperty = DependencyProperty.Register("PageSize", typeof(int), typeof(RadDataPager), new FrameworkPropertyMetadata(0, (d, e) => ((RadDataPager)d).Refresh()));
        public int PageSize { get { return (int)GetValue(PageSizeProperty); } set { SetValue(PageSizeProperty, value); } }
        public static readonly DependencyProperty PageIndexProperty = DependencyProperty.Register("PageIndex", typeof(int), typeof(RadDataPager), new FrameworkPropertyMetadata(0, (d, e) => ((RadDataPager)d).Refresh()));
        public int PageIndex { get { return (int)GetValue(PageIndexProperty); } set { SetValue(PageIndexProperty, value); } }
        public static readonly DependencyProperty PagedSourceProperty = DependencyProperty.Register("PagedSource", typeof(IEnumerable), typeof(RadDataPager));
        /// <summary>The items of the current page (all items while PageSize is 0).</summary>
        public IEnumerable PagedSource { get { return (IEnumerable)GetValue(PagedSourceProperty); } private set { SetValue(PagedSourceProperty, value); } }
        private void Refresh()
        {
            var items = Source?.Cast<object>();
            PagedSource = items == null || PageSize <= 0 ? Source : items.Skip(PageIndex * PageSize).Take(PageSize).ToList();
        }
    }
}
