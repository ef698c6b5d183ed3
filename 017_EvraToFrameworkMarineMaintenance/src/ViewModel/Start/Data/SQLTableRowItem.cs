/*
 * Bindable description of one database table: its name, a row count, a pending row count, and the
 * names of its primary-key and deleted columns. Each property keeps its value in a private field
 * and writes it through the base class's Set helper, like the other view models here. The class
 * has no logic of its own and can only be built with a navigation context.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class SQLTableRowItem : BaseViewModel
    {

        private string _tableName;

        public string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                Set(() => this.TableName, ref this._tableName, value);
            }
        }
        /// <summary>
        /// Nullable, so null stays distinct from a count of zero.
        /// </summary>
        private int? _rowCount;

        public int? RowCount
        {
            get
            {
                return this._rowCount;
            }

            set
            {
                this.Set(() => this.RowCount, ref this._rowCount, value);
            }
        }

        /// <summary>
        /// Also nullable and set on its own, so nothing here ties it to RowCount.
        /// </summary>
        private int? _pendingRowCount;

        public int? PendingRowCount
        {
            get
            {
                return this._pendingRowCount;
            }

            set
            {
                this.Set(() => this.PendingRowCount, ref this._pendingRowCount, value);
            }
        }

        private string _primaryKeyColumn;
        public string PrimaryKeyColumn
        {
            get
            {
                return this._primaryKeyColumn;
            }

            set
            {
                this.Set(() => this.PrimaryKeyColumn, ref this._primaryKeyColumn, value);
            }
        }

        private string _deletedColumnName;
        public string DeletedColumnName
        {
            get
            {
                return this._deletedColumnName;
            }

            set
            {
                this.Set(() => this.DeletedColumnName, ref this._deletedColumnName, value);
            }
        }
        /// <summary>
        /// There is no parameterless constructor, so every instance needs a navigation context.
        /// </summary>
        public SQLTableRowItem(INavigationContext context) : base(context) { }
    }
}
