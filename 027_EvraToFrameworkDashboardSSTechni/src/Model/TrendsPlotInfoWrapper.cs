/*
 * A series built on TrendsPlotInfo. It inherits the single-item fields and adds a list of items,
 * an identifier, a title, a colour, a visibility flag and a group-average flag. SeriesType is an
 * auto-property, so unlike the others it raises no change notification.
 */
using System.Collections.Generic;
using System.Windows.Media;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class TrendsPlotInfoWrapper : TrendsPlotInfo
    {

        public string SeriesType
        {
            get; set;
        }

        /// <summary>
        /// Set sees only the list reference. Adding to or removing from the existing List raises
        /// nothing, so assign a new list to have bindings re-read it.
        /// </summary>
        private List<TrendsPlotInfo> _data;
        public List<TrendsPlotInfo> Data
        {
            get { return _data; }
            set { Set(() => Data, ref _data, value); }
        }

        private string _identifier;
        public string Identifier
        {
            get { return _identifier; }
            set { Set(() => Identifier, ref _identifier, value); }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        /// <summary>
        /// Color is a separate field from the inherited Brush, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private Brush _color;
        public Brush Color
        {
            get { return _color; }
            set { Set(() => Color, ref _color, value); }
        }

        private bool _isVisible;
        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        private bool _isGroupAverage;
        public bool IsGroupAverage
        {
            get { return _isGroupAverage; }
            set { Set(() => IsGroupAverage, ref _isGroupAverage, value); }
        }
    }
}
