/*
 * An axis user control that holds an axe core and lets a hosting graph control's toolbar decide
 * its mouse cursor. Layout dependency properties (arrow visibility, scroll mode, keeping scales
 * small) are stored on the control itself. The range, minimum, default, name and unit properties
 * are forwarded to the CAxeCore in axeCore. Once a host is assigned, the axe subscribes to the
 * host toolbar's toggle and lock events. On those events and on mouse button changes it recomputes
 * its cursor from the checked toolbar mode and from what the host allows for this axe's core.
 */
using System;
using IXRIRIO.GARNOTEC;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.GarraRo
{
    /// <summary>
    /// The base class of all axes in the project.
    /// </summary>
    public class CAxe : CUserControl
    {
        #region properties

        /// <summary>
        /// Defaults to true; the flags make any change re-measure, re-arrange and re-render the
        /// axe.
        /// </summary>
        public static readonly CUIDependencyProperty<bool> isArrowVisibleProperty =
           new CUIDependencyProperty<bool>("isArrowVisible", "Layout", true,
               UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER);
        public bool isArrowVisible
        {
            get
            {
                return getValue(isArrowVisibleProperty);
            }
            set
            {
                setValue(isArrowVisibleProperty, value);
            }
        }

        /// <summary>
        /// Only stored by this class; nothing here branches on the mode, and the property below
        /// defaults to Mark.
        /// </summary>
        public enum TAxeScrollMode
        {
            None,
            Mark,
            Scrollbar
        }
        public static readonly CUIDependencyProperty<TAxeScrollMode> axeScrollModeProperty =
            new CUIDependencyProperty<TAxeScrollMode>("axeScrollMode", "Layout", TAxeScrollMode.Mark,
               UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER);
        public TAxeScrollMode axeScrollMode
        {
            get
            {
                return getValue(axeScrollModeProperty);
            }
            set
            {
                setValue(axeScrollModeProperty, value);
            }
        }

        /// <summary>
        /// Defaults to false; like the other layout properties, a change re-measures, re-arranges
        /// and re-renders the axe.
        /// </summary>
        public static readonly CUIDependencyProperty<bool> keepScalesSmallProperty =
            new CUIDependencyProperty<bool>("keepScalesSmall", "Layout", false,
                UIDependencyPropertyFlags.UIDPF_MEASURE | UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER);
        public bool keepScalesSmall
        {
            get
            {
                return getValue(keepScalesSmallProperty);
            }
            set
            {
                setValue(keepScalesSmallProperty, value);
            }
        }

        public string axeTitle
        {
            get
            {
                string l_strReturnString = axeName;
                if (!string.IsNullOrEmpty(axeUnit) && axeUnit != "¶")
                {
                    if (!string.IsNullOrEmpty(l_strReturnString))
                    {
                        l_strReturnString += "\u202F";
                    }
                    l_strReturnString += "[" + axeUnit + "]";
                }
                return l_strReturnString;
            }
        }
        #endregion


        /// <summary>
        /// This and the following range, minimum, default, name and unit properties keep no state
        /// of their own. Each reads and writes straight through to axeCore, so axeCore must be set
        /// before any of them is used.
        /// </summary>
        public double absoluteRange
        {
            get
            {
                return axeCore.absoluteRange;
            }
            set
            {
                axeCore.absoluteRange = value;
            }
        }
        public double absoluteMin
        {
            get
            {
                return axeCore.absoluteMin;
            }
            set
            {
                axeCore.absoluteMin = value;
            }
        }
        public double currentRange
        {
            get
            {
                return axeCore.currentRange;
            }
            set
            {
                axeCore.currentRange = value;
            }
        }
        public double currentMin
        {
            get
            {
                return axeCore.currentMin;
            }
            set
            {
                axeCore.currentMin = value;
            }
        }
        public double minimumRange
        {
            get
            {
                return axeCore.minimumRange;
            }
            set
            {
                axeCore.minimumRange = value;
            }
        }
        public double defaultMin
        {
            get
            {
                return axeCore.defaultMin;
            }
            set
            {
                axeCore.defaultMin = value;
            }
        }
        public double defaultRange
        {
            get
            {
                return axeCore.defaultRange;
            }
            set
            {
                axeCore.defaultRange = value;
            }
        }
        public string axeName
        {
            get
            {
                return axeCore.axeName;
            }
            set
            {
                axeCore.axeName = value;
            }
        }
        public string axeUnit
        {
            get
            {
                return axeCore.axeUnit;
            }
            set
            {
                axeCore.axeUnit = value;
            }
        }

        /// <summary>
        /// Carries no layout flags, so changing the host does not itself re-layout the axe; the
        /// setter below handles the event wiring.
        /// </summary>
        public static readonly CUIDependencyProperty<CGarraRo> hostingGarraRoProperty =
            new CUIDependencyProperty<CGarraRo>("hostingGarraRo", "Sonstiges", null,
                UIDependencyPropertyFlags.UIDPF_NONE);
        /// <summary>
        /// Get or set the host ssgui, mainly for reading editAxe state.
        /// </summary>
        public CGarraRo hostingGarraRo
        {
            get
            {
                return getValue(hostingGarraRoProperty);
            }
            // Removes the handlers from the previous host's toolbar before attaching to the new
            // one, so an axe moved between hosts reacts only to the current toolbar. The new
            // value's toolbar is dereferenced, so the value must not be null. The cursor is then
            // recomputed for the new host's state.
            internal set
            {
                if (hostingGarraRo != null)
                {
                    hostingGarraRo.toolbar.toggleChangedEvent -= toolbar_toggleChanged;
                    hostingGarraRo.toolbar.xLockedChangedEvent -= toolbar_xLockedChangedEvent;
                    hostingGarraRo.toolbar.yLockedChangedEvent -= toolbar_yLockedChangedEvent;
                }
                setValue(hostingGarraRoProperty, value);
                value.toolbar.toggleChangedEvent += toolbar_toggleChanged;
                value.toolbar.xLockedChangedEvent += toolbar_xLockedChangedEvent;
                value.toolbar.yLockedChangedEvent += toolbar_yLockedChangedEvent;
                updateCursor();
            }
        }

        /// <summary>
        /// Virtual so derived axes can extend the reaction to lock changes; the base only
        /// recomputes the cursor.
        /// </summary>
        protected virtual void toolbar_xLockedChangedEvent(object sender, EventArgs e)
        {
            updateCursor();
        }

        protected virtual void toolbar_yLockedChangedEvent(object sender, EventArgs e)
        {
            updateCursor();
        }

        private void toolbar_toggleChanged(object sender, EventArgs e)
        {
            updateCursor();
        }

        #region Cursor

        /// <summary>
        /// These cursors are protected and not assigned in this class, so updateCursor shows
        /// whatever a derived class stores in them.
        /// </summary>
        protected CCursor m_moveCursor;
        protected CCursor m_moveCursorPressed;
        protected CCursor m_zoomInCursor;
        protected CCursor m_zoomOutCursor;
        /// <summary>
        /// Without a GUI factory it returns a CCursor with an empty name. Otherwise the factory
        /// creates the cursor named a_strName.
        /// </summary>
        protected CCursor loadCursor(string a_strName)
        {
            if (guiFactory == null)
            {
                return new CCursor("");
            }

            return guiFactory.createCursor(a_strName);
        }

        /// <summary>
        /// Tracks the left button only; updateCursor uses it to choose between the normal and
        /// pressed move cursor.
        /// </summary>
        bool m_bMousePressed = false;
        public override void onMouseButtonChanged(CMouseEventArgs a_args)
        {
            m_bMousePressed = a_args.isLeftMouseButtonPressed;

            updateCursor();
        }

        /// <summary>
        /// Checks the toolbar modes in the order move, zoom in, zoom out, select, and each later
        /// match overwrites the earlier one. If both move and zoom in are checked and zooming is
        /// possible, the zoom-in cursor wins. If no mode applies, the axe gets an empty-named
        /// cursor. With no host, the method returns early and the current cursor is left unchanged.
        /// </summary>
        protected void updateCursor()
        {
            CCursor l_cursor = new CCursor("");

            if (hostingGarraRo == null)
            {
                return;
            }
            if (hostingGarraRo.toolbar.isMoveChecked)
            {
                // Move applies only when the host reports this axe's core as scrollable; the
                // pressed variant follows m_bMousePressed.
                if (hostingGarraRo.getMaxPossibleScrollExtend(axeCore, false).isScrollable)
                {
                    if (m_bMousePressed)
                    {
                        l_cursor = m_moveCursorPressed;
                    }
                    else
                    {
                        l_cursor = m_moveCursor;
                    }
                }
            }
            if (hostingGarraRo.toolbar.isZoomInChecked)
            {
                if (hostingGarraRo.isZoomInPossible(axeCore))
                {
                    l_cursor = m_zoomInCursor;
                }
            }
            if (hostingGarraRo.toolbar.isZoomOutChecked)
            {
                if (hostingGarraRo.isZoomOutPossible(axeCore))
                {
                    l_cursor = m_zoomOutCursor;
                }
            }
            // Select mode shows the hand cursor only when the host allows the edit-axe dialog.
            if (hostingGarraRo.toolbar.isSelectChecked)
            {
                if (hostingGarraRo.allowEditAxeDialog)
                {
                    l_cursor = loadCursor(CCursors.Hand);
                }
            }

            cursor = l_cursor;
        }
        #endregion

        /// <summary>
        /// Get/Set the fonts of the axis.
        /// </summary>
        public IFont font
        {
            // Stored under the text block's shared font property rather than under a property of
            // its own.
            get
            {
                return (getValue(CTextBlockBase.fontProperty));
            }
            set
            {
                setValue(CTextBlockBase.fontProperty, value);
            }
        }

        /// <summary>
        /// The flags include parent measure, so swapping the core asks the parent to re-measure as
        /// well as re-arranging and re-rendering this control.
        /// </summary>
        public static readonly CUIDependencyProperty<CAxeCore> axeCoreProperty =
            new CUIDependencyProperty<CAxeCore>("axeCore", "Sonstiges", null,
                UIDependencyPropertyFlags.UIDPF_ARRANGE | UIDependencyPropertyFlags.UIDPF_RENDER |
                UIDependencyPropertyFlags.UIDPF_PARENT_MEASURE);
        public CAxeCore axeCore
        {
            get
            {
                return getValue(axeCoreProperty);
            }
            set
            {
                setValue(axeCoreProperty, value);
            }
        }
    }
}
