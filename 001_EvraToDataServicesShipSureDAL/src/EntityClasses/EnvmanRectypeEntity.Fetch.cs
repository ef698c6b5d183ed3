using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses;

/// <summary>Entity class which represents the entity 'EnvmanRectype'.<br/><br/></summary>
public partial class EnvmanRectypeEntity
{
    /// <summary>Gets the collection of related entities of type 'EnvmanOilheaderEntity'</summary>
    /// <returns>A collection of EnvmanOilheaderEntity instances.</returns>
    [TypeContained(typeof(EnvmanOilheaderEntity))]
    public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> EnvmanOilheaders
    {
        // Creates the collection on first access, so this never returns null, and the
        // HasPopulatedMemberEntityCollections check becomes true afterwards.
        get { return GetOrCreateEntityCollection<EnvmanOilheaderEntity, EnvmanOilheaderEntityFactory>("EnvmanRectype", true, false, ref _envmanOilheaders); }
    }

    /// <summary>Retrieves the related entity of type 'EnvmanAttributeLookupEntity' which has to be named 'EnvmanAttributeLookup'</summary>
    /// <returns>A EnvmanAttributeLookupEntity instance if available, or null otherwise.</returns>
    [Browsable(false)]
    public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
    {
        get { return _envmanAttributeLookup; }
        // During deserialization the navigator is wired directly, because the reverse side is
        // being restored at the same time; otherwise the base helper also updates the lookup's
        // collection.
        set	{ if(this.IsDeserializing) { SetupSyncEnvmanAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "EnvmanRectypes", "EnvmanAttributeLookup", _envmanAttributeLookup, true); }}
    }

    /// <summary>Retrieves the related entity of type 'EnvmanAttributeLookupEntity' which has to be named 'EnvmanAttributeLookupAnnexure'</summary>
    /// <returns>A EnvmanAttributeLookupEntity instance if available, or null otherwise.</returns>
    [Browsable(false)]
    public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupAnnexure
    {
        get { return _envmanAttributeLookupAnnexure; }
        // The reverse side here is "EnvmanRectypesAnnexure".
        set	{ if(this.IsDeserializing) { SetupSyncEnvmanAttributeLookupAnnexure(value);} else {SetSingleRelatedEntityNavigator(value, "EnvmanRectypesAnnexure", "EnvmanAttributeLookupAnnexure", _envmanAttributeLookupAnnexure, true); }}
    }

    /// <summary>Retrieves the related entity of type 'WorkflowAttributeLookupEntity' which has to be named 'WorkflowAttributeLookup'</summary>
    /// <returns>A WorkflowAttributeLookupEntity instance if available, or null otherwise.</returns>
    [Browsable(false)]
    public virtual WorkflowAttributeLookupEntity WorkflowAttributeLookup
    {
        get { return _workflowAttributeLookup; }
        set	{ if(this.IsDeserializing) { SetupSyncWorkflowAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "EnvmanRectypes", "WorkflowAttributeLookup", _workflowAttributeLookup, true); }}
    }
}
