/*
 * Exposes eight columns of the entity indexed by FnVesInvtemplateLogoFieldIndex, including a VtdId
 * and a VtlLogo, as static EntityField2 properties. EntityFieldFactory produces each one on every
 * read.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

#nullable disable
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FnVesInvtemplateLogoFields
{
  public static EntityField2 Rowguid
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnVesInvtemplateLogoFieldIndex.Rowguid);
      }
    }

    /// <summary>
    /// VtdId here resolves through this class's own index enum. The property of the same name on
    /// the template detail class is a separate field, so relating the two entities in a query needs
    /// both.
    /// </summary>
    public static EntityField2 VtdId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnVesInvtemplateLogoFieldIndex.VtdId);
      }
    }

    public static EntityField2 VtlCreatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnVesInvtemplateLogoFieldIndex.VtlCreatedBy);
      }
    }

    public static EntityField2 VtlCreatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnVesInvtemplateLogoFieldIndex.VtlCreatedOn);
      }
    }

    public static EntityField2 VtlId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnVesInvtemplateLogoFieldIndex.VtlId);
      }
    }

    /// <summary>
    /// VtlLogo is a distinct field from VttLogo on the template detail class despite the similar
    /// name. Pick the property whose class matches the entity being queried.
    /// </summary>
    public static EntityField2 VtlLogo
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnVesInvtemplateLogoFieldIndex.VtlLogo);
      }
    }

    public static EntityField2 VtlUpdatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnVesInvtemplateLogoFieldIndex.VtlUpdatedBy);
      }
    }

    public static EntityField2 VtlUpdatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FnVesInvtemplateLogoFieldIndex.VtlUpdatedOn);
      }
    }
}
