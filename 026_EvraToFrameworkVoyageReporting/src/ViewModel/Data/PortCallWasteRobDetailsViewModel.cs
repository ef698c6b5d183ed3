/*
 * Wraps a list of waste ROB attribute records for one port call, keeps a derived free-capacity
 * figure and a percentage in step with edits, and validates each entry. The constructor picks one
 * of three behaviours from two flags: a default breakdown mode, an EOSP/FAOP mode and a
 * consumption mode. It first computes derived values on the raw records, then wraps each record in
 * a PortEventAttributeDetailViewModel and subscribes to that child's ValueChanged and
 * ValidateAttribute. Child edits flow into OnValueChanged, which recalculates derived values and
 * re-raises this object's ValueChanged, while OnValidateAttribute returns an error message or null
 * for each entry. Cleanup detaches listeners and releases the children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#nullable disable
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data;

/// <summary>
/// Entries are matched by AttributeId with FirstOrDefault throughout, so if two records share an
/// AttributeId only the first takes part in calculations and cross-field checks. When both mode
/// flags are true, none of the mode branches apply: nothing is derived or validated, and edits are
/// only forwarded.
/// </summary>
public class PortCallWasteRobDetailsViewModel : BaseViewModel
{
  private bool _isRobMismatch;
  private string _title;
  private decimal? _percentage;
  private List<PortEventAttributeDetailViewModel> _robDetails;

  public event EventHandler ValueChanged;

  public bool IsRobMismatch
  {
    get => this._isRobMismatch;
    set
    {
      this.Set<bool>((Expression<Func<bool>>) (() => this.IsRobMismatch), ref this._isRobMismatch, value);
    }
  }

  /// <summary>
  /// Fixed at construction. Together with IsConsumptionModeEnable it selects which derivation and
  /// validation rules run in the constructor, OnValueChanged and OnValidateAttribute.
  /// </summary>
  public bool IsEospFaopModeEnable { get; private set; }

  public bool IsConsumptionModeEnable { get; private set; }

  /// <summary>
  /// Set only in EOSP/FAOP mode, from the record whose AttributeId is the
  /// ConsumptionCategoryAttribute.Capacity key. It stays null otherwise, and a null value turns off
  /// the tank-capacity check in OnValidateAttribute.
  /// </summary>
  public decimal? TankCapacity { get; private set; }

  public string Title
  {
    get => this._title;
    set
    {
      this.Set<string>((Expression<Func<string>>) (() => this.Title), ref this._title, value);
    }
  }

  public decimal? Percentage
  {
    get => this._percentage;
    set
    {
      // Set's result gates the dependent notification: when it returns false, no
      // FormattedPercentage change is raised.
      if (!this.Set<decimal?>((Expression<Func<decimal?>>) (() => this.Percentage), ref this._percentage, value))
        return;
      this.RaisePropertyChanged<string>((Expression<Func<string>>) (() => this.FormattedPercentage));
    }
  }

  public string FormattedPercentage
  {
    get
    {
      // Two fixed decimals plus a percent sign: 25 gives "25.00%" and 33.333 gives "33.33%". The
      // result is null while Percentage is null, for example when capacity is zero or missing. No
      // culture is passed, so the decimal separator follows the current culture.
      return !this.Percentage.HasValue ? (string) null : this.Percentage.Value.ToString("0.00") + "%";
    }
  }

  /// <summary>
  /// Null when the constructor received a null or empty list, and again after Cleanup.
  /// </summary>
  public List<PortEventAttributeDetailViewModel> RobDetails
  {
    get => this._robDetails;
    set
    {
      this.Set<List<PortEventAttributeDetailViewModel>>((Expression<Func<List<PortEventAttributeDetailViewModel>>>) (() => this.RobDetails), ref this._robDetails, value);
    }
  }

  /// <summary>
  /// RobDetails keeps the order of the incoming list; nothing here re-sorts it.
  /// </summary>
  public PortCallWasteRobDetailsViewModel(
    List<PortEventAttributeDetail> sortedListOfWasteRobDetails,
    INavigationContext context,
    bool isEospFaopModeEnable = false,
    bool isConsumptionModeEnable = false)
    : base(context)
  {
    // The flags are stored before the early return, so the mode properties are valid even when
    // there are no records.
    this.IsEospFaopModeEnable = isEospFaopModeEnable;
    this.IsConsumptionModeEnable = isConsumptionModeEnable;
    // With no records nothing is derived, RobDetails stays null and no child events are
    // subscribed, so neither handler below is ever called.
    if (sortedListOfWasteRobDetails == null || !sortedListOfWasteRobDetails.Any<PortEventAttributeDetail>())
      return;
    // Default mode derives free capacity and percentage from the breakdown entries.
    if (!isConsumptionModeEnable && !isEospFaopModeEnable)
    {
      // Each entry is found by comparing AttributeId with the enum's key value. A missing entry
      // yields null and simply disables the calculation that needs it.
      PortEventAttributeDetail eventAttributeDetail1 = sortedListOfWasteRobDetails.FirstOrDefault<PortEventAttributeDetail>((Func<PortEventAttributeDetail, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Capacity)));
      PortEventAttributeDetail eventAttributeDetail2 = sortedListOfWasteRobDetails.FirstOrDefault<PortEventAttributeDetail>((Func<PortEventAttributeDetail, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.FreeCapacity)));
      PortEventAttributeDetail eventAttributeDetail3 = sortedListOfWasteRobDetails.FirstOrDefault<PortEventAttributeDetail>((Func<PortEventAttributeDetail, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.OpeningROB)));
      PortEventAttributeDetail eventAttributeDetail4 = sortedListOfWasteRobDetails.FirstOrDefault<PortEventAttributeDetail>((Func<PortEventAttributeDetail, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Receipt)));
      PortEventAttributeDetail eventAttributeDetail5 = sortedListOfWasteRobDetails.FirstOrDefault<PortEventAttributeDetail>((Func<PortEventAttributeDetail, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Discharge)));
      PortEventAttributeDetail eventAttributeDetail6 = sortedListOfWasteRobDetails.FirstOrDefault<PortEventAttributeDetail>((Func<PortEventAttributeDetail, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Consumption)));
      PortEventAttributeDetail eventAttributeDetail7 = sortedListOfWasteRobDetails.FirstOrDefault<PortEventAttributeDetail>((Func<PortEventAttributeDetail, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Production)));
      // Capacity is not required here: free capacity is recomputed whenever the other six
      // breakdown entries exist, even if the percentage cannot be computed afterwards.
      if (eventAttributeDetail4 != null && eventAttributeDetail3 != null && eventAttributeDetail5 != null && eventAttributeDetail6 != null && eventAttributeDetail7 != null && eventAttributeDetail2 != null)
      {
        PortEventAttributeDetail eventAttributeDetail8 = eventAttributeDetail2;
        decimal? nullable1 = eventAttributeDetail4.Value;
        decimal num1 = nullable1.GetValueOrDefault();
        nullable1 = eventAttributeDetail5.Value;
        decimal num2 = nullable1.GetValueOrDefault();
        decimal num3 = num1 + num2;
        nullable1 = eventAttributeDetail7.Value;
        decimal num4 = num3 - nullable1.GetValueOrDefault();
        nullable1 = eventAttributeDetail6.Value;
        decimal num5 = num4 + nullable1.GetValueOrDefault();
        nullable1 = eventAttributeDetail3.Value;
        // Free capacity = Receipt + Discharge − Production + Consumption − OpeningROB, with each
        // null counted as zero. Example: 10 + 5 − 3 + 2 − 4 = 10.
        decimal? nullable2 = new decimal?(num5 - nullable1.GetValueOrDefault());
        PortEventAttributeDetail eventAttributeDetail9 = eventAttributeDetail8;
        decimal? nullable3;
        if (!nullable2.HasValue)
        {
          nullable3 = new decimal?();
        }
        else
        {
          decimal? nullable4 = nullable2;
          decimal num6 = 0M;
          // Negative results are clamped to zero, so 2 + 0 − 5 + 0 − 1 = −4 is stored as 0. The
          // HasValue branch is always taken, because nullable2 is built from a non-null decimal.
          nullable3 = nullable4.GetValueOrDefault() < num6 & nullable4.HasValue ? new decimal?(0M) : nullable2;
        }
        // Written into the raw record before the records are wrapped below, so the child view
        // models are built after this update.
        eventAttributeDetail9.Value = nullable3;
      }
      // The percentage is free capacity as a share of capacity.
      if (eventAttributeDetail1 != null && eventAttributeDetail2 != null)
      {
        // Zero or missing capacity gives a null percentage instead of a division by zero.
        // Otherwise, free 10 and capacity 40 give 10 * 100 / 40 = 25. A null free-capacity value
        // makes the lifted arithmetic null.
        if (!eventAttributeDetail1.Value.HasValue || eventAttributeDetail1.Value.Value == 0M)
          this.Percentage = new decimal?();
        else
          this.Percentage = eventAttributeDetail2.Value * 100M / eventAttributeDetail1.Value;
      }
    }
    else if (isEospFaopModeEnable && !isConsumptionModeEnable)
    {
      // EOSP/FAOP mode only needs the tank capacity, looked up by the ConsumptionCategoryAttribute
      // key rather than a WasteROBBreakDown one. Consumption mode derives nothing at construction;
      // its free capacity is computed only on edits.
      PortEventAttributeDetail eventAttributeDetail = sortedListOfWasteRobDetails.FirstOrDefault<PortEventAttributeDetail>((Func<PortEventAttributeDetail, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.Capacity)));
      if (eventAttributeDetail != null)
        this.TankCapacity = eventAttributeDetail.Value;
    }
    // Wrapping happens after the derived values are written. Each child receives the same
    // navigation context as this view model.
    this.RobDetails = sortedListOfWasteRobDetails.Select<PortEventAttributeDetail, PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetail, PortEventAttributeDetailViewModel>) (obj => new PortEventAttributeDetailViewModel(obj, context))).ToList<PortEventAttributeDetailViewModel>();
    this.RobDetails.ForEach((Action<PortEventAttributeDetailViewModel>) (obj =>
    {
      // These subscriptions tie every child to this parent. Value edits trigger recalculation, and
      // the ValidateAttribute callback lets the child get its error text from here, because the
      // rules need sibling values.
      obj.ValueChanged += new EventHandler(this.OnValueChanged);
      obj.ValidateAttribute += new Func<PortEventAttributeDetailViewModel, string>(this.OnValidateAttribute);
    }));
  }

  /// <summary>
  /// sender is expected to be one of the children. Null or any other type skips recalculation and
  /// is not forwarded.
  /// </summary>
  private void OnValueChanged(object sender, EventArgs e)
  {
    PortEventAttributeDetailViewModel eventAttributeDetailViewModel = sender as PortEventAttributeDetailViewModel;
    // Changes reported by read-only children are neither recalculated on nor forwarded.
    if (!this.IsEospFaopModeEnable && !this.IsConsumptionModeEnable && eventAttributeDetailViewModel != null && !eventAttributeDetailViewModel.IsReadOnly)
    {
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel1 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Capacity)));
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel2 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.FreeCapacity)));
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel3 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.OpeningROB)));
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel4 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Receipt)));
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel5 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Discharge)));
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel6 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Consumption)));
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel7 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Production)));
      // Unlike the constructor, this path also requires Capacity, so free capacity is recomputed
      // only when all seven entries exist.
      if (eventAttributeDetailViewModel1 != null && eventAttributeDetailViewModel4 != null && eventAttributeDetailViewModel3 != null && eventAttributeDetailViewModel5 != null && eventAttributeDetailViewModel6 != null && eventAttributeDetailViewModel7 != null && eventAttributeDetailViewModel2 != null)
      {
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel8 = eventAttributeDetailViewModel2;
        decimal? nullable1 = eventAttributeDetailViewModel4.Value;
        decimal num1 = nullable1.GetValueOrDefault();
        nullable1 = eventAttributeDetailViewModel5.Value;
        decimal num2 = nullable1.GetValueOrDefault();
        decimal num3 = num1 + num2;
        nullable1 = eventAttributeDetailViewModel7.Value;
        decimal num4 = num3 - nullable1.GetValueOrDefault();
        nullable1 = eventAttributeDetailViewModel6.Value;
        decimal num5 = num4 + nullable1.GetValueOrDefault();
        nullable1 = eventAttributeDetailViewModel3.Value;
        // Same formula as in the constructor: Receipt + Discharge − Production + Consumption −
        // OpeningROB, with nulls as zero.
        decimal? nullable2 = new decimal?(num5 - nullable1.GetValueOrDefault());
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel9 = eventAttributeDetailViewModel8;
        decimal? nullable3;
        if (!nullable2.HasValue)
        {
          nullable3 = new decimal?();
        }
        else
        {
          decimal? nullable4 = nullable2;
          decimal num6 = 0M;
          // Clamped at zero, as in the constructor.
          nullable3 = nullable4.GetValueOrDefault() < num6 & nullable4.HasValue ? new decimal?(0M) : nullable2;
        }
        // Assigned on the child view model, so the displayed free capacity follows the edit.
        eventAttributeDetailViewModel9.Value = nullable3;
        // The percentage is refreshed right after. For example, free 12 and capacity 48 give 25,
        // shown as "25.00%".
        if (!eventAttributeDetailViewModel1.Value.HasValue || eventAttributeDetailViewModel1.Value.Value == 0M)
          this.Percentage = new decimal?();
        else
          this.Percentage = eventAttributeDetailViewModel2.Value * 100M / eventAttributeDetailViewModel1.Value;
      }
      // The Discharge and Production limits in OnValidateAttribute each depend on the other's
      // value. Editing one therefore re-runs validation on the other, so its message is raised or
      // cleared.
      if (eventAttributeDetailViewModel5 != null && eventAttributeDetailViewModel5.AttributeId == eventAttributeDetailViewModel.AttributeId && eventAttributeDetailViewModel7 != null)
        eventAttributeDetailViewModel7.UpdateValidation();
      else if (eventAttributeDetailViewModel7 != null && eventAttributeDetailViewModel7.AttributeId == eventAttributeDetailViewModel.AttributeId && eventAttributeDetailViewModel5 != null)
        eventAttributeDetailViewModel5.UpdateValidation();
    }
    else if (!this.IsEospFaopModeEnable && this.IsConsumptionModeEnable && eventAttributeDetailViewModel != null && !eventAttributeDetailViewModel.IsReadOnly)
    {
      // Consumption mode uses only three entries. Free capacity becomes Discharge − Production
      // with nulls as zero and no clamping: 8 − 3 gives 5, and 2 − 5 gives −3.
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel10 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.FreeCapacity)));
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel11 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Discharge)));
      PortEventAttributeDetailViewModel eventAttributeDetailViewModel12 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Production)));
      if (eventAttributeDetailViewModel10 != null && eventAttributeDetailViewModel11 != null && eventAttributeDetailViewModel12 != null)
      {
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel13 = eventAttributeDetailViewModel10;
        decimal? nullable = eventAttributeDetailViewModel11.Value;
        decimal num = nullable.GetValueOrDefault();
        nullable = eventAttributeDetailViewModel12.Value;
        decimal? nullable10 = new decimal?(num - nullable.GetValueOrDefault());
        eventAttributeDetailViewModel13.Value = nullable10;
      }
    }
    // Forwarding happens in every mode, including when both flags are set, but only for editable
    // children and only when there is a subscriber.
    if (eventAttributeDetailViewModel == null || eventAttributeDetailViewModel.IsReadOnly || this.ValueChanged == null)
      return;
    // The sender passed on is this parent, not the child that changed.
    this.ValueChanged((object) this, EventArgs.Empty);
  }

  /// <summary>
  /// Returns the error text for one child, or null when the value is acceptable. Checks run in
  /// order and the first failure is returned.
  /// </summary>
  private string OnValidateAttribute(PortEventAttributeDetailViewModel attribute)
  {
    // EOSP/FAOP mode checks only the FreeCapacity entry. It must not be blank and, when
    // TankCapacity is known, must not exceed it.
    if (this.IsEospFaopModeEnable && !this.IsConsumptionModeEnable && attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.FreeCapacity))
    {
      decimal? nullable1 = attribute.Value;
      if (!nullable1.HasValue)
        return "Current rob cannot be blank";
      nullable1 = this.TankCapacity;
      if (nullable1.HasValue)
      {
        nullable1 = attribute.Value;
        decimal? nullable2 = nullable1;
        nullable1 = this.TankCapacity;
        decimal num1 = nullable1.Value;
        // Lifted comparison: a value of 120 against a tank capacity of 100 fails, while 100
        // passes.
        if (nullable2.GetValueOrDefault() > num1 & nullable2.HasValue)
          return $"Total ROB cannot be greater than tank capacity {this.TankCapacity}";
      }
    }
    // Consumption mode caps every entry at 9999.99 and accepts blanks. In EOSP/FAOP mode control
    // reaches the else branch instead, but every condition there needs both flags off, so nothing
    // more is checked.
    if (!this.IsEospFaopModeEnable && this.IsConsumptionModeEnable && attribute != null)
    {
      decimal? nullable3 = attribute.Value;
      if (nullable3.HasValue)
      {
        nullable3 = attribute.Value;
        decimal? nullable4 = nullable3;
        decimal num2 = 9999.99M;
        // 9999.99 passes and 10000 fails.
        if (nullable4.GetValueOrDefault() > num2 & nullable4.HasValue)
          return string.Format("Total consumption cannot be greater than {0}", (object) 9999.99M);
      }
    }
    else
    {
      decimal? nullable;
      // For records whose RobTypeId is the Production waste type, Discharge and Production entries
      // may not be blank. These checks run before the limit checks, so a blank value gets the
      // blank message.
      if (!this.IsEospFaopModeEnable && !this.IsConsumptionModeEnable && attribute != null && attribute.RobTypeId == EnumsHelper.GetKeyValue<WasteType>(WasteType.Production) && attribute.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Discharge))
      {
        nullable = attribute.Value;
        if (!nullable.HasValue)
          return "Production quantity cannot be blank";
      }
      if (!this.IsEospFaopModeEnable && !this.IsConsumptionModeEnable && attribute != null && attribute.RobTypeId == EnumsHelper.GetKeyValue<WasteType>(WasteType.Production) && attribute.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Production))
      {
        nullable = attribute.Value;
        if (!nullable.HasValue)
          return "Discharge quantity cannot be blank";
      }
      // Upper limit for Discharge entries: Capacity − Receipt + Production − Consumption +
      // OpeningROB. Only Capacity stays nullable; the other terms count null as zero.
      if (!this.IsEospFaopModeEnable && !this.IsConsumptionModeEnable && attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Discharge))
      {
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel1 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Capacity)));
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel2 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Receipt)));
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel3 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Production)));
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel4 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.OpeningROB)));
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel5 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Consumption)));
        if (eventAttributeDetailViewModel1 != null && eventAttributeDetailViewModel2 != null && eventAttributeDetailViewModel3 != null && eventAttributeDetailViewModel4 != null && eventAttributeDetailViewModel5 != null)
        {
          // A null capacity makes the whole limit null, and a lifted comparison with null is
          // false, so no error is raised. Example: 50 − 10 + 5 − 2 + 4 = 47, so 48 fails and 47
          // passes.
          decimal? freeCapacity = eventAttributeDetailViewModel1.Value - eventAttributeDetailViewModel2.Value.GetValueOrDefault() + eventAttributeDetailViewModel3.Value.GetValueOrDefault() - eventAttributeDetailViewModel5.Value.GetValueOrDefault() + eventAttributeDetailViewModel4.Value.GetValueOrDefault();
          if (attribute.Value > freeCapacity)
            return "Production quantity cannot be more than free capacity.";
        }
      }
      else if (!this.IsEospFaopModeEnable && !this.IsConsumptionModeEnable && attribute != null && attribute.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Production))
      {
        // Upper limit for Production entries: Receipt + Discharge + Consumption − OpeningROB, with
        // each null counted as zero.
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel6 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Receipt)));
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel7 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Discharge)));
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel8 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.Consumption)));
        PortEventAttributeDetailViewModel eventAttributeDetailViewModel9 = this.RobDetails.FirstOrDefault<PortEventAttributeDetailViewModel>((Func<PortEventAttributeDetailViewModel, bool>) (obj => obj.AttributeId == EnumsHelper.GetKeyValue<WasteROBBreakDown>(WasteROBBreakDown.OpeningROB)));
        if (eventAttributeDetailViewModel6 != null && eventAttributeDetailViewModel7 != null && eventAttributeDetailViewModel8 != null && eventAttributeDetailViewModel9 != null)
        {
          decimal? nullable7 = eventAttributeDetailViewModel6.Value;
          decimal num8 = nullable7.GetValueOrDefault();
          nullable7 = eventAttributeDetailViewModel7.Value;
          decimal num9 = nullable7.GetValueOrDefault();
          decimal num10 = num8 + num9;
          nullable7 = eventAttributeDetailViewModel8.Value;
          decimal num11 = num10 + nullable7.GetValueOrDefault();
          nullable7 = eventAttributeDetailViewModel9.Value;
          // Example: 10 + 5 + 2 − 4 = 13, so a value of 14 fails and 13 passes.
          decimal? nullable5 = new decimal?(num11 - nullable7.GetValueOrDefault());
          // A blank value compares as false here and passes this check.
          if (attribute.Value > nullable5)
            return "Discharge quantity is cannot be more than total ROB";
        }
      }
    }
    // Also reached when attribute is null or both flags are set, so those cases always count as
    // valid.
    return (string) null;
  }

  /// <summary>
  /// Removes every ValueChanged subscriber, then cleans up each child and drops the list before the
  /// base cleanup. Afterwards RobDetails is null.
  /// </summary>
  public override void Cleanup()
  {
    if (this.ValueChanged != null)
    {
      // GetInvocationList returns an array, so handlers can be removed while looping. The null
      // assignment afterwards leaves the event empty.
      foreach (EventHandler valueChanged in this.ValueChanged.GetInvocationList())
        this.ValueChanged -= valueChanged;
      this.ValueChanged = (EventHandler) null;
    }
    if (this.RobDetails != null)
    {
      // Each child is cleaned up before the list reference is dropped, while the children can
      // still be reached.
      this.RobDetails.ForEach((Action<PortEventAttributeDetailViewModel>) (obj => obj.Cleanup()));
      this.RobDetails = (List<PortEventAttributeDetailViewModel>) null;
    }
    // The base cleanup runs last, after this class has released its own listeners and children.
    base.Cleanup();
  }
}
