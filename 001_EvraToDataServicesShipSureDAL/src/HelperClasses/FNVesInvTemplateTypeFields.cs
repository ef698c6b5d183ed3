/*
 * Exposes five columns of the entity indexed by FNVesInvTemplateTypeFieldIndex as static
 * EntityField2 properties, each created by EntityFieldFactory at read time with no cached
 * instance.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

#nullable disable
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FNVesInvTemplateTypeFields
{
  public static EntityField2 Rowguid
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateTypeFieldIndex.Rowguid);
      }
    }

    public static EntityField2 VttDescription
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateTypeFieldIndex.VttDescription);
      }
    }

    /// <summary>
    /// This VttId resolves through FNVesInvTemplateTypeFieldIndex, so it names this entity's
    /// column. The VttId on the template detail class names the detail entity's column of the same
    /// name.
    /// </summary>
    public static EntityField2 VttId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateTypeFieldIndex.VttId);
      }
    }

    public static EntityField2 VttUpdatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateTypeFieldIndex.VttUpdatedBy);
      }
    }

    public static EntityField2 VttUpdatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateTypeFieldIndex.VttUpdatedOn);
      }
    }
}
