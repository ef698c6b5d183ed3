/*
 * Holds two caller-supplied delegates. One receives a list of crew detail view models. The other
 * maps one crew detail to an IResource. Cleanup clears both references.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.GanttView
{
    public class GanttViewActionMapp : ICleanup
    {
        public Action<List<GanttViewCrewDetailsViewModel>> SetResouceAction { get; private set; }
        public Func<GanttViewCrewDetailsViewModel, IResource> GetResourceAction { get; private set; }

        public GanttViewActionMapp(Action<List<GanttViewCrewDetailsViewModel>> setResourceAction, Func<GanttViewCrewDetailsViewModel, IResource> getResourceAction)
        {
            SetResouceAction = setResourceAction;
            GetResourceAction = getResourceAction;
        }

        /// <summary>
        /// Both properties are null after this runs, so callers must not invoke the delegates
        /// afterwards without checking.
        /// </summary>
        public void Cleanup()
        {
            GetResourceAction = null;
            SetResouceAction = null;
        }
    }
}
