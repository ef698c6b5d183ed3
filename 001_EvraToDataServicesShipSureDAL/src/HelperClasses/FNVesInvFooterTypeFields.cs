/*
 * Gives static access to six columns of the entity indexed by FNVesInvFooterTypeFieldIndex as
 * EntityField2 objects. Each one is built by EntityFieldFactory from its enum member whenever the
 * property is read, and this class caches nothing.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

#nullable disable
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FNVesInvFooterTypeFields
{
  public static EntityField2 Rowguid
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvFooterTypeFieldIndex.Rowguid);
      }
    }

    public static EntityField2 VftDescription
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvFooterTypeFieldIndex.VftDescription);
      }
    }

    /// <summary>
    /// This VftId is bound to FNVesInvFooterTypeFieldIndex, so it is a different field from the
    /// numbered VftId1 to VftId4 on the template detail class, even though the names overlap.
    /// </summary>
    public static EntityField2 VftId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvFooterTypeFieldIndex.VftId);
      }
    }

    public static EntityField2 VftName
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvFooterTypeFieldIndex.VftName);
      }
    }

    public static EntityField2 VftUpdatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvFooterTypeFieldIndex.VftUpdatedBy);
      }
    }

    public static EntityField2 VftUpdatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvFooterTypeFieldIndex.VftUpdatedOn);
      }
    }
}
