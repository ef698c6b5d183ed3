using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls.VSearchComboBox;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Class reperesenting needs of SearchableDropDown Item
    /// </summary>
    public class SearchableDropDownItem : BaseViewModel, ISearchComboBoxLookUp
    {
        #region Variables

        /// <summary>
        /// Action delegate to call when item selected changed. Will be passed via constructor as method group 
        /// </summary>
        private Action _onItemSelected;

        /// <summary>
        /// is item selected flag
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// Description for the item. Will be displayed on UI Control
        /// </summary>
        private string _description;

        /// <summary>
        /// Long description for the item. Will be displayed on UI Control
        /// </summary>
        private string _longDescription;

        /// <summary>
        /// Identifier of the item. Won't be displayed on the Control
        /// </summary>
        private string _identifier;

        /// <summary>
        /// Index of the Item in the Context list. Won't be displayed on the Control.
        /// This Index help identifier of actual item selected. Helpful when there are multiple item with same Identifier, 
        /// Description and LongDescription
        /// </summary>
        private int _index;

        #endregion

        #region Properties

        /// <summary>
        /// Is Item Selected Property
        /// </summary>
        public bool IsSelected
        {
            // Selectable dropdown item that raises a callback whenever its selection changes.
            get
            {
                return this._isSelected;
            }

            set
            {
                // Set returns true only when the value really changes, so setting the same value
                // twice does not fire the callback.
                if (this.Set(() => this.IsSelected, ref this._isSelected, value))
                {
                    if (this._onItemSelected != null)
                    {
                        // Runs after the change notification, so the callback sees the new
                        // IsSelected value.
                        this._onItemSelected();
                    }
                }
            }
        }

        /// <summary>
        /// Description Property
        /// </summary>
        public string Description
        {
            get
            {
                return this._description;
            }

            set
            {
                this.Set(() => this.Description, ref this._description, value);
            }
        }

        /// <summary>
        /// LongDescription Property
        /// </summary>
        public string LongDescription
        {
            get
            {
                return this._longDescription;
            }

            set
            {
                this.Set(() => this.LongDescription, ref this._longDescription, value);
            }
        }

        /// <summary>
        /// Identifier Property
        /// </summary>
        public string Identifier
        {
            get
            {
                return this._identifier;
            }

            set
            {
                this.Set(() => this.Identifier, ref this._identifier, value);
            }
        }

        /// <summary>
        /// Index Property
        /// </summary>
        public int Index
        {
            get
            {
                return this._index;
            }

            set
            {
                // Index tells apart items with identical identifier and descriptions.
                this.Set(() => this.Index, ref this._index, value);
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchableDropDownItem"/> class.
        /// </summary>
        /// <param name="onItemSelected">Action delegate passed with method group</param>
        public SearchableDropDownItem(Action onItemSelected)
        {
            // A null callback is allowed; selection then only raises change notification.
            this._onItemSelected = onItemSelected;
        }

        /// <summary>
        /// Clean Up 
        /// </summary>
        public override void Cleanup()
        {
            // Drops the callback reference so the owner is not kept alive by this item; later
            // selection changes then call nothing.
            if (this._onItemSelected != null)
            {
                this._onItemSelected = null;
            }

            base.Cleanup();
        }
    }
}
