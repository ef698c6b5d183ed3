/*
 * Offers eight columns of the entity indexed by FnReportDefMapFleetFieldIndex as static
 * EntityField2 properties. They are written as expression-bodied getters but behave like the
 * block-bodied getters in the other classes: each read calls EntityFieldFactory.Create again.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

#nullable disable
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FnReportDefMapFleetFields 
{
  /// <summary>
  /// FltId and RdhId carry different prefixes from the Rdf columns. Even so, all eight resolve
  /// through the same index enum and so belong to the same entity's field set.
  /// </summary>
  public static EntityField2 FltId => (EntityField2) EntityFieldFactory.Create((Enum) FnReportDefMapFleetFieldIndex.FltId);

    public static EntityField2 RdfCreatedBy => (EntityField2) EntityFieldFactory.Create((Enum) FnReportDefMapFleetFieldIndex.RdfCreatedBy);

    public static EntityField2 RdfCreatedOn => (EntityField2) EntityFieldFactory.Create((Enum) FnReportDefMapFleetFieldIndex.RdfCreatedOn);

    public static EntityField2 RdfId => (EntityField2) EntityFieldFactory.Create((Enum) FnReportDefMapFleetFieldIndex.RdfId);

    public static EntityField2 RdfUpdatedBy => (EntityField2) EntityFieldFactory.Create((Enum) FnReportDefMapFleetFieldIndex.RdfUpdatedBy);

    public static EntityField2 RdfUpdatedOn => (EntityField2) EntityFieldFactory.Create((Enum) FnReportDefMapFleetFieldIndex.RdfUpdatedOn);

    public static EntityField2 RdhId => (EntityField2) EntityFieldFactory.Create((Enum) FnReportDefMapFleetFieldIndex.RdhId);

    public static EntityField2 Rowguid => (EntityField2) EntityFieldFactory.Create((Enum) FnReportDefMapFleetFieldIndex.Rowguid);
}
