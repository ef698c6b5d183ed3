/*
 * Wraps an AccCompanyRateHistoryResponse so each of its fields can be bound and edited. Each
 * getter returns null when there is no entity. Each setter does nothing without an entity.
 * Otherwise a setter writes to the entity and calls AddConditionalIsDirty only when the value
 * differs, but it raises PropertyChanged even when the value is unchanged. Constructors either
 * wrap an existing entity, passing false to the base, or create a blank one, passing true. When
 * not given, isStartMarkingDirty defaults to true.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
  public class AccountingCompanyCurrencyRatesWrapperViewModel : BaseEntityWrapper<AccCompanyRateHistoryResponse>
  {
    public string CoyId
    {
      get => Entity?.CoyId;
      set
      {
        if (Entity != null)
        {
          // Static Equals handles nulls on either side, so clearing a value to null counts as a
          // change.
          if (!Equals(Entity.CoyId, value))
          {
            Entity.CoyId = value;
            AddConditionalIsDirty();
          }
          // The notification is outside the change check, so bindings refresh on every assignment
          // while the dirty flag stays untouched.
          RaisePropertyChanged(() => CoyId);           
        }
      }
    }
    public string Currency
    {
      get => Entity?.Currency;
      set
      {
        if (Entity != null)
        {
          if (!Equals(Entity.Currency, value))
          {
            Entity.Currency = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => Currency);
        }
      }
    }
    public decimal? ExchangeRate
    {
      get => Entity?.ExchangeRate;
      set
      {
        if (Entity != null)
        {
          // Boxed decimals compare by numeric value. For example, setting 1.50m over 1.5m is not a
          // change, so it does not mark the item dirty.
          if (!Equals(Entity.ExchangeRate, value))
          {
            Entity.ExchangeRate = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => ExchangeRate);
        }
      }
    }

    public DateTime? EffectiveDate
    {
      get => Entity?.EffectiveDate;
      set
      {
        if (Entity != null)
        {
          // DateTime equality compares ticks only, so a value that differs only in Kind is not
          // treated as a change.
          if (!Equals(Entity.EffectiveDate, value))
          {
            Entity.EffectiveDate = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => EffectiveDate);
        }
      }
    }

    public DateTime? DateEntered
    {
      get => Entity?.DateEntered;
      set
      {
        if (Entity != null)
        {
          if (!Equals(Entity.DateEntered, value))
          {
            Entity.DateEntered = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => DateEntered);
        }
      }
    }

    public string CreatedBy
    {
      get => Entity?.CreatedBy;
      set
      {
        if (Entity != null)
        {
          if (!Equals(Entity.CreatedBy, value))
          {
            Entity.CreatedBy = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => CreatedBy);
        }
      }
    }

    public DateTime? CreatedOn
    {
      get => Entity?.CreatedOn;
      set
      {
        if (Entity != null)
        {
          if (!Equals(Entity.CreatedOn, value))
          {
            Entity.CreatedOn = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => CreatedOn);
        }
      }
    }

    public string CreatedByRoleDesc
    {
      get => Entity?.CreatedByRoleDesc;
      set
      {
        if (Entity != null)
        {
          if (!Equals(Entity.CreatedByRoleDesc, value))
          {
            Entity.CreatedByRoleDesc = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => CreatedByRoleDesc);
        }
      }
    }

    public string CreatedByRoleId
    {
      get => Entity?.CreatedByRoleId;
      set
      {
        if (Entity != null)
        {
          if (!Equals(Entity.CreatedByRoleId, value))
          {
            Entity.CreatedByRoleId = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => CreatedByRoleId);
        }
      }
    }

    public string ARHId
    {
      get => Entity?.ARHId;
      set
      {
        if (Entity != null)
        {
          if (!Equals(Entity.ARHId, value))
          {
            Entity.ARHId = value;
            AddConditionalIsDirty();
          }
          RaisePropertyChanged(() => ARHId);
        }
      }
    }

    /// <summary>
    /// Wraps a server row with dirty marking started by default.
    /// </summary>
    public AccountingCompanyCurrencyRatesWrapperViewModel(AccCompanyRateHistoryResponse entity, INavigationContext context) : this(entity, context, true)
    {

    }

    /// <summary>
    /// The base receives false for an existing entity, and the caller decides whether dirty
    /// tracking starts immediately.
    /// </summary>
    public AccountingCompanyCurrencyRatesWrapperViewModel(AccCompanyRateHistoryResponse entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty)
    {
    }    
   
    /// <summary>
    /// Creates a wrapper around a new, empty entity with dirty marking started by default.
    /// </summary>
    public AccountingCompanyCurrencyRatesWrapperViewModel(INavigationContext context) : this(context, true)
    {
    }

    /// <summary>
    /// A blank entity is created here, and the base receives true to match.
    /// </summary>
    public AccountingCompanyCurrencyRatesWrapperViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new AccCompanyRateHistoryResponse(), context, true, isStartMarkingDirty)
    {
    }
    /// <summary>
    /// The parameterless constructor relies on the base default, so Entity may be null and every
    /// property then reads null.
    /// </summary>
    public AccountingCompanyCurrencyRatesWrapperViewModel()
    {      
    }    
  }
}
