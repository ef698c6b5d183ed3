/*
 * Describes one navigation group, with a name, an image, modules, quick links, visibility and
 * nesting flags.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Under XmlSerializer the type is named Group, and Name and Image map to GroupName and
    /// GroupImage elements.
    /// </summary>
    [XmlType(TypeName = "Group")]
    public class NavigationGroup
    {
        /// <summary>
        /// Modules starts as an empty list so items can be added at once. QuickLinks is not set
        /// here and stays null until assigned.
        /// </summary>
        public NavigationGroup()
        {
            Modules = new List<NavigationItem>();
        }

        [XmlElement("GroupName")]
        public string Name { get; set; }

        [XmlElement("GroupImage")]
        public string Image { get; set; }

        public List<NavigationItem> Modules { get; set; }
        public bool IsVisible { get; set; }

        public SpecialisedObservableCollection<NavigationItem> QuickLinks { get; set; }
        public bool IsNested { get; set; }
    }
}
