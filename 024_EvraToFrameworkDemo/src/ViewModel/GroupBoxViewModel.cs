/*
 * Builds a sorted list of named vector icons for a tab view model by reading every entry of a
 * shared icon resource dictionary. GetIconList runs from the navigation-context constructor, and
 * from the parameterless constructor only in design mode. It pairs each key with the figures of
 * its geometry, sorts by key, and fills a newly assigned IconsData collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class GroupBoxViewModel : TabItemViewModel
    {
        private ObservableCollection<IconDataDetails> _iconsData;
        public string Title
        {
            get
            {
                return "Icons";
            }
        }
        public ObservableCollection<IconDataDetails> IconsData
        {
            get { return _iconsData; }
            set { Set(() => IconsData, ref _iconsData, value); }
        }
        public GroupBoxViewModel(INavigationContext context)
            : base(context, "Group Box View", false)
        {
            GetIconList();
        }
        public GroupBoxViewModel()
        {
            // A runtime instance built with this constructor leaves IconsData null, because the
            // list is only loaded here at design time.
            if (IsInDesignMode)
            {
                GetIconList();
            }
        }

        private void GetIconList()
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary() { Source = new Uri("/EvraTo.Framework.Resource;component/Themes/Icons.xaml", UriKind.RelativeOrAbsolute) };
            // Keys and Values are listed separately and matched by position below, so this relies
            // on both enumerating in the same order; a non-string key or non-PathGeometry value
            // throws InvalidCastException when ToList runs the cast.
            List<string> key = resourceDictionary.Keys.Cast<string>().ToList();
            List<PathGeometry> data = resourceDictionary.Values.Cast<PathGeometry>().ToList();
            int keyIndex = 0;
            ObservableCollection<IconDataDetails> iconList = new ObservableCollection<IconDataDetails>();
            foreach (PathGeometry pathGeometry in data)
            {
                // keyIndex advances once per geometry, so the n-th value takes the n-th key; the
                // figures are kept as their ToString text.
                iconList.Add(new IconDataDetails { Data = pathGeometry.Figures.ToString(), DataName = key[keyIndex++] });
            }
            // OrderBy uses the default string comparer, so keys "Save" and "Add" come out as
            // "Add", "Save".
            var iconsList = from x in iconList orderby x.DataName select x;
            IconsData = new ObservableCollection<IconDataDetails>();
            if (iconsList != null)
            {
                foreach (IconDataDetails iconList1 in iconsList)
                {
                    IconsData.Add(iconList1);
                }
            }
        }
    }
    public class IconDataDetails
    {
        public string DataName
        {
            get;
            set;
        }
        public string Data
        {
            get;
            set;
        }
    }
}
