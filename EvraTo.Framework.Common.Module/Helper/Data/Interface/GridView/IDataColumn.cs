using System.Windows;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView
{
    /// <summary>
    /// A column of a grid whose columns are built at run time: its key (ID, under which each row
    /// keeps the cell of this column), the entity it stands for, its header and header group, and
    /// how its cells bind and show their value.
    /// </summary>
    public interface IDataColumn<TEntity> : ICleanup
    {
        string ID { get; }

        TEntity Entity { get; set; }

        object Header { get; set; }

        object HeaderGroup { get; set; }

        string HeaderGroupName { get; set; }

        bool IsReadOnly { get; set; }

        string DataMemberBindingPropertyPath { get; set; }

        string DataMemberBindingStringFormat { get; set; }

        object DataMemberBindingFallbackValue { get; set; }

        object DataMemberBindingTargetNullValue { get; set; }

        TextAlignment TextAlignment { get; set; }

        string CellStyleStaticResourceKey { get; set; }
    }
}
