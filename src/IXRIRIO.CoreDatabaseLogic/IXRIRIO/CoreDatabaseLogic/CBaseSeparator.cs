/*
 * Base for separator items that sit in the parameter tree but hold no value. Every parameter-style
 * member throws NotSupportedException, except reading Value, which returns the separator's name.
 * Tree flags are stored on the node assigned through currentTreeNode, so that node must be set
 * before treeItemFlags is read or written. Separator flags live in m_flags: the separatorFlags
 * setter and visibleFlag raise separatorFlagsChangedEvent only when the stored flags actually
 * change, while loadDefaultFlags resets them to m_defaultFlags without raising the event.
 */
using System;
using System.ComponentModel;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic {

    /// <summary>
    /// Base class for all special separator parameters like Comment, History(-Alarm) etc..
    /// </summary>
    public abstract class CBaseSeparator : IBaseSeparator, ITreeItem
    {
        protected CBaseDatabase m_database = null;
        /// <summary>
        /// Holds the enum's default value until loadDefaultFlags or a setter changes it.
        /// </summary>
        protected TSeparatorFlags m_flags;
        /// <summary>
        /// Null until assigned; treeItemFlags dereferences it, so reading or writing before then
        /// throws NullReferenceException.
        /// </summary>
        private IBaseTreeNode m_currentTreeNode;

        #region C'tor/D'tor

        /// <summary>
        /// the c'tor for all BaseSeparators
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseSeparator(CBaseDatabase a_database) {
            m_database = a_database;
        }

        public abstract string name { get; }

        #endregion

        public IBaseDatabase database { get { return m_database; } }

        #region unsupported parameter members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string shortName { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string comment { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string help { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string rangeString { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string defaultValue { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string unit { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string edit { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string communicationItem { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int iconIndex {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string errorMessage {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Reading gives the separator's name, so it can be displayed where a parameter value would
        /// be; writing throws.
        /// </summary>
        public string Value {
            get { return name; }
            set { throw new NotSupportedException(); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TParameterFlags parameterFlags {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TDirectoryFlags directoryFlags {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double minValue { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double maxValue { get { throw new NotSupportedException(); } }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public double doubleValue {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public int intValue {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        #endregion

        #region tree item

        public IBaseTreeNode currentTreeNode {
            get { return m_currentTreeNode; }
            set { m_currentTreeNode = value; }
        }

        public TTreeItemFlags treeItemFlags {
            get {
                return m_currentTreeNode.treeItemFlags;
            }
            set {
                // Databases that report isVersion42OrNewer reject writes with
                // NotSupportedException; older ones write through to the tree node.
                if (m_database.isVersion42OrNewer) {
                    throw new NotSupportedException();
                }
                m_currentTreeNode.treeItemFlags = value;
            }
        }

        #endregion

        #region separator flags
        /// <summary>
        /// see description in comments to each separator flag!
        /// </summary>
        public virtual TSeparatorFlags separatorFlags {
            get {
                return m_flags;
            }
            set {
                // Assigning the same flags again raises no event.
                if (m_flags != value) {
                    m_flags = value;
                    onSeparatorFlagsChanged();
                }
            }
        }

        public virtual bool visibleFlag {
            get {
                return (m_flags & TSeparatorFlags.Visible) == TSeparatorFlags.Visible;
            }
            set {
                // The old flags are kept so that no event is raised when nothing changed. For
                // example, setting true while Visible is already set does nothing, and setting
                // false clears the bit and raises the event.
                TSeparatorFlags oldFlags = m_flags;
                if (value) {
                    m_flags |= TSeparatorFlags.Visible;
                } else {
                    m_flags &= ~TSeparatorFlags.Visible;
                }
                if (oldFlags != m_flags) {
                    onSeparatorFlagsChanged();
                }
            }
        }
        #endregion

        #region Events

        public event TSeparatorFlagsChangedDelegate separatorFlagsChangedEvent;

        /// <summary>
        /// Raised with EventArgs.Empty; derived classes can override this to react before or
        /// instead of the event.
        /// </summary>
        protected virtual void onSeparatorFlagsChanged() {
            if (separatorFlagsChangedEvent != null)
                separatorFlagsChangedEvent(this, EventArgs.Empty);
        }
        #endregion

        #region DefaultFlags
        /// <summary>
        /// Defaults to Visible; a derived class can change this before calling loadDefaultFlags.
        /// </summary>
        protected TSeparatorFlags m_defaultFlags = TSeparatorFlags.Visible;

        public void loadDefaultFlags() {
            // Assigns the field directly, bypassing the setter, so no change event is raised.
            m_flags = m_defaultFlags;
        }
        #endregion
    }
}
