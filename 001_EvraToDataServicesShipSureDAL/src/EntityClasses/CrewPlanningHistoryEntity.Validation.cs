using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'CrewPlanningHistory'.<br/><br/>
    /// </summary>
    public partial class CrewPlanningHistoryEntity
    {

        #region Class Property Declarations

        /// <summary>
        /// Gets the instance to the Relations class which has the relations information.
        /// </summary>
        public static CrewPlanningHistoryRelations Relations
        {
            // A new relations object is created on every access, so callers should not compare
            // instances or expect shared state.
            get { return new CrewPlanningHistoryRelations(); }
        }

        /// <summary>
        /// Gets the custom properties for this entity type
        /// </summary>
        /// <remarks>The returned IDictionary instance is not modifiable and should also not be cached, 
        /// when custom properties are changed at run-time</remarks>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewAssignmentNotification
        {
            get
            {
                // This builds a many-to-one prefetch path. It relies on GetRelationsForField
                // returning exactly one relation for this name; an unknown name yields an empty
                // collection and the [0] index throws.
                return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAssignmentNotificationEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAssignmentNotification")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAssignmentNotificationEntity, 0, null, null, null, null, "CrewAssignmentNotification", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrwrecruitmentTracking
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwrecruitmentTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("CrwrecruitmentTracking")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwrecruitmentTrackingEntity, 0, null, null, null, null, "CrwrecruitmentTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathUserDetailCreatedBy
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetailCreatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetailCreatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityType
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityType_
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityType_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityType_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityType__
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityType__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityType__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityType___
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityType___")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityType___", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Returns a prefetch path element which can be used by a caller to specify a path to prefetch for a fetch action of this entity
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityType____
        {
            get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityType____")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityType____", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }

        /// <summary>Gets the custom properties for this entity type</summary>
        /// <remarks>The returned IDictionary instance is not modifiable and should also not be cached, 
        /// when custom properties are changed at run-time</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CrewPlanningHistoryEntity.CustomProperties; }
        }

        /// <summary>Gets the custom properties hashtable per field for this entity type</summary>
        /// <remarks> The returned IDictionary instance is not modifiable and should also not be cached, 
        /// when custom properties are changed at run-time</remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>Gets the custom properties hashtable per field for this entity type</summary>
        /// <remarks> The returned IDictionary instance is not modifiable and should also not be cached, 
        /// when custom properties are changed at run-time</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return CrewPlanningHistoryEntity.FieldsCustomProperties; }
        }

        /// <summary> The AsnId property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."AsnId".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String AsnId
        {
            // This entity reads with the second argument true on most fields. The nullable
            // CphAcknowledgeOn is read with false, so it can return null instead of a default
            // value.
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.AsnId, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.AsnId, value); }
        }

        /// <summary> The CphAcknowledgeBy property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphAcknowledgeBy".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphAcknowledgeBy
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphAcknowledgeBy, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphAcknowledgeBy, value); }
        }

        /// <summary> The CphAcknowledgeOn property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphAcknowledgeOn".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
        public virtual System.Nullable<System.DateTime> CphAcknowledgeOn
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPlanningHistoryFieldIndex.CphAcknowledgeOn, false); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphAcknowledgeOn, value); }
        }

        /// <summary> The CphApprovalTypeAll property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphApprovalTypeAll".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphApprovalTypeAll
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphApprovalTypeAll, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphApprovalTypeAll, value); }
        }

        /// <summary> The CphCancelled property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphCancelled".<br/>
        /// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.Boolean CphCancelled
        {
            get { return (System.Boolean)GetValue((int)CrewPlanningHistoryFieldIndex.CphCancelled, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphCancelled, value); }
        }

        /// <summary> The CphCreatedBy property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphCreatedBy".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphCreatedBy
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphCreatedBy, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphCreatedBy, value); }
        }

        /// <summary> The CphCreatedOn property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphCreatedOn".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.DateTime CphCreatedOn
        {
            get { return (System.DateTime)GetValue((int)CrewPlanningHistoryFieldIndex.CphCreatedOn, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphCreatedOn, value); }
        }

        /// <summary> The CphDecisionMaker property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphDecisionMaker".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 300.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphDecisionMaker
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphDecisionMaker, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphDecisionMaker, value); }
        }

        /// <summary> The CphId property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphId".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphId
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphId, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphId, value); }
        }

        /// <summary> The CphNewClient property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphNewClient".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphNewClient
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphNewClient, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphNewClient, value); }
        }

        /// <summary> The CphNewHire property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphNewHire".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphNewHire
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphNewHire, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphNewHire, value); }
        }

        /// <summary> The CphNewTechnicalOffice property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphNewTechnicalOffice".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphNewTechnicalOffice
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphNewTechnicalOffice, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphNewTechnicalOffice, value); }
        }

        /// <summary> The CphNotes property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphNotes".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 512.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphNotes
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphNotes, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphNotes, value); }
        }

        /// <summary> The CphPromotion property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphPromotion".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphPromotion
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphPromotion, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphPromotion, value); }
        }

        /// <summary> The CphSubStatus property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphSubStatus".<br/>
        /// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphSubStatus
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphSubStatus, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphSubStatus, value); }
        }

        /// <summary> The CphUpdatedBy property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphUpdatedBy".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CphUpdatedBy
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CphUpdatedBy, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphUpdatedBy, value); }
        }

        /// <summary> The CphUpdatedOn property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CphUpdatedOn".<br/>
        /// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.DateTime CphUpdatedOn
        {
            get { return (System.DateTime)GetValue((int)CrewPlanningHistoryFieldIndex.CphUpdatedOn, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CphUpdatedOn, value); }
        }

        /// <summary> The CrwId property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CrwId".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CrwId
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CrwId, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CrwId, value); }
        }

        /// <summary> The CsaIdNew property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CsaIdNew".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CsaIdNew
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CsaIdNew, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CsaIdNew, value); }
        }

        /// <summary> The CsaIdPrevious property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."CsaIdPrevious".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String CsaIdPrevious
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.CsaIdPrevious, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.CsaIdPrevious, value); }
        }

        /// <summary> The RchId property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."RchId".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String RchId
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.RchId, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.RchId, value); }
        }

        /// <summary> The Rowguid property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."rowguid".<br/>
        /// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)CrewPlanningHistoryFieldIndex.Rowguid, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.Rowguid, value); }
        }

        /// <summary> The SetId property of the Entity CrewPlanningHistory<br/><br/></summary>
        /// <remarks>Mapped on  table field: "CrewPlanningHistory"."SetId".<br/>
        /// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>
        /// Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
        public virtual System.String SetId
        {
            get { return (System.String)GetValue((int)CrewPlanningHistoryFieldIndex.SetId, true); }
            set { SetValue((int)CrewPlanningHistoryFieldIndex.SetId, value); }
        }

        /// <summary> Gets / sets related entity of type 'CrewAssignmentNotificationEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleCrewAssignmentNotification() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual CrewAssignmentNotificationEntity CrewAssignmentNotification
        {
            get { return _crewAssignmentNotification; }
            set
            {
                // During deserialization the field is wired directly, without the navigator logic
                // that would sync the FK field and the reverse collection.
                if (this.IsDeserializing)
                {
                    SetupSyncCrewAssignmentNotification(value);
                }
                else
                {
                    // Outside deserialization, assignment goes through the navigator helper. That
                    // helper updates AsnId and the related entity's "CrewPlanningHistories"
                    // collection, so that name must match the reverse navigator.
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories", "CrewAssignmentNotification", _crewAssignmentNotification, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleCrewPersonalDetail() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual CrewPersonalDetailEntity CrewPersonalDetail
        {
            get { return _crewPersonalDetail; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncCrewPersonalDetail(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories", "CrewPersonalDetail", _crewPersonalDetail, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleCrewServiceDetail() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual CrewServiceDetailEntity CrewServiceDetail
        {
            get { return _crewServiceDetail; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncCrewServiceDetail(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories", "CrewServiceDetail", _crewServiceDetail, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'CrwrecruitmentTrackingEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleCrwrecruitmentTracking() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual CrwrecruitmentTrackingEntity CrwrecruitmentTracking
        {
            get { return _crwrecruitmentTracking; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncCrwrecruitmentTracking(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories", "CrwrecruitmentTracking", _crwrecruitmentTracking, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleUserDetailCreatedBy() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual UserDetailEntity UserDetailCreatedBy
        {
            get { return _userDetailCreatedBy; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncUserDetailCreatedBy(value);
                }
                else
                {
                    // The reverse navigator name here is singular "CrewPlanningHistory", unlike
                    // the other relations; it must stay in step with the name used in
                    // DesetupSyncUserDetailCreatedBy.
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistory", "UserDetailCreatedBy", _userDetailCreatedBy, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleVesselResponsibilityType() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual VesselResponsibilityTypeEntity VesselResponsibilityType
        {
            get { return _vesselResponsibilityType; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncVesselResponsibilityType(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories", "VesselResponsibilityType", _vesselResponsibilityType, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleVesselResponsibilityType_() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual VesselResponsibilityTypeEntity VesselResponsibilityType_
        {
            get { return _vesselResponsibilityType_; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncVesselResponsibilityType_(value);
                }
                else
                {
                    // Each of the five VesselResponsibilityType navigators maps to its own reverse
                    // collection name, distinguished only by trailing underscores. Mixing them up
                    // would attach this row to the wrong FK column.
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories_", "VesselResponsibilityType_", _vesselResponsibilityType_, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleVesselResponsibilityType__() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual VesselResponsibilityTypeEntity VesselResponsibilityType__
        {
            get { return _vesselResponsibilityType__; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncVesselResponsibilityType__(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories__", "VesselResponsibilityType__", _vesselResponsibilityType__, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleVesselResponsibilityType___() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual VesselResponsibilityTypeEntity VesselResponsibilityType___
        {
            get { return _vesselResponsibilityType___; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncVesselResponsibilityType___(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories___", "VesselResponsibilityType___", _vesselResponsibilityType___, true);
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which has to be set using a fetch action earlier. If not set, NULL is returned..<br/><br/>Will throw a SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryExecutionException if a fetch was required but has failed. Use GetSingleVesselResponsibilityType____() for a version without the exception throwing behavior.</summary>
        [Browsable(false)]
        public virtual VesselResponsibilityTypeEntity VesselResponsibilityType____
        {
            get { return _vesselResponsibilityType____; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncVesselResponsibilityType____(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "CrewPlanningHistories____", "VesselResponsibilityType____", _vesselResponsibilityType____, true);
                }
            }
        }

        /// <summary> Returns true if the current inheritance hierarchy this entity belongs to is a TargetPerEntity hierarchy and this entity is in a hierarchical relation (direct or indirect) with the entity which represents the root of the hierarchy.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get
            {
                return InheritanceHierarchyType.None;
            }
        }

        /// <summary> Returns true if this entity is a subtype in an inheritance hierarchy.</summary>
        protected override bool LLBLGenProIsSubType
        {
            get
            {
                return false;
            }
        }

        /// <summary> Returns the value of the PK field which represents the TargetType value, which indicates the type of the object in an hierarchy. This property should be overriden in hierarchies which expose a PK field serving as the discriminator column value (so the value is concrete per object instance in the db).</summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get
            {
                return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningHistoryEntity;
            }
        }

        /// <summary>Performs the action which should be executed after an Initialize() call in a constructor.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        #endregion

        #region Custom CrewPlanningHistoryEntity code

        #endregion

        #region Validation

        /// <summary>
        /// Event triggered when validation state changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets IsValid flag. Triggers the ValidationChanged event handler when state changes
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on an actual change of state, so setting the same value
                // twice raises it once.
                if (_isValid != value)
                {
                    _isValid = value;

                    // The null check guards against raising the event when nobody has subscribed.
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // The rule dictionary is empty unless rules are added elsewhere; with no rules,
            // validity depends only on errors already recorded on the entity.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();

                // A rule passes by returning null or an empty string; any other text becomes the
                // error message for the field named by its key.
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is read from all recorded field errors, not just those found in this pass,
            // so an error set earlier keeps the entity invalid until it is cleared.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        #endregion

        /// <summary>
        /// Stamps the audit columns by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is filled, not only the Cph ones. Created fields are written only
        /// while the entity is new; updated fields are written on every save.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on each call, so a container
            // must be configured before any save runs or this line throws.
            var ser = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    // The user id is copied only when it is not null, so a save without a current
                    // user leaves whatever CreatedBy value the caller set.
                    if (field.EndsWith("CreatedBy"))
                        if (ser.GetCurrentUser().UserId != null)
                            this.Fields[field].CurrentValue = ser.GetCurrentUser().UserId;
                    // This writes local time, but SetCustomAuditFields runs afterwards and
                    // overwrites CphCreatedOn with UTC, so for this entity the UTC value is what
                    // gets saved.
                    if (field.EndsWith("CreatedOn"))
                        this.Fields[field].CurrentValue = DateTime.Now;
                }

                // UpdatedBy is refreshed on every save, new or existing, whenever a current user
                // id is available.
                if (field.EndsWith("UpdatedBy"))
                    if (ser.GetCurrentUser().UserId != null)
                        this.Fields[field].CurrentValue = ser.GetCurrentUser().UserId;
                // As with CreatedOn, the local time set here is replaced right after by the UTC
                // value in SetCustomAuditFields.
                if (field.EndsWith("UpdatedOn"))
                    this.Fields[field].CurrentValue = DateTime.Now;
            }
            // This must run after the loop, because the UTC timestamps it sets are meant to be the
            // final values of CphCreatedOn and CphUpdatedOn.
            SetCustomAuditFields();
        }

        /// <summary>
        /// Sets the two Cph timestamps explicitly in UTC. It runs last in SetAuditFields, so these
        /// values override the ones set by the name-matching loop.
        /// </summary>
        private void SetCustomAuditFields()
        {
            if (this.IsNew)
            {
                // The creation time is set only for new rows, so later saves keep the first
                // creation timestamp.
                this.CphCreatedOn = DateTime.UtcNow;
            }
            // The update time is restamped on every audited save, including the first one, so a
            // new row starts with CreatedOn and UpdatedOn a few ticks apart at most.
            this.CphUpdatedOn = DateTime.UtcNow;
        }

        /// <summary>
        /// Enable (false) or Bypass (true) the auto auditing fields.
        /// </summary>
        public bool ByPassAutoAuditing
        {
            get;
            set;
        }

        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When bypass is set, no audit field is touched, so the caller has to supply non-null
            // CreatedBy and UpdatedBy values and both dates itself.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after auditing, so rules see the stamped audit values. A failure
            // aborts the save by throwing below.
            if (!ValidateThis())
            {
                var s = new StringBuilder();
                // The message lists every field error from the entity's error map, one per line.
                // This includes errors set earlier through SetRelatedEntityFieldError, not only
                // those from the rule loop.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in this.DataErrorInfoErrorsPerField)
                    {
                        s.Append(System.Environment.NewLine);
                        s.Append(error.Value);
                    }
                }

                // Throwing inside the before-save hook stops the save; the exception carries this
                // entity so a caller can inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + s.ToString(), this);
            }
            // Keys are generated only for new entities with a single string primary key that is
            // still null. Composite, non-string or caller-assigned keys are left as they are.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The key generator is resolved from the service locator, so it must
                            // be registered; which entities it accepts is decided by
                            // IsEvraToStandardIdentifier.
                            var globalEntityCounter = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (globalEntityCounter.IsEvraToStandardIdentifier(this))
                            {
                                // Key generation happens after validation has passed, so a
                                // rejected entity never consumes a generated key.
                                string idKeyValue = globalEntityCounter.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = idKeyValue;
                            }
                        }
            }

        }

        /// <summary>
        /// Sets the relatedEntity FieldName and raises OnpropertyChanged
        /// </summary>
        /// <param name="fieldname">The fieldname.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Marks the field error without overwriting other errors, then raises change
            // notification so bound views show it. The error also makes the next ValidateThis
            // report invalid.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
    }
}
