/*
 * A view model for one row of a fuel remaining-on-board grid: one consumption category plus a
 * collection of per-tank, per-fuel cell columns. A caller first builds the cells with one of the
 * SetColumns overloads, which copy column definitions into new FuelRobAdditionalColumn instances
 * tied to this row. Values are then matched to cells by Identifier through SetColumnValues,
 * SetBreakInColumnValues or SetValue. Dirty tracking spans both levels: changing Reason marks the
 * row dirty, IsCellDirty checks the row and its cells, and ClearAllIsDirty clears both.
 * ConsumptionTypeId, IsReadOnly, PsfId and OnValuesChanged are copied into cells at build time, so
 * set them before calling SetColumns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts;
using System.Windows.Media.TextFormatting;


namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	public class FuelROBEditableItem : BaseViewModel
	{
		private string _spaId;
		private string _psfId;
		private string _fuelTypeId;
		private string _consumptionTypeId;
		private string _consumptionTypeName;
		private string _reason;
		private SpecialisedObservableCollection<FuelRobAdditionalColumn> _columns;
		private bool _isVisible = true;
		/// <summary>
		/// Callback passed on to cells. The delegate is copied into each column when SetColumns
		/// runs, so reassigning this field afterwards does not reach columns that already exist.
		/// </summary>
		public Action<FuelRobAdditionalColumn> OnValuesChanged;
		private bool _isReadOnly;
		private bool _isReasonVisible;
		private bool _isVisibleBunkering;
		private bool _isConsimptionOutsideRange;
		private string _consumptionOutsideRangeTooltip;

		#region Constructors


		public FuelROBEditableItem(INavigationContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Parameterless constructor that uses a design-time navigation context. It fills in sample
		/// category and fuel ids only when IsInDesignMode is true.
		/// </summary>
		public FuelROBEditableItem()
			: base(NavigationContext.DesignContext())
		{
			if (IsInDesignMode)
			{
				this.ConsumptionTypeId = "GLAS00000009";
				this.ConsumptionTypeName = "Boiler";
				this.FuelTypeId = "GLAS00000017";
			}
		}

		#endregion

		#region Properties
		public String SpaId
		{
			get { return _spaId; }
			set
			{
				this.Set(() => this.SpaId, ref _spaId, value);
			}
		}

		public String PsfId
		{
			get { return _psfId; }
			set
			{
				this.Set(() => this.PsfId, ref _psfId, value);
			}
		}

		public String FuelTypeId
		{
			get { return _fuelTypeId; }
			set
			{
				this.Set(() => this.FuelTypeId, ref _fuelTypeId, value);
			}
		}

		public String ConsumptionTypeId
		{
			get { return _consumptionTypeId; }
			set
			{
				this.Set(() => this.ConsumptionTypeId, ref _consumptionTypeId, value);
			}
		}

		public String ConsumptionTypeName
		{
			get { return _consumptionTypeName; }
			set
			{
				this.Set(() => this.ConsumptionTypeName, ref _consumptionTypeName, value);
			}
		}

		public string Reason
		{
			get { return _reason; }
			set
			{
				// MvvmLight's Set returns true only when the value actually changed, so assigning
				// the same Reason again does not mark the row dirty.
				if (this.Set(() => this.Reason, ref _reason, value)) OnReasonChanged();
			}
		}

		public SpecialisedObservableCollection<FuelRobAdditionalColumn> Columns
		{
			get { return _columns; }
			set
			{
				this.Set(() => this.Columns, ref _columns, value);
			}
		}
		public bool IsReadOnly
		{
			get { return _isReadOnly; }
			set
			{
				this.Set(() => this.IsReadOnly, ref _isReadOnly, value);
			}
		}
		public bool IsReasonVisible
		{
			get { return _isReasonVisible; }
			set
			{
				this.Set(() => this.IsReasonVisible, ref _isReasonVisible, value);
			}
		}
		public bool IsVisibleBunkering
		{
			get { return _isVisibleBunkering; }
			set
			{
				this.Set(() => this.IsVisibleBunkering, ref _isVisibleBunkering, value);
			}
		}
		public bool IsVisible
		{
			get { return _isVisible; }
			set
			{
				this.Set(() => this.IsVisible, ref _isVisible, value);
			}
		}

		/// <summary>
		/// Worked out on every read from ConsumptionTypeId. Columns get a snapshot of this value
		/// inside SetColumns, so ConsumptionTypeId has to be set before then.
		/// </summary>
		public bool IsTankROB
		{
			get
			{ return ConsumptionTypeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TankROB); }
		}

		public bool IsConsimptionOutsideRange
		{
			get { return _isConsimptionOutsideRange; }
			set
			{
				this.Set(() => this.IsConsimptionOutsideRange, ref _isConsimptionOutsideRange, value);
			}
		}
		public string ConsumptionOutsideRangeTooltip
		{
			get { return _consumptionOutsideRangeTooltip; }
			set
			{
				this.Set(() => this.ConsumptionOutsideRangeTooltip, ref _consumptionOutsideRangeTooltip, value);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// c.Validate() comes before "&amp;&amp; isValid", so every column is validated even after
		/// an earlier one has failed, and each cell gets its own validation state. The row is valid
		/// only if the base check and all columns pass.
		/// </summary>
		public override bool Validate()
		{
			bool isValid = true;
			if (this._columns != null && this._columns.Any())
			{
				this._columns.ToList().ForEach(c => isValid = c.Validate() && isValid);
			}
			return base.Validate() && isValid;

		}

		/// <summary>
		/// Converts a value to float, falling back to 0. A string is trimmed and parsed as a
		/// decimal, so " 12.5 " gives 12.5 and "abc" gives 0. Decimal, double and float values go
		/// through decimal. Any other type, such as int, and null also give 0. A double outside
		/// decimal's range makes Convert.ToDecimal throw.
		/// </summary>
		private float GetFloatValue(object source)
		{
			if (source != null)
			{
				if (source is string)
				{
					decimal result;
					if (decimal.TryParse(source.ToString().Trim(), out result))
					{
						return (float)result;
					}
				}
				else if (source is decimal || source is double || source is float)
				{
					return (float)Convert.ToDecimal(source);
				}
			}

			return 0;

		}

		public void OnCellDataChanged()
		{
			if (this._columns != null)
			{
				this._columns.ToList().ForEach(c => c.OnCellDataChanged());
			}
		}

		/// <summary>
		/// Builds fresh editable cells from the template columns, stamping each with this row's
		/// ConsumptionTypeId and IsTankROB. It then loads saved details into them. A detail finds
		/// its cell by exact Identifier, which is TankId + PlkIdFuelType: tank "T1" with fuel "F2"
		/// matches "T1F2". Details with no matching cell are skipped, so values for fuel types no
		/// longer in the template are dropped.
		/// </summary>
		public void SetColumns(SpecialisedObservableCollection<FuelRobAdditionalColumn> columns, List<FuelROBDetail> columnValues, string rowId)
		{
			this.Columns =
				new SpecialisedObservableCollection<FuelRobAdditionalColumn>(
					this.NavigationContext,
					columns.Select(x => new FuelRobAdditionalColumn(this.NavigationContext)
					{

						Identifier = x.Identifier,
						Header = x.Header,
						RowIdentifier = rowId,
						HeaderGroupText = x.HeaderGroupText,
						HeaderGroupName = x.HeaderGroupName,
						FuelGradeTypeId = x.FuelGradeTypeId,
						FuelGradeTypeName = x.FuelGradeTypeName,
						FuelTypeName = x.FuelTypeName,
						FuelTypeId = x.FuelTypeId,
						IsCellReadOnly = false,
						IsReadOnlyBinding = x.IsReadOnlyBinding,
						ShowReason = x.ShowReason,
						ConsumptionId = this.ConsumptionTypeId,
						IsTankROB = this.IsTankROB
					}));

			if (this._columns != null && columnValues != null)
			{
				//inner join to avoid adding old fuel type column values to the grid
				foreach (var columnValue in columnValues)
				{
					var column = this.Columns.FirstOrDefault(c => c.Identifier == columnValue.TankId + columnValue.PlkIdFuelType);

					if (column == null) continue;

					// A missing PpeValue leaves the cell empty (null) rather than showing 0.
					column.CellValue = columnValue.PpeValue == null ? (double?)null : Convert.ToDouble(columnValue.PpeValue);
					column.IsCellReadOnly = false;
					// The notes marker shows for every category except Rate, LiftingRate and the
					// "GradeName" row.
					column.ShowReason = HasNotesGeometryVisible(columnValue.PlkIdConsumptionCategory) ?
						Visibility.Visible : Visibility.Collapsed;
					column.TankId = columnValue.TankId;
					column.TankName = columnValue.TankName;
					column.TankCapacity = columnValue.TankCapacity;
					column.FuelTypeId = columnValue.PlkIdFuelType;
					column.FuelTypeName = columnValue.FuelTypeName;
					column.FuelGradeTypeId = columnValue.GradeId;
					column.FuelGradeTypeName = columnValue.GradeName;
					column.ConsumptionId = columnValue.PlkIdConsumptionCategory;
					column.PpeId = columnValue.PpeId;
					column.SpaId = columnValue.SpaId;
					column.ContentEditTemplate = "GenericFuelROBNumericUpdDown";
					column.OnValuesChanged = OnValuesChanged;

					// Rate and LiftingRate cells are display-only. They lose the edit template
					// that was assigned a few lines above.
					if (columnValue.PlkIdConsumptionCategory == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Rate) ||
							columnValue.PlkIdConsumptionCategory == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LiftingRate))
					{
						column.IsCellReadOnly = true;
						column.ContentEditTemplate = null;
					}

					// The "GradeName" consumption id marks a text row, so its cells are not
					// numeric.
					if (column.ConsumptionId == "GradeName")
					{
						column.IsNumeric = false;
					}
					//datacontext is disconnected from cells
					column.SetStartMarkingDirty();
				}

			}

			//here we have all columns so if we want to sum
			if (this._columns != null)
			{
				// This pass reaches cells that received no saved value. Cells that were matched
				// above get SetStartMarkingDirty a second time.
				this._columns.ToList().ForEach(c => c.SetStartMarkingDirty());
			}
		}

		/// <summary>
		/// Builds cells without loading any values. Each cell's edit template and style depend on
		/// IsReadOnly at the moment of the call. Cells are non-numeric when this row is
		/// "GradeName". Tank, grade-supply and OnGradeChanged data come from the template.
		/// </summary>
		public void SetColumns(SpecialisedObservableCollection<FuelRobAdditionalColumn> columns, string rowId)
		{
			this.Columns =
			new SpecialisedObservableCollection<FuelRobAdditionalColumn>(
				this.NavigationContext,
				columns.Select(x => new FuelRobAdditionalColumn(this.NavigationContext)
				{

					Identifier = x.Identifier,
					Header = x.Header,
					RowIdentifier = rowId,
					HeaderGroupText = x.HeaderGroupText,
					HeaderGroupName = x.HeaderGroupName,
					FuelGradeTypeId = x.FuelGradeTypeId,
					FuelGradeTypeName = x.FuelGradeTypeName,
					FuelTypeName = x.FuelTypeName,
					FuelTypeId = x.FuelTypeId,
					IsCellReadOnly = x.IsCellReadOnly,
					IsReadOnlyBinding = x.IsReadOnlyBinding,
					ShowReason = x.ShowReason,
					ContentEditTemplate = GetCellEditTemplate(x.IsNewTank),
					ContentTemplate = x.ContentTemplate,
					CellStyle = IsReadOnly ? "GridViewCellCustomFuelConsumptionReadOnlyStyle" : "FuelConsumptionParameterNumericCellTemplate",
					IsNumeric = this.ConsumptionTypeId != "GradeName",
					OnValuesChanged = OnValuesChanged,
					ConsumptionId = this.ConsumptionTypeId,
					PsfId = this._psfId,
					TankId = x.TankId,
					TankCapacity = x.TankCapacity,
					IsTankROB = this.IsTankROB,
					IsNewTank = x.IsNewTank,
					GradeSupplyTypes = x.GradeSupplyTypes,
					OnGradeChanged = x.OnGradeChanged
				}));
		}

		/// <summary>
		/// The result depends only on IsReadOnly: null when the row is read-only, otherwise the
		/// numeric cell template name.
		/// </summary>
		private string GetCellEditTemplate(bool isNewTank)
		{
			if (IsReadOnly)
				return null;

			return "FuelConsumptionParameterNumericCellTemplate";
		}

		/// <summary>
		/// Appends one cell and creates the collection if it is null. A cell's read-only state
		/// comes from this row's IsReadOnly, not from the template. Calling this twice with the
		/// same Identifier adds a duplicate, and the lookups that use FirstOrDefault then see only
		/// the first one.
		/// </summary>
		public void SetColumns(FuelRobAdditionalColumn column, string rowId)
		{
			if (this._columns == null)
			{
				this.Columns = new SpecialisedObservableCollection<FuelRobAdditionalColumn>(this.NavigationContext);
			}

			this.Columns
				.Add(
				new FuelRobAdditionalColumn(this.NavigationContext)
				{

					Identifier = column.Identifier,
					Header = column.Header,
					RowIdentifier = rowId,
					HeaderGroupText = column.HeaderGroupText,
					HeaderGroupName = column.HeaderGroupName,
					FuelGradeTypeId = column.FuelGradeTypeId,
					FuelGradeTypeName = column.FuelGradeTypeName,
					FuelTypeName = column.FuelTypeName,
					FuelTypeId = column.FuelTypeId,
					IsCellReadOnly = IsReadOnly,
					IsReadOnlyBinding = column.IsReadOnlyBinding,
					ShowReason = column.ShowReason,
					ContentEditTemplate = IsReadOnly ? null : "FuelConsumptionParameterNumericCellTemplate",
					ContentTemplate = column.ContentTemplate,
					CellStyle = IsReadOnly ? "GridViewCellCustomFuelConsumptionReadOnlyStyle" : null,
					IsNumeric = column.IsNumeric,
					OnValuesChanged = OnValuesChanged,
					ConsumptionId = this.ConsumptionTypeId,
					PsfId = this._psfId,
					TankId = column.TankId,
					TankCapacity = column.TankCapacity,
					IsTankROB = this.IsTankROB,
					IsNewTank = column.IsNewTank
				});
		}

		public void SetBreakInColumnValues(List<PortEventAttributeDetail> items)
		{
			// searching for break in or break out events ( has TankId )
			if (this._columns != null && items != null && !items.Any(x => string.IsNullOrWhiteSpace(x.TankId)))
			{
				foreach (var columnValue in items)
				{
					FuelRobAdditionalColumn column = this.Columns.FirstOrDefault(c => c.Identifier == columnValue.TankId + columnValue.RobTypeId);
					if (column == null) { continue; }

					column.CellValue = columnValue.Value == null ? column.CellValue : Convert.ToDouble(columnValue.Value) + Convert.ToDouble(column.CellValue);
				}
			}
			// searching for normal events
			else if (this._columns != null && items != null && items.Any(x => string.IsNullOrWhiteSpace(x.TankId)))
			{
				foreach (var columnValue in items)
				{
					// This is substring matching. RobTypeId "F2" would match both "T1F2" and
					// "T3F2", and only the first such cell receives the sum.
					FuelRobAdditionalColumn column = this.Columns.FirstOrDefault(c => c.Identifier.Contains(columnValue.RobTypeId));
					if (column == null) { continue; }

					column.CellValue = columnValue.Value == null ? column.CellValue : Convert.ToDouble(columnValue.Value) + Convert.ToDouble(column.CellValue);
				}
			}
		}

		/// <summary>
		/// Replaces cell values and metadata from port-event details, matching cells by exact
		/// TankId + RobTypeId. Each matched item overwrites Reason, so the last match wins.
		/// </summary>
		public void SetColumnValues(List<PortEventAttributeDetail> columnValues)
		{

			if (this._columns != null && columnValues != null)
			{
				foreach (var columnValue in columnValues)
				{
					var column = this.Columns.FirstOrDefault(c => c.Identifier == columnValue.TankId + columnValue.RobTypeId);

					if (column == null) continue;

					column.CellValue = columnValue.Value == null ? (double?)null : Convert.ToDouble(columnValue.Value);
					column.TankId = columnValue.TankId;
					column.TankName = columnValue.TankName;
					column.FuelGradeTypeId = columnValue.GrdId;
					column.FuelTypeName = columnValue.FuelTypeName;
					column.ConsumptionId = columnValue.AttributeId;
					column.PpeId = columnValue.PpeId;
					column.SpaId = columnValue.SpaId;
					column.PsfId = columnValue.PsfId;
					// Assigning Reason can mark the row dirty through OnReasonChanged. The
					// ClearIsDirty call right after resets the row's own flag, so loading does not
					// count as an edit. The cells' flags are left alone.
					this.Reason = columnValue.Reason;
					ClearIsDirty();

					if (column.ConsumptionId == "GradeName")
					{
						column.IsNumeric = false;
					}
				}
			}
		}

		/// <summary>
		/// Run after values are loaded. It marks "GradeName" cells non-numeric before each cell
		/// starts tracking changes.
		/// </summary>
		public void SetStartMarkingDirty()
		{
			//here we have all columns so if we want to sum
			if (this._columns != null)
			{
				this._columns.ToList().ForEach(c =>
				{
					if (c.ConsumptionId == "GradeName")
					{
						c.IsNumeric = false;
					}
					c.SetStartMarkingDirty();
				});
			}
		}

		/// <summary>
		/// Decides whether a category shows the notes marker. Rate, LiftingRate and "GradeName"
		/// return false, and every other id returns true.
		/// </summary>
		private bool HasNotesGeometryVisible(string consumptionCategoryId)
		{
			return consumptionCategoryId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Rate) &&
			consumptionCategoryId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.LiftingRate) &&
			consumptionCategoryId != "GradeName";

		}

		/// <summary>
		/// Sets CellValue as a string on the cell whose Identifier matches exactly. It does nothing
		/// when Columns is null or no cell matches.
		/// </summary>
		public void SetValue(string value, string identifier)
		{
			if (this.Columns != null)
			{
				var column = this.Columns.FirstOrDefault(c => c.Identifier == identifier);

				if (column != null)
				{
					column.CellValue = value;
				}
			}
		}

		/// <summary>
		/// Called by the Reason property if something was changed.
		/// </summary>
		private void OnReasonChanged()
		{
			AddIsDirty();
		}

		/// <summary>
		/// The argument is compared with the full cell Identifier (tank plus fuel-type id), not
		/// with TankId alone.
		/// </summary>
		public bool ContainsTank(string selectedTank)
		{
			return this._columns != null && this._columns.Any(c => c.Identifier == selectedTank);
		}


		/// <summary>
		/// Returns null when no cell has this Identifier.
		/// </summary>
		public FuelRobAdditionalColumn GetCell(string selectedTank)
		{
			return ContainsTank(selectedTank) ?
				this._columns.FirstOrDefault(c => c.Identifier == selectedTank) : null;
		}

		/// <summary>
		/// The row counts as dirty if its own flag is set or if any one cell is dirty.
		/// </summary>
		public bool IsCellDirty()
		{
			return IsDirty ||
				(this._columns != null && this._columns.Any(c => c.IsDirty));
		}

		/// <summary>
		/// Clears every cell's flags first, then the row's own flag.
		/// </summary>
		public void ClearAllIsDirty()
		{
			if (this.Columns != null && this.Columns.Any())
			{
				this.Columns.ToList().ForEach(x => x.ClearAllIsDirty());
			}

			ClearIsDirty();
		}



		/// <summary>
		/// Dirty state is cleared before the base cleanup runs.
		/// </summary>
		public override void Cleanup()
		{
			ClearAllIsDirty();
			base.Cleanup();
		}

		#endregion
	}
}
