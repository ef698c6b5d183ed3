/*
 * Backs a tab showing standard input controls: a text name, a nullable number, a colour list, a
 * choice that drives read-only and disable flags, an auto-complete country list and a searchable
 * drop-down. The context constructor fills the binding choices and selects "None", which sets the
 * two flags. It then loads the country and drop-down lists. The parameterless constructor fills
 * sample data only in design mode, and only there are colours read from a shared resource
 * dictionary. Cleanup empties and drops the drop-down list before the base cleanup runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls.VSearchComboBox;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class StandardControlsViewModel : TabItemViewModel
    {
        #region Private Members

        private string _name;

        /// <summary>
        /// Nullable so the bound control can hold no number. Only the design-time constructor sets
        /// it, to 5.
        /// </summary>
        private int? _numericValue;

        private SpecialisedObservableCollection<ColorsDataDetails> _colorsData;

        private string _selectedItemForBinding;

        private List<string> _bindingItems;

        private bool _readOnlyBind;

        private bool _disableBind;

        private List<string> _autoCompleteBoxItems;

        private List<SearchableDropDownDemoItem> _jiraDropDownDemoItems;

        #endregion

        #region Public Properties

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                Set(() => Name, ref _name, value);
            }
        }

        public int? NumericValue
        {
            get
            {
                return _numericValue;
            }
            set
            {
                Set(() => NumericValue, ref _numericValue, value);
            }
        }

        public SpecialisedObservableCollection<ColorsDataDetails> ColorsData
        {
            get
            {
                return _colorsData;
            }
            set
            {
                Set(() => ColorsData, ref _colorsData, value);
            }
        }

        public string SelectedItemForBinding
        {
            get
            {
                return _selectedItemForBinding;
            }
            set
            {
                // The switch runs only when Set reports a change, so selecting the current value
                // again leaves both flags as they are.
                if (Set(() => SelectedItemForBinding, ref _selectedItemForBinding, value))
                {
                    // "ReadOnly" gives ReadOnlyBind true and DisableBind true. "Disabled" gives
                    // both false. Any other value gives ReadOnlyBind false and DisableBind true.
                    switch (value)
                    {
                        case "ReadOnly":
                            ReadOnlyBind = true;
                            DisableBind = true;
                            break;

                        case "Disabled":
                            ReadOnlyBind = false;
                            DisableBind = false;
                            break;

                        // Catches "None" and every other value, including null.
                        default: // "None":
                            ReadOnlyBind = false;
                            DisableBind = true;
                            break;
                    }
                }
            }
        }

        public List<string> BindingItems
        {
            get
            {
                return _bindingItems;
            }
            set
            {
                Set(() => BindingItems, ref _bindingItems, value);
            }
        }

        public bool ReadOnlyBind
        {
            get
            {
                return _readOnlyBind;
            }
            set
            {
                Set(() => ReadOnlyBind, ref _readOnlyBind, value);
            }
        }

        public bool DisableBind
        {
            get
            {
                return _disableBind;
            }
            set
            {
                Set(() => DisableBind, ref _disableBind, value);
            }
        }

        public List<string> AutoCompleteBoxItems
        {
            get
            {
                return _autoCompleteBoxItems;
            }
            set
            {
                Set(() => AutoCompleteBoxItems, ref _autoCompleteBoxItems, value);
            }
        }

        public List<SearchableDropDownDemoItem> JiraDropDownItems
        {
            get
            {
                return _jiraDropDownDemoItems;
            }
            set
            {
                Set(() => JiraDropDownItems, ref _jiraDropDownDemoItems, value);
            }
        }

        #endregion

        #region Constructor

        public StandardControlsViewModel() : base()
        {
            // At run time this constructor sets nothing here, so every list and ColorsData stay
            // null.
            if (base.IsInDesignMode == true)
            {
                NumericValue = 5;
                // The only call to GetColorList, so the context constructor never fills
                // ColorsData.
                GetColorList();
                PopulateList();

                PopulateSearchableDropDownDemoItems();
            }
        }

        public StandardControlsViewModel(INavigationContext context) : base(context, "Standard Controls", true)
        {
            BindingItems = new List<string>() { "None", "ReadOnly", "Disabled" };
            // The field starts null, so assigning "None" is a change. The default branch then sets
            // ReadOnlyBind false and DisableBind true.
            SelectedItemForBinding = "None";
            PopulateList();

            PopulateSearchableDropDownDemoItems();
        }

        #endregion

        #region Methods

        private void PopulateList()
        {
            // The whole list is assigned through the property. Entries keep the order written
            // here, which is not fully alphabetical.
            AutoCompleteBoxItems = new List<string>()
            {
                "Afghanistan",
                "Albania",
                "Algeria",
                "Andorra",
                "Angola",
                "Anguilla",
                "Antigua & Barbuda",
                "Argentina",
                "Armenia",
                "Australia",
                "Austria",
                "Azerbaijan",
                "Bahamas",
                "Bahrain",
                "Bangladesh",
                "Barbados",
                "Belarus",
                "Belgium",
                "Cameroon",
                "Canada",
                "Cape Verde",
                "Cayman Islands",
                "Central African Republic",
                "Chad",
                "Chile",
                "China",
                "Guinea",
                "Hungary",
                "India",
                "Iceland",
                "Indonesia",
                "United States of America (USA)",
                "Uzbekistan",
                "Venezuela",
                "Vietnam",
                "Virgin Islands (UK)",
                "Uruguay",
                "Guyana",
                "Haiti",
                "Somalia",
                "South Africa",
                "South Sudan"
            };
        }

        /// <summary>
        /// Loads Common.xaml as a component resource of the EvraTo.Framework.Resource assembly.
        /// Loading throws if that assembly or file cannot be found.
        /// </summary>
        private void GetColorList()
        {
            var rd = new ResourceDictionary
            {
                Source = new Uri("/EvraTo.Framework.Resource;component/Themes/Common.xaml", UriKind.RelativeOrAbsolute)
            };

            // A fresh collection replaces any earlier one through the property before entries are
            // added.
            ColorsData = new SpecialisedObservableCollection<ColorsDataDetails>();

            // Enumerating a ResourceDictionary yields DictionaryEntry key/value pairs.
            // actualFontSize holds the key text, and an entry is kept only when that text contains
            // "Brush", case-sensitive. So "PrimaryBrush" is kept and "PrimaryColor" is skipped.
            // For a SolidColorBrush, Value.ToString() gives its colour as "#AARRGGBB" text.
            foreach (DictionaryEntry ConfigItem in rd)
            {
                var actualFontSize = ConfigItem.Key.ToString();
                var colorValue = ConfigItem.Value.ToString();
                if (actualFontSize.Contains("Brush"))
                {
                    ColorsData.Add(new ColorsDataDetails() { ColorName = actualFontSize, Color = colorValue });
                }
            }
        }

        /// <summary>
        /// Builds five items with only Description set. Item 1 starts selected and the rest start
        /// unselected.
        /// </summary>
        private void PopulateSearchableDropDownDemoItems()
        {
            this.JiraDropDownItems = new List<SearchableDropDownDemoItem>
            {
                new SearchableDropDownDemoItem() { Description = "Item 1", IsSelected = true },
                new SearchableDropDownDemoItem() { Description = "Item 2" },
                new SearchableDropDownDemoItem() { Description = "Item 3" },
                new SearchableDropDownDemoItem() { Description = "Item 4" },
                new SearchableDropDownDemoItem() { Description = "Item 5" },
            };
        }

        /// <summary>
        /// Clears the list before dropping the reference, so any other holder of the same list
        /// object also sees it empty. Setting the property to null goes through Set. The null check
        /// lets this run when the list was never created. The base Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (JiraDropDownItems != null)
            {
                JiraDropDownItems.Clear();
            }
            JiraDropDownItems = null;

            base.Cleanup();
        }

        #endregion
    }
}
