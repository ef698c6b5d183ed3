/*
 * A menu entry with editable text and a watermark, drawn with the TextGeometry resource icon and
 * an empty label. Typing only updates Text; the search callback runs only when SearchEnterCommand
 * executes, and it receives this entry and the text at that moment.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemTextBox : MenuItem
    {
        #region Variables Declaration

        private string _text;
        private string _watermarkText;
        private readonly Action<MenuItem, string> _textChangedAction;

        private RelayCommand _searchEnterCommand;

        #endregion Variables Declaration

        #region Properties Routine

        public string Text
        {
            get { return _text; }
            set { Set(() => Text, ref _text, value); }
        }

        public string WatermarkText
        {
            get { return _watermarkText; }
            set { Set(() => WatermarkText, ref _watermarkText, value); }
        }

        public RelayCommand SearchEnterCommand
        {
            get { return _searchEnterCommand ?? (_searchEnterCommand = new RelayCommand(SearchEnter)); }
        }

        #endregion Properties Routine

        #region Constructors

        public MenuItemTextBox(string toolTip, string watermarkText, Action<MenuItem, string> searchAction)
            : base(string.Empty, toolTip, new ResourceIcon("TextGeometry"))
        {
            _watermarkText = watermarkText;
            // The callback is invoked without a null check, so searchAction must be non-null for
            // SearchEnterCommand to work.
            _textChangedAction = searchAction;
        }

        #endregion Constructors

        #region Helper Methods

        private void SearchEnter()
        {
            _textChangedAction.Invoke(this, Text);
        }

        #endregion Helper Methods

        #region Interface Implementations

        public override void Cleanup()
        {
            // Assigns the field directly, so no PropertyChanged is raised for Text during cleanup.
            _text = string.Empty;
            base.Cleanup();
        }

        #endregion Interface Implementations
    }
}
