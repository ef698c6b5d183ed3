/*
 * Exposes nine columns of the entity indexed by FNCalroVikExtractMappingFieldIndex as static
 * EntityField2 properties, so callers can use them in LLBLGen predicates, sort clauses or
 * projections without handling the index values. The class keeps no state. Every property read is
 * a new call into EntityFieldFactory, and each property shares its name with the enum member it
 * passes.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

#nullable disable
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FNCalroVikExtractMappingFields
{
  public static EntityField2 Rowguid
    {
      get
      {
        // The (Enum) cast boxes the index so it fits the factory's Enum parameter. The result is
        // then cast to EntityField2, which throws InvalidCastException if the factory returns some
        // other field type.
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.Rowguid);
      }
    }

    public static EntityField2 TemActive
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.TemActive);
      }
    }

    public static EntityField2 TemCompanycode
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.TemCompanycode);
      }
    }

    public static EntityField2 TemCoyid
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.TemCoyid);
      }
    }

    public static EntityField2 TemId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.TemId);
      }
    }

    public static EntityField2 TemPurposecode
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.TemPurposecode);
      }
    }

    public static EntityField2 TemUpdatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.TemUpdatedBy);
      }
    }

    public static EntityField2 TemUpdatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.TemUpdatedOn);
      }
    }

    public static EntityField2 TemVesselcode
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNCalroVikExtractMappingFieldIndex.TemVesselcode);
      }
    }
}
