using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class PRLValidationsClientMappingEntity : CommonEntityBase
	{

		/// <summary>
		/// Names of the two navigator properties, matching the "PRLClient" and "PRLValidation" keys
		/// used by the relation, prefetch and sync code of this entity.
		/// </summary>
		public static class MemberNames
		{

            public static readonly string PRLClient = "PRLClient";
			public static readonly string PRLValidation = "PRLValidation";

		}

        #region PRLValidationsClientMappingEntity Public Properties

        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static PRLValidationsClientMappingRelations Relations
        {
            // A new relations object is built on every read, so callers should not rely on getting
            // the same instance twice.
            get { return new PRLValidationsClientMappingRelations(); }
        }

        /// <summary>The custom properties for this entity type.</summary>
        public static Dictionary<string, string> CustomProperties
        {
            // Filled once by the static constructor; every instance shares this one dictionary.
            get { return _customProperties; }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PRLClient' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathPRLClient
        {
            // Index 0 is taken from GetRelationsForField, which for "PRLClient" always returns
            // exactly one relation; renaming the case there breaks this getter.
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLValidationsClientMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", RelationType.ManyToOne); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'PRLValidation' for this entity.</summary>
        public static IPrefetchPathElement2 PrefetchPathPRLValidation
        {
            // Same pattern as the client path; depends on GetRelationsForField returning one
            // relation for "PRLValidation".
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLValidationEntityFactory))), (IEntityRelation)GetRelationsForField("PRLValidation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLValidationsClientMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLValidationEntity, 0, null, null, null, null, "PRLValidation", RelationType.ManyToOne); }
        }

        /// <summary>Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [System.ComponentModel.Browsable(false)]
        public virtual PRLClientEntity PRLClient
        {
            get { return _pRLClient; }
            set
            {
                // During deserialization the sync is set up directly, skipping the navigator logic
                // that would notify the related side and touch the FK field.
                if(this.IsDeserializing)
                {
                    SetupSyncPRLClient(value);
                }
                else
                {
                    // Outside deserialization the base class syncs CliId and the client's
                    // "PRLValidationsClientMappings" side; assigning null unlinks the client.
                    SetSingleRelatedEntityNavigator(value, "PRLValidationsClientMappings", "PRLClient", _pRLClient, true);
                }
            }
        }

  
        /// <summary>Gets / sets related entity of type 'PRLValidationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [System.ComponentModel.Browsable(false)]
        public virtual PRLValidationEntity PRLValidation
        {
            get { return _pRLValidation; }
            set
            {
                // Same deserialization shortcut as PRLClient, so PvlId is not reset while the
                // object graph is rebuilt.
                if(this.IsDeserializing)
                {
                    SetupSyncPRLValidation(value);
                }
                else
                {
                    // Keeps PvlId and the validation's "PRLValidationsClientMappings" side in step
                    // with the assigned entity.
                    SetSingleRelatedEntityNavigator(value, "PRLValidationsClientMappings", "PRLValidation", _pRLValidation, true);
                }
            }
        }

        /// <summary> CustomProperties of this entity</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get
            {
                return PRLValidationsClientMappingEntity.CustomProperties;
            }
        }

        /// <summary>The custom properties for the fields of this entity type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary> FieldsCustomProperties of this entity</summary>
        [Browsable(false)]
		[XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary>The CliId property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.String CliId
        {
            // CliId is the FK to PRLClient; changing it detaches any loaded PRLClient through
            // PerformDesyncSetupFKFieldChange.
            get { return (System.String)GetValue((int)PRLValidationsClientMappingFieldIndex.CliId, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.CliId, value); }
        }

        /// <summary>The PvlId property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.String PvlId
        {
            // PvlId is the FK to PRLValidation; changing it detaches any loaded PRLValidation.
            get { return (System.String)GetValue((int)PRLValidationsClientMappingFieldIndex.PvlId, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.PvlId, value); }
        }

        /// <summary>The PvmActive property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.Boolean PvmActive
        {
            get { return (System.Boolean)GetValue((int)PRLValidationsClientMappingFieldIndex.PvmActive, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.PvmActive, value); }
        }

        /// <summary>The PvmCreatedBy property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.String PvmCreatedBy
        {
            get { return (System.String)GetValue((int)PRLValidationsClientMappingFieldIndex.PvmCreatedBy, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.PvmCreatedBy, value); }
        }

        /// <summary>The PvmCreatedOn property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.DateTime PvmCreatedOn
        {
            get { return (System.DateTime)GetValue((int)PRLValidationsClientMappingFieldIndex.PvmCreatedOn, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.PvmCreatedOn, value); }
        }

        /// <summary>The PvmId property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.String PvmId
        {
            // String key; when left null on a new entity, OnBeforeEntitySave may generate it.
            get { return (System.String)GetValue((int)PRLValidationsClientMappingFieldIndex.PvmId, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.PvmId, value); }
        }

        /// <summary>The PvmUpdatedBy property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.String PvmUpdatedBy
        {
            get { return (System.String)GetValue((int)PRLValidationsClientMappingFieldIndex.PvmUpdatedBy, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.PvmUpdatedBy, value); }
        }

        /// <summary>The PvmUpdatedOn property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.DateTime PvmUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)PRLValidationsClientMappingFieldIndex.PvmUpdatedOn, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.PvmUpdatedOn, value); }
        }

        /// <summary>The PvmValidationType property of the Entity PRLValidationsClientMapping</summary>
        public virtual Nullable<System.Int32> PvmValidationType
        {
            // The only nullable field; it is read with false as the second GetValue argument,
            // unlike the others, so null reaches the caller instead of a default.
            get { return (Nullable<System.Int32>)GetValue((int)PRLValidationsClientMappingFieldIndex.PvmValidationType, false); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.PvmValidationType, value); }
        }

        /// <summary>The Rowguid property of the Entity PRLValidationsClientMapping</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)PRLValidationsClientMappingFieldIndex.Rowguid, true); }
            set { SetValue((int)PRLValidationsClientMappingFieldIndex.Rowguid, value); }
        }

        /// <summary> Returns InheritanceHierarchyType.None</summary>		
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None;}
        }
        /// <summary> Returns false </summary>
        protected override bool LLBLGenProIsSubType
        {
            get { return false;}
        }

        /// <summary> Returns 1224</summary>
        [Browsable(false)]
        [XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            // Must stay in line with the EntityType enum value that the prefetch paths also use
            // for this entity.
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLValidationsClientMappingEntity; }
        }

        #endregion
    }
}
