/*
 * Holds the settings of one grid column as a view model, so a grid's columns can be described in
 * code rather than declared in the view: header and header group, the read-only flag, the binding
 * path, string format, fallback and null values, the text alignment, and the resource keys of the
 * column's styles and templates. Every setter stores its value through the base view model's Set,
 * passing an expression that names the property together with the backing field by reference.
 * Cleanup clears only the fields that can hold objects and then hands over to the base cleanup.
 */
using System.Windows;
using EvraTo.Framework.Common.Module.Helper.Data.Interface.GridView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Helper.Data.GridView
{
    /// <summary>
    /// A grid column built at run time. Its ID (the view model's own) is the key of its cell in
    /// each row; the static resource keys name the styles and templates the view uses for it.
    /// </summary>
    public class DataColumnViewModel<TEntity> : BaseViewModel, IDataColumn<TEntity>
    {
        #region Fields

        /// <summary>
        /// Typed by the column's TEntity; Cleanup sets it back to default(TEntity), which is null
        /// for reference types and the zero value for value types.
        /// </summary>
        private TEntity _entity;
        /// <summary>
        /// Typed as object, so a header can be plain text or any other content.
        /// </summary>
        private object _header;
        private object _headerGroup;
        /// <summary>
        /// Kept apart from the header group object, so a group can carry a text name as well as
        /// whatever content it shows.
        /// </summary>
        private string _headerGroupName;
        private bool _isReadOnly;
        private string _dataMemberBindingPropertyPath;
        private string _dataMemberBindingStringFormat;
        private object _dataMemberBindingFallbackValue;
        private object _dataMemberBindingTargetNullValue;
        /// <summary>
        /// Starts as Left, so a column whose alignment is never set lines its cells up to the left.
        /// </summary>
        private TextAlignment _textAlignment = TextAlignment.Left;
        private string _cellStyleStaticResourceKey;
        private string _cellTemplateStaticResourceKey;
        private string _headerTemplateStaticResourceKey;
        private string _headerGroupTemplateStaticResourceKey;

        #endregion

        #region Constructors

        /// <summary>
        /// The navigation context is only passed on to the base view model; the column keeps no
        /// copy of its own.
        /// </summary>
        public DataColumnViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion

        #region Properties

        public TEntity Entity
        {
            get { return _entity; }
            // Every property below follows this pattern, naming itself in the expression and
            // passing its own backing field.
            set { Set(() => Entity, ref _entity, value); }
        }

        public object Header
        {
            get { return _header; }
            set { Set(() => Header, ref _header, value); }
        }

        public object HeaderGroup
        {
            get { return _headerGroup; }
            set { Set(() => HeaderGroup, ref _headerGroup, value); }
        }

        public string HeaderGroupName
        {
            get { return _headerGroupName; }
            set { Set(() => HeaderGroupName, ref _headerGroupName, value); }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            // Stays false until a caller sets it.
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        /// <summary>
        /// The path, within the row's cell of this column, of the value the cell shows.
        /// </summary>
        public string DataMemberBindingPropertyPath
        {
            get { return _dataMemberBindingPropertyPath; }
            // Starts as null, like the string format and the four resource keys, until the column
            // is set up.
            set { Set(() => DataMemberBindingPropertyPath, ref _dataMemberBindingPropertyPath, value); }
        }

        public string DataMemberBindingStringFormat
        {
            get { return _dataMemberBindingStringFormat; }
            set { Set(() => DataMemberBindingStringFormat, ref _dataMemberBindingStringFormat, value); }
        }

        public object DataMemberBindingFallbackValue
        {
            get { return _dataMemberBindingFallbackValue; }
            set { Set(() => DataMemberBindingFallbackValue, ref _dataMemberBindingFallbackValue, value); }
        }

        public object DataMemberBindingTargetNullValue
        {
            get { return _dataMemberBindingTargetNullValue; }
            set { Set(() => DataMemberBindingTargetNullValue, ref _dataMemberBindingTargetNullValue, value); }
        }

        public TextAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { Set(() => TextAlignment, ref _textAlignment, value); }
        }

        public string CellStyleStaticResourceKey
        {
            get { return _cellStyleStaticResourceKey; }
            set { Set(() => CellStyleStaticResourceKey, ref _cellStyleStaticResourceKey, value); }
        }

        public string CellTemplateStaticResourceKey
        {
            get { return _cellTemplateStaticResourceKey; }
            set { Set(() => CellTemplateStaticResourceKey, ref _cellTemplateStaticResourceKey, value); }
        }

        public string HeaderTemplateStaticResourceKey
        {
            get { return _headerTemplateStaticResourceKey; }
            set { Set(() => HeaderTemplateStaticResourceKey, ref _headerTemplateStaticResourceKey, value); }
        }

        public string HeaderGroupTemplateStaticResourceKey
        {
            get { return _headerGroupTemplateStaticResourceKey; }
            set { Set(() => HeaderGroupTemplateStaticResourceKey, ref _headerGroupTemplateStaticResourceKey, value); }
        }

        #endregion

        /// <summary>
        /// Only the entity, header and header group are cleared here; the strings, the read-only
        /// flag and the alignment keep their values. base.Cleanup runs last, after these fields are
        /// released.
        /// </summary>
        public override void Cleanup()
        {
            _entity = default(TEntity);
            _header = null;
            _headerGroup = null;
            base.Cleanup();
        }
    }
}
