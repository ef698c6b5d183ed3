/*
 * Holds one part's descriptive fields for display and drag-and-drop. Only Req raises change
 * notification, and DragTitle shows the part name while the part is dragged.
 */
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class PartViewModel : BaseViewModel, IDragData
    {
        private double _req;

        public string PartName { get; set; }
        public string MakersRef { get; set; }
        public string Manufacturer { get; set; }
        public string DrawingPos { get; set; }
        public string UOM { get; set; }

        public double Req
        {
            get { return _req; }
            set { Set(() => Req, ref _req, value); }
        }

        public string DragTitle
        {
            get { return PartName; }
        }
    }
}
