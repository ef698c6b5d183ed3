/*
 * Keeps scroll bars of the same ScrollBarType in step, with one manager per string tag held in a
 * static registry. GetInstance returns the manager for a tag, creating it on first use.
 * AddScrollBar groups bars by type and sets each new bar to the value of the first bar of its
 * type. When the user scrolls any bar, its value is copied to the others of that type. For bars
 * inside a RadScheduleView template, the view's offset is also set. Cleanup unhooks every bar and
 * removes the tag, so the next GetInstance for that tag builds a new manager.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Data.Manager.Emums;

namespace EvraTo.Framework.Crew.ViewModel.Data.Manager
{
    public class ScrollingSyncManager : ICleanup
    {
        #region Member

        /// <summary>
        /// One manager per tag, shared by every caller that passes the same tag.
        /// </summary>
        private static Dictionary<string, ScrollingSyncManager> _instance = null;
        private Dictionary<ScrollBarType, List<ScrollBar>> _scrollBarsByType = null;
        private Dictionary<ScrollBar, RadScheduleView> _scheduleViewByScrollBar = null;
        /// <summary>
        /// Set while values are being copied, so a Scroll raised during the copy is not passed on
        /// again.
        /// </summary>
        private bool _skip;
        private string _objectTag;
        private Action<ScrollBarType, ScrollBar> _firstItemAdded;

        #endregion Member

        #region Constructor & Destructor

        private ScrollingSyncManager(string objectTag, Action<ScrollBarType, ScrollBar> firstItemAdded)
        {
            _scrollBarsByType = new Dictionary<ScrollBarType, List<ScrollBar>>();
            _scheduleViewByScrollBar = new Dictionary<ScrollBar, RadScheduleView>();
            _objectTag = objectTag;
            _firstItemAdded = firstItemAdded;
        }

        static ScrollingSyncManager()
        {
            _instance = null;
            _instance = new Dictionary<string, ScrollingSyncManager>();
        }

        #endregion Constructor & Destructor

        public static bool HasInstance(string objTag)
        {
            return _instance.ContainsKey(objTag);
        }

        public static ScrollingSyncManager GetInstance(string objTag)
        {
            return GetInstance(objTag, null);
        }

        /// <summary>
        /// The callback is stored only when the manager is created; a later call with the same tag
        /// returns the existing manager and ignores its callback. A null or whitespace tag throws.
        /// </summary>
        public static ScrollingSyncManager GetInstance(string objTag, Action<ScrollBarType, ScrollBar> firstItemAdded)
        {
            if (string.IsNullOrWhiteSpace(objTag))
            {
                throw new Exception("Invalid Object Tag.");
            }

            if (_instance.ContainsKey(objTag))
            {
                return _instance[objTag];
            }
            else
            {
                var manager = new ScrollingSyncManager(objTag, firstItemAdded);
                _instance[objTag] = manager;
                return manager;
            }
        }

        public void AddScrollBar(ScrollBarType scrollBarType, ScrollBar scrollBar)
        {
            if (_scrollBarsByType.ContainsKey(scrollBarType))
            {
                // A bar that is already registered under this type is ignored, so it is never
                // subscribed twice.
                if (!_scrollBarsByType[scrollBarType].Contains(scrollBar))
                {
                    if (_scrollBarsByType[scrollBarType].Any())
                    {
                        // Brings the new bar to the position of the first existing bar before it
                        // joins the group.
                        scrollBar.Value = _scrollBarsByType[scrollBarType].First().Value;
                        OnScrollBarValueChanged(scrollBar, scrollBarType);
                    }

                    scrollBar.Scroll += OnItemScroll;
                    _scrollBarsByType[scrollBarType].Add(scrollBar);
                }
            }
            else
            {
                // The first bar of a type has nothing to copy from; the creation callback runs for
                // it instead.
                var scrollBars = new List<ScrollBar>();
                _scrollBarsByType[scrollBarType] = scrollBars;

                scrollBar.Scroll += OnItemScroll;
                scrollBars.Add(scrollBar);

                if (_firstItemAdded != null)
                {
                    _firstItemAdded(scrollBarType, scrollBar);
                }
            }
        }

        private void OnItemScroll(object sender, ScrollEventArgs e)
        {
            if (!_skip)
            {
                var type = GetScrollBarType(sender as ScrollBar);
                if (type != null)
                {
                    _skip = true;
                    // Every other bar of the sender's type takes the sender's value; the sender
                    // itself is skipped.
                    _scrollBarsByType[type.Value].Where(x => !object.Equals(x, sender as ScrollBar)).ToList().ForEach(scrollBar =>
                    {
                        scrollBar.Value = (sender as ScrollBar).Value;
                        OnScrollBarValueChanged(scrollBar, type.Value);
                    });

                    _skip = false;
                }
            }
        }

        /// <summary>
        /// Linear search over the groups, returning the first type whose list holds the bar, or
        /// null if the bar is not registered.
        /// </summary>
        private ScrollBarType? GetScrollBarType(ScrollBar scrollBar)
        {
            foreach (var entry in _scrollBarsByType)
            {
                if (entry.Value.Contains(scrollBar))
                {
                    return entry.Key;
                }
            }

            return null;
        }

        /// <summary>
        /// Horizontal sets the schedule view's HorizontalOffset; any other type sets
        /// VerticalOffset. Bars outside a RadScheduleView template are left alone.
        /// </summary>
        private void OnScrollBarValueChanged(ScrollBar scrollBar, ScrollBarType scrollBarType)
        {
            if (scrollBar != null && scrollBar.TemplatedParent is RadScheduleView)
            {
                if (scrollBarType == ScrollBarType.Horizontal)
                {
                    (scrollBar.TemplatedParent as RadScheduleView).HorizontalOffset = scrollBar.Value;
                }
                else
                {
                    (scrollBar.TemplatedParent as RadScheduleView).VerticalOffset = scrollBar.Value;
                }
            }
        }

        /// <summary>
        /// After this the manager cannot be used again, because _scrollBarsByType is null and
        /// AddScrollBar would throw; get a new instance from GetInstance instead.
        /// </summary>
        public void Cleanup()
        {
            _scrollBarsByType.ToList().ForEach(x =>
            {
                x.Value.ForEach(scrollBar => scrollBar.Scroll -= OnItemScroll);
                x.Value.Clear();
            });

            _scrollBarsByType.Clear();
            _scrollBarsByType = null;
            _instance.Remove(_objectTag);
        }
    }
}
