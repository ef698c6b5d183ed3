/*
 * Declares two navigation payloads: UploadImageParameter bundles an image, its file path, size
 * limit, file filters and several ids, plus two callbacks for refreshing image or item details;
 * ComponentLookupNavigationParameter carries a vessel id, two search options and a delegate that
 * receives the chosen ComponentDetail.
 */
using System;
using System.Windows.Media.Imaging;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.ModuleNavigation.Common
{
    public class UploadImageParameter
    {
        public string EttId { get; set; }
        public BitmapImage Image { get; set; }
        public string VesselId { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// Typed as object, so the receiver has to cast it back to whatever collection the caller
        /// put in.
        /// </summary>
        public object ImageCollection { get; set; }
        public string ComponentName { get; set; }
        public double? MaxSizeAllowed { get; set; }
        public string SourceId { get; set; }
        public string ParentId { get; set; }
        public string DatId { get; set; }
        public string SsmId { get; set; }
        public string DctId { get; set; }
        public string FileFilters { get; set; }
        public Action<string> RefreshImageDetail { get; set; }
        public Action<object> RefreshItemsDetail { get; set; }
    }


    public class ComponentLookupNavigationParameter
    {
        public string VesselId { get; set; }
        public Action<EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail> OnSelectedComponentChange;
        public bool EnableSearchByTypeDropdown { get; set; }
        public bool SearchByComponentCode { get; set; }
    }
}
