/*
 * Exposes twenty-four columns of the entity indexed by FNVesInvTemplateDetailFieldIndex as static
 * EntityField2 properties. Each getter converts its enum member to Enum, passes it to
 * EntityFieldFactory.Create and narrows the result to EntityField2. No field object is stored, so
 * two reads of the same property make two factory calls. Each property names its enum member
 * explicitly, so a new column needs both a new enum member and a property that refers to it.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

#nullable disable
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FNVesInvTemplateDetailFields
{
  public static EntityField2 CmpId
    {
      get
      {
        // CmpId and Rowguid come first only in property order. The column a field maps to comes
        // from the enum member it passes, not from its position in this class.
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.CmpId);
      }
    }

    public static EntityField2 Rowguid
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.Rowguid);
      }
    }

    /// <summary>
    /// VftId1 to VftId4 are four separate index members, not an indexed collection. Code that
    /// handles all four must name each property, and each numeric suffix has to match its enum
    /// member exactly.
    /// </summary>
    public static EntityField2 VftId1
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VftId1);
      }
    }

    public static EntityField2 VftId2
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VftId2);
      }
    }

    public static EntityField2 VftId3
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VftId3);
      }
    }

    public static EntityField2 VftId4
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VftId4);
      }
    }

    public static EntityField2 VtdAdditionalDetail
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdAdditionalDetail);
      }
    }

    public static EntityField2 VtdCreatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdCreatedBy);
      }
    }

    public static EntityField2 VtdCreatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdCreatedOn);
      }
    }

    /// <summary>
    /// VtdFooterText1 to VtdFooterText4 follow the same pattern as the numbered Vft ids, with one
    /// distinct field per suffix.
    /// </summary>
    public static EntityField2 VtdFooterText1
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdFooterText1);
      }
    }

    public static EntityField2 VtdFooterText2
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdFooterText2);
      }
    }

    public static EntityField2 VtdFooterText3
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdFooterText3);
      }
    }

    public static EntityField2 VtdFooterText4
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdFooterText4);
      }
    }

    public static EntityField2 VtdHeaderDescription
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdHeaderDescription);
      }
    }

    public static EntityField2 VtdHeaderText
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdHeaderText);
      }
    }

    public static EntityField2 VtdId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdId);
      }
    }

    public static EntityField2 VtdInitial
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdInitial);
      }
    }

    /// <summary>
    /// VtdIsDeleted is only a field reference and applies no filter itself. Excluding or selecting
    /// rows by it needs a predicate built from this field.
    /// </summary>
    public static EntityField2 VtdIsDeleted
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdIsDeleted);
      }
    }

    public static EntityField2 VtdTemplateName
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdTemplateName);
      }
    }

    public static EntityField2 VtdText
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdText);
      }
    }

    public static EntityField2 VtdUpdatedBy
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdUpdatedBy);
      }
    }

    public static EntityField2 VtdUpdatedOn
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VtdUpdatedOn);
      }
    }

    /// <summary>
    /// VttId and VttLogo here belong to FNVesInvTemplateDetailFieldIndex. The VttId on the template
    /// type class is a separate field bound to a different enum, so comparing the two means reading
    /// both properties.
    /// </summary>
    public static EntityField2 VttId
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VttId);
      }
    }

    public static EntityField2 VttLogo
    {
      get
      {
        return (EntityField2) EntityFieldFactory.Create((Enum) FNVesInvTemplateDetailFieldIndex.VttLogo);
      }
    }
}
