/*
 * Observable list of NavigationGroup items whose XML root element is named Groups.
 */
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace EvraTo.Framework.Common.Model
{
    [XmlRoot("Groups")]
    public class XmlNodeItemList : ObservableCollection<NavigationGroup>
    {
    
    }
}
