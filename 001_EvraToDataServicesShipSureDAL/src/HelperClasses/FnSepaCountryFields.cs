/*
 * Supplies eight columns of the entity indexed by FnSepaCountryFieldIndex as static EntityField2
 * properties. Each is built from its enum member through EntityFieldFactory on every read.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

#nullable disable
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FnSepaCountryFields
{
  /// <summary>
  /// CntId and CntIsoa2 use a different prefix from the Spc columns but are members of the same
  /// index enum, so they are fields of this entity.
  /// </summary>
  public static EntityField2 CntId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnSepaCountryFieldIndex.CntId);
      }
    }

    public static EntityField2 CntIsoa2
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnSepaCountryFieldIndex.CntIsoa2);
      }
    }

    public static EntityField2 Rowguid
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnSepaCountryFieldIndex.Rowguid);
      }
    }

    public static EntityField2 SpcCreatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnSepaCountryFieldIndex.SpcCreatedBy);
      }
    }

    public static EntityField2 SpcCreatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnSepaCountryFieldIndex.SpcCreatedOn);
      }
    }

    /// <summary>
    /// SpcId and CntId are plain field references. Neither getter checks values or relations, so
    /// any pairing of the two in a query is left to the caller's predicates.
    /// </summary>
    public static EntityField2 SpcId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnSepaCountryFieldIndex.SpcId);
      }
    }

    public static EntityField2 SpcUpdatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnSepaCountryFieldIndex.SpcUpdatedBy);
      }
    }

    public static EntityField2 SpcUpdatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnSepaCountryFieldIndex.SpcUpdatedOn);
      }
    }
}
