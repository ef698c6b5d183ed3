/*
 * Supplies month choices from January up to the current month for a picker, named with the current
 * culture's month names. It also defines a small Key/Value type for each month and a tab item view
 * model that holds a caption and a selected flag.
 */
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.Shared.ViewModels
{
    public class MonthListViewModel : BaseViewModel
    {
        private List<Months> _monthOptions;
        public List<Months> MonthOptions
        {
            get { return _monthOptions; }
            set { Set(ref _monthOptions, value, "MonthOptions"); }
        }
        private Months _selectedMonthOption;
        public Months SelectedMonthOption
        {
            get { return _selectedMonthOption; }
            set { Set(ref _selectedMonthOption, value, "SelectedMonthOption"); }
        }
    
        /// <summary>
        /// Rebuilds MonthOptions from scratch on every call instead of adding to it. Only months up
        /// to the current one are kept, so when the current month is 3 the list holds keys 1, 2 and
        /// 3. Key is the 1-based number that GetMonthName expects.
        /// </summary>
        public List<Months> GetAllMonths()
        {
            MonthOptions = new List<Months>();
            for(int i=1;i<=12;i++)
            {
                if (i <= System.DateTime.Now.Month)
                    MonthOptions.Add(new Months() { Key = i, Value = System.Globalization.DateTimeFormatInfo.CurrentInfo.GetMonthName(i) });
            }
            return MonthOptions;
        }

        public override void Cleanup()
        {           
            // Both the list and the selection are reset, so a reused instance starts empty.
            if(MonthOptions != null)
            {
                MonthOptions.Clear();
                MonthOptions = null;
            }
            if (SelectedMonthOption != null)
            {
                SelectedMonthOption = null;
            }
            base.Cleanup();
        }
    }

    /// <summary>
    /// Key is the month number from 1 to 12, and Value is its culture-specific display name.
    /// </summary>
    public class Months
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Tracks a tab's caption and whether it is selected, both set through Set with explicit
    /// property names.
    /// </summary>
    class TabItemViewModel : BaseViewModel
    {
        private bool _isSelected;
        private string _text;

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                Set(ref _text, value, "Text");

            }
        }
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                Set(ref _isSelected, value, "IsSelected");

            }
        }
    }

}
