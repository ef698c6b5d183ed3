/*
 * Carries the values a findings dialog is opened with: the finding, whether the causes section is
 * shown, whether root and direct causes are mandatory, the inspection type name and id, and a list
 * of reference strings.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings
{
    public class FindingsDialogParameters
    {
        #region Accessors

        /// <summary>
        /// Every value is read-only after construction, since no property has a setter.
        /// </summary>
        InspectionFindingLite _finding;

        public InspectionFindingLite Finding
        {
            get
            {
                return _finding;
            }
        }


        Action _closeAction;

        public Action CloseAction
        {
            get
            {
                return _closeAction;
            }
        }


        bool _isCausesSectionVisible;

        public bool IsCausesSectionVisible
        {
            get
            {
                return _isCausesSectionVisible;
            }
        }


        string _inspectionType;

        public string InspectionType
        {
            get
            {
                return _inspectionType;
            }
        }


        string _inspectionTypeId;

        public string InspectionTypeId
        {
            get
            {
                return _inspectionTypeId;
            }
        }


        /// <summary>
        /// Holds the caller's list instance itself, so later changes the caller makes to it show
        /// through Refs.
        /// </summary>
        List<string> _refs;

        public List<string> Refs
        {
            get
            {
                return _refs;
            }
        }

        bool _isRootAndDirectCauseMandatory;

        public bool IsRootAndDirectCauseMandatory
        {
            get
            {
                return _isRootAndDirectCauseMandatory;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores each argument unchanged, with no null checks; inspectionTypeId follows refs in
        /// the argument list, while the type name comes before them.
        /// </summary>
        public FindingsDialogParameters(InspectionFindingLite finding,
            bool isCausesSectionVisible, string inspectionType, List<string> refs, string inspectionTypeId, bool isRootAndDirectCauseMandatory)
        {
            _finding = finding;
            _isCausesSectionVisible = isCausesSectionVisible;
            _inspectionTypeId = inspectionTypeId;
            _inspectionType = inspectionType;
            _refs = refs;
            _isRootAndDirectCauseMandatory = isRootAndDirectCauseMandatory;
        }
        #endregion
    }
}
