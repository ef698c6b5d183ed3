using System;

namespace EvraTo.Framework.Purchasing.ViewModel
{
    /// <summary>
    /// The kind of screen a view model serves.
    /// </summary>
    public enum ViewModelTypeEnum
    {
        Wizard
    }

    /// <summary>
    /// How a collection view model fetches its items from the service.
    /// </summary>
    public enum ScrollInfoType
    {
        PagedScroll
    }

    /// <summary>
    /// Names a view model: its fixed id and name, its own type and base type, and its kind.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class IDDescriptionAttribute : Attribute
    {
        public IDDescriptionAttribute(string id, string name, Type viewModelType, Type baseType, bool isShared, ViewModelTypeEnum viewModelKind)
        {
            Id = id;
            Name = name;
            ViewModelType = viewModelType;
            BaseType = baseType;
            IsShared = isShared;
            ViewModelKind = viewModelKind;
        }

        public string Id { get; }
        public string Name { get; }
        public Type ViewModelType { get; }
        public Type BaseType { get; }
        public bool IsShared { get; }
        public ViewModelTypeEnum ViewModelKind { get; }
        public bool LayoutMode { get; set; }
    }

    /// <summary>
    /// Marks a collection view model with the way it fetches its items.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceInfoAttribute : Attribute
    {
        public ServiceInfoAttribute(ScrollInfoType scrollInfoType)
        {
            ScrollInfoType = scrollInfoType;
        }

        public ScrollInfoType ScrollInfoType { get; }
    }

    /// <summary>
    /// Names the property whose change also changes the marked property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class DependsUponAttribute : Attribute
    {
        public DependsUponAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
