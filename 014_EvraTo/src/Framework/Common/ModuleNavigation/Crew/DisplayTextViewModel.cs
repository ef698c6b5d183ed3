/*
 * Exposes a text and a color code string as MvvmLight ObservableObject properties, whose Set calls
 * raise PropertyChanged only when the new value differs.
 */
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    public class DisplayTextViewModel : ObservableObject
    {
        private string _text;
        public string Text
        {
            get { return _text; }
            set { Set(() => Text, ref _text, value); }
        }

        private string _colorCode;
        public string ColorCode
        {
            get { return _colorCode; }
            set { Set(() => ColorCode, ref _colorCode, value); }
        }
    }
}
