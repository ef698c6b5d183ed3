/*
 * Turns a flat list of IncidentDetConditions records into a tree of OfficeHazOccActViewModel
 * nodes, checks that tree for half-answered groups, and copies answers back into the records.
 * Records link by Parent, which holds another record's StatusAnalysisId; a null or empty Parent
 * marks a top-level record. CreateCausations puts the top level under a new root node by way of
 * BuildTree, and UpdateCausationValues later writes leaf Values into the same list in place. The
 * remaining methods map nullable bools to and from short text codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    /// <summary>
    /// Direct is the only value assigned in this code, on the root that the first CreateCausations
    /// makes.
    /// </summary>
    public enum ActType
    {
        Direct = 0,

        Root = 1
    }

    /// <summary>
    /// NotSpecified is 0 and so is the default. JobFactors and Jobfactors are separate members that
    /// differ only in case.
    /// </summary>
    public enum CausationCategories
    {
        NotSpecified,
        PlanningAndPractice,
        Environment,
        JobFactors,
        JobFactorsTask,
        JobFactorsfactors,
        Training,
        Equipment,
        SubstandardActs,
        SubstandardConditions,
        HumanFactors,
        Jobfactors,
        MangFailure,
    }
}

namespace EvraTo.Framework.OfficeHazOcc.Model
{
    using EvraTo.Framework.OfficeHazOcc.ViewModel.Data;

    public class SharedFunctions
    {
        /// <summary>
        /// Builds a titled Direct root for one category and hangs the acts tree under it. The root
        /// and every node that BuildTree creates subscribe _onSelectedChanged, so one handler hears
        /// selection changes at any depth.
        /// </summary>
        public static OfficeHazOccActViewModel CreateCausations(int index, string title, string desc, EventHandler<EventArgs<OfficeHazOccActViewModel>> _onSelectedChanged, INavigationContext context, List<Contracts.DtoClasses.IncidentDetConditions> acts, CausationCategories category, bool isSelected = false)
        {
            OfficeHazOccActViewModel _causation = new OfficeHazOccActViewModel(context)
            {
                Index = index,
                Title = title,
                Description = desc,
                ActType = ActType.Direct,
                IsSelected = isSelected,
                Category = category,
            };

            // BuildTree returns null when no record has an empty Parent, so Items can be null
            // here; the loop below skips a null tree.
            _causation.Items = BuildTree(_causation, acts, "", _onSelectedChanged, context);
            if (acts != null && _causation.Items != null)
            {
                foreach (OfficeHazOccActViewModel item in _causation.Items)
                {
                    item.Parent = _causation;
                }
            }
            _causation.SelectedChanged += _onSelectedChanged;

            return _causation;

        }

        /// <summary>
        /// Builds an untitled root with Index 0 and no handler: BuildTree gets null, and adding a
        /// null handler to an event subscribes nothing.
        /// </summary>
        public static OfficeHazOccActViewModel CreateCausations(List<Contracts.DtoClasses.IncidentDetConditions> acts, INavigationContext context)
        {
            OfficeHazOccActViewModel _causation = new OfficeHazOccActViewModel(context)
            {
                Index = 0,
            };

            _causation.Items = BuildTree(_causation, acts, "", null, context);
            if (acts != null && _causation.Items != null)
            {
                foreach (OfficeHazOccActViewModel item in _causation.Items)
                {
                    item.Parent = _causation;
                }
            }

            return _causation;

        }


        /// <summary>
        /// Returns nodes for the records whose Parent, with null read as empty, equals Id, or null
        /// if none match, so leaves keep Items null. Title falls back to LongDescription when
        /// Description is empty, and Order fills Index without sorting. Example: with A (Parent
        /// null, Id 1), B (Parent 1, Id 2) and C (Parent 2), a call with Id "" yields [A]. A gets
        /// [B] inline, and a recursive call with Id 2 then gives B the child C.
        /// </summary>
        private static SpecialisedObservableCollection<OfficeHazOccActViewModel> BuildTree(OfficeHazOccActViewModel parent, List<Contracts.DtoClasses.IncidentDetConditions> causations, string Id, EventHandler<EventArgs<OfficeHazOccActViewModel>> _onSelectedChanged, INavigationContext context)
        {
            // A record whose Parent chain never leads to an empty Parent is never reached.
            if (causations.Exists(x => (x.Parent ?? string.Empty).ToString() == Id))
            {
                SpecialisedObservableCollection<OfficeHazOccActViewModel> _items = new SpecialisedObservableCollection<OfficeHazOccActViewModel>(causations.FindAll(x => (x.Parent ?? string.Empty).ToString() == Id).Select(x => new OfficeHazOccActViewModel(context)
                {
                    Index = x.Order,
                    Title = !string.IsNullOrEmpty(x.Description) ? x.Description : x.LongDescription,
                    Id = x.StatusAnalysisId,
                    Value = x.Value
                }).ToList());
                foreach (var _item in _items)
                {
                    // Every node is given the node passed in as its Parent, which is its direct
                    // tree parent, so Parent can be used to walk one level up.
                    _item.Parent = parent;

                    _item.SelectedChanged += _onSelectedChanged;
                    if (causations.Exists(x => (x.Parent ?? string.Empty).ToString() == _item.Id))
                    {
                        _item.Items = new SpecialisedObservableCollection<OfficeHazOccActViewModel>(causations.FindAll(x => (x.Parent ?? string.Empty).ToString() == _item.Id).Select(x => new OfficeHazOccActViewModel(context)
                        {
                            Index = x.Order,
                            Title = !string.IsNullOrEmpty(x.Description) ? x.Description : x.LongDescription,
                            Id = x.StatusAnalysisId,
                            Value = x.Value
                        }).ToList());
                        foreach (OfficeHazOccActViewModel _item1 in _item.Items)
                        {
                            // The deeper levels recurse with this node, so each node below the
                            // first two levels points to its direct parent.
                            _item1.Items = BuildTree(_item1, causations, _item1.Id, _onSelectedChanged, context);
                            _item1.Parent = _item;
                            _item1.SelectedChanged += _onSelectedChanged;
                        }
                    }

                }
                return _items;
            }

            return null;

        }

        /// <summary>
        /// Returns false for a top-level node that IsDirty and HasItems when some of its direct
        /// children have a Value and others do not, unless its first child's Type is NoAnswer.
        /// Example: child Values true, null, false fail, while all null or all set pass. Only one
        /// level below each node is checked.
        /// </summary>
        public static bool ValidateMandatoryCausationValues(SpecialisedObservableCollection<OfficeHazOccActViewModel> Items)
        {
            foreach (OfficeHazOccActViewModel _item in Items)
            {
                if (_item.IsDirty && _item.HasItems)
                {
                    if (_item.Items.FirstOrDefault().Type != QuestionTypes.NoAnswer && _item.Items.Where(x => x.Value.HasValue).Any() && _item.Items.Where(x => !x.Value.HasValue).Any())
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Walks item's subtree and copies each leaf's non-null Value onto the first record with a
        /// matching StatusAnalysisId; a null Value leaves the record untouched. Nodes with children
        /// recurse instead of writing, so their own Value is never stored. A node with no matching
        /// record is skipped together with its descendants. The list is changed in place and the
        /// same reference is returned.
        /// </summary>
        public static List<Contracts.DtoClasses.IncidentDetConditions> UpdateCausationValues(OfficeHazOccActViewModel item, List<Contracts.DtoClasses.IncidentDetConditions> condition)
        {
            if (item.Items != null)
            {
                foreach (OfficeHazOccActViewModel cause in item.Items)
                {
                    if (condition.Exists(x => x.StatusAnalysisId == cause.Id))
                    {
                        if (cause.Items != null && cause.HasItems)
                        {
                            condition = UpdateCausationValues(cause, condition);
                        }
                        else
                        {
                            if (cause.Value.HasValue)
                                condition.Find(x => x.StatusAnalysisId == cause.Id).Value = cause.Value;


                        }
                    }
                }
            }
            return condition;
        }


        /// <summary>
        /// Maps true to "Y", false to "N" and null to an empty string; HazOccYesNoConverter
        /// reverses this.
        /// </summary>
        public static string HazOccYesNoLoopUpConverter(bool? value)
        {
            switch (value)
            {
                case true: return "Y";
                case false: return "N";
                default:
                    return string.Empty;

            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "y", an empty string or null all give null.
        /// </summary>
        public static bool? HazOccYesNoConverter(string value)
        {
            switch (value)
            {
                case "Y":
                    return true;
                case "N":
                    return false;
                default:
                    return null;
            }
        }

        public static bool? HazOccPosNegConverter(string value)
        {
            switch (value)
            {
                case "Positive":
                    return true;
                case "Negative":
                    return false;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the first letter, "P" or "N". HazOccPosNegConverter accepts only the full words,
        /// so it turns these codes into null.
        /// </summary>
        public static string HazOccPosNeglookupConverter(bool? value)
        {
            switch (value)
            {
                case true: return "Positive".Substring(0, 1);
                case false: return "Negative".Substring(0, 1);
                default:
                    return string.Empty;

            }
        }
    }

}
