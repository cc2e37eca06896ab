/*
 * A numeric TV4 parameter that keeps a data source per array element, a default colour and a
 * last-device time. It routes the base change hooks through CStaticTV4ParameterHelper, so source
 * selection and view signals follow the database's current action. It reports a value range, with
 * default bounds that start as NaN and can be assigned. Editing goes through one static delegate
 * shared by every instance. setValueAndParameterSource suppresses automatic source selection
 * during the raw write and then sets the given source. Array links made by
 * createArrayLinkParameter stand for single elements and forward source, range, colour and
 * pre/post calls to this object.
 */
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreObjects.Database.Row;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.CoreDatabaseLogic;


using System;



namespace IXRIRIO.TrovisView4Logic
{
    public partial class CTV4ValueParameter : CValueParameter, ITV4Parameter
    {
        public delegate IEditActionResult doEditDelegate(CValueParameter a_Parameter, IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations);

        /// <summary>
        /// Shared by every CTV4ValueParameter. It must be assigned before doEdit runs, because
        /// doEdit calls it directly and a null delegate throws NullReferenceException.
        /// </summary>
        private static doEditDelegate m_DoEditFunction = null;
        public static doEditDelegate editDelegate
        {
            get {
                return m_DoEditFunction;
            }
            set {
                m_DoEditFunction = value;
            }
        }

        public event System.EventHandler lastDeviceTimeChangedEvent;

        public int defaultColor { get; set; }

        private System.DateTime m_lastDeviceTime = new System.DateTime();
        /// <summary>
        /// Starts as default(DateTime). The change event is raised only when a different time is
        /// assigned.
        /// </summary>
        public System.DateTime lastDeviceTime {
            get {
                return m_lastDeviceTime;
            }
            set {
                if (value != m_lastDeviceTime) {
                    m_lastDeviceTime = value;
                    if (null != lastDeviceTimeChangedEvent) {
                        lastDeviceTimeChangedEvent(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Always true for value parameters, and links report the same.
        /// </summary>
        public bool parameterHasValueRange {
            get {
                return true;
            }
        }

        /// <summary>
        /// Both bounds stay NaN until a caller assigns them. Unlike the string parameter, assigning
        /// them is allowed.
        /// </summary>
        public double defaultRangeMin { get; set; } = Double.NaN;

        public double defaultRangeMax { get; set; } = Double.NaN;

        /// <summary>
        /// Turned off only for the raw write in setValueAndParameterSource; onParameterValueChanged
        /// hands it to the helper.
        /// </summary>
        private bool m_bSetParameterSourceAccordingToCurrentAction = true;

        public CTV4ValueParameter(CBaseParameterTable a_table)
            : base(a_table)
        {
            defaultColor = 0;
        }


        public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations)
        {
            // The delegate receives this parameter as a CValueParameter.
            return m_DoEditFunction(this, a_treeNode, a_delayedOperations);
        }

        /// <summary>
        /// sets parameter source according to current action
        /// </summary>
        public void setParameterSourceAccordingToCurrentAction()
        {
            CStaticTV4ParameterHelper.setParameterSourceAccordingToCurrentAction((CTV4BaseDatabase)m_database, this);
        }

        /// <summary>
        /// If the keep flag is set, sources and the error message are reset only when forcing, and
        /// modifiedFlag is left as it is. If it is not set, every element goes back to the Default
        /// source, the error is cleared and the parameter counts as unmodified.
        /// </summary>
        public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid)
        {
            bool bReturn = base.loadDefault(a_bForceDefault, a_bCheckValid);
            if (keepUnchangedByLoadingDefaultFlag)
            {
                if (a_bForceDefault)
                {
                    for (int i = 0; i < dimension; i++)
                    {
                        this.setParameterDataSource(TParameterDataSource.Default, i);
                    }
                    errorMessage = null;
                }
            }
            else
            {
                for (int i = 0; i < dimension; i++)
                {
                    this.setParameterDataSource(TParameterDataSource.Default, i);
                }
                errorMessage = null;
                // This runs after the reset loop, so a modifiedFlag set by
                // onParameterDataSourceChanged during that loop is cleared again.
                modifiedFlag = false;
            }
            return bReturn;
        }

        /// <summary>
        /// Two extra fields are handled here: the element's source as its enum name, and the
        /// default colour as eight-digit hex, for example 255 gives "0x000000ff". Any other field
        /// goes to the base.
        /// </summary>
        public override string getValue(string a_strColumnField, int a_nArrayIndex)
        {
            if (a_strColumnField == "parameterSource")
            {
                return this.getParameterDataSource(a_nArrayIndex).ToString();
            }

            if (a_strColumnField == "defaultColor")
            {
                return CStaticTV4ParameterHelper.getColorString(defaultColor);
            }
            return base.getValue(a_strColumnField, a_nArrayIndex);
        }

        /// <summary>
        /// Sets the value and the value source for the first/only element.
        /// </summary>
        /// <param name="a_strValue">value string</param>
        /// <param name="a_parameterSource">value source</param>
        public void setValueAndParameterSource(string a_strValue, TParameterDataSource a_parameterSource)
        {
            this.setValueAndParameterSource(a_strValue, a_parameterSource, 0);
        }

        /// <summary>
        /// Sets the value and the value source for the specified array index.
        /// </summary>
        /// <param name="a_strValue">value string</param>
        /// <param name="a_parameterSource">value source</param>
        /// <param name="a_nArrayIndex">array index</param>
        internal void setValueAndParameterSource(string a_strValue, TParameterDataSource a_parameterSource, int a_nArrayIndex)
        {
            // With the flag false, a value change during the raw write leaves the source to this
            // method instead of the current action.
            m_bSetParameterSourceAccordingToCurrentAction = false;
            this.setRawValue(a_strValue, a_nArrayIndex);
            m_bSetParameterSourceAccordingToCurrentAction = true;
            // The explicit source comes after the flag is restored, so it is the element's final
            // source, and the change also sets modifiedFlag.
            this.setParameterDataSource(a_parameterSource, a_nArrayIndex);
        }

        public override IBaseParameter createArrayLinkParameter(int a_nArrayIndex)
        {
            return new CArrayLinkTV4ValueParameter(this, a_nArrayIndex);
        }

        /// <summary>
        /// A source change signals the view and then marks the parameter as modified.
        /// </summary>
        protected override void onParameterDataSourceChanged()
        {
            base.onParameterDataSourceChanged();

            ((CTV4BaseDatabase)m_database).viewChangeManager?.signalChangedParameterSource(this);
            modifiedFlag = true;
        }

        protected override void onParameterFlagChanged(TParameterFlags a_changedFlag)
        {
            base.onParameterFlagChanged(a_changedFlag);
            // Requires the database's current tree table to be a CTV4TreeTable.
            CStaticTV4ParameterHelper.onParameterFlagChanged(this, (CTV4TreeTable)m_database.currentTreeTable, a_changedFlag);
        }

        protected override void onParameterValueChanged()
        {
            base.onParameterValueChanged();
            CStaticTV4ParameterHelper.onParameterValueChanged((CTV4BaseDatabase)m_database, this, this.m_bSetParameterSourceAccordingToCurrentAction);
        }

        protected override void onParameterValueNotChanged()
        {
            base.onParameterValueNotChanged();
            CStaticTV4ParameterHelper.onParameterValueNotChanged((CTV4BaseDatabase)m_database, this);
        }

        protected override void onErrorMessageChanged()
        {
            base.onErrorMessageChanged();
            CStaticTV4ParameterHelper.onErrorMessageChanged((CTV4BaseDatabase)m_database, this);
        }

        protected override void onIconIndexChanged()
        {
            base.onIconIndexChanged();
            ((CTV4BaseDatabase)m_database).viewChangeManager?.signalChangedParameterIconIndex(this);
        }




        /// <summary>
        /// Stands for one element of a CTV4ValueParameter; m_nArrayIndex selects that element on
        /// the original.
        /// </summary>
        public class CArrayLinkTV4ValueParameter : CValueParameter.CArrayLinkValueParameter, ITV4Parameter
        {
            private CTV4ValueParameter m_originalParameter;

            protected internal CArrayLinkTV4ValueParameter(CTV4ValueParameter a_originalParameter, int a_nArrayIndex)
                : base(a_originalParameter, a_nArrayIndex)
            {
                m_originalParameter = a_originalParameter;
            }


            #region ITV4Parameter Members



            /// <summary>
            /// The getter and the setter both use the original's per-element source, so a write
            /// through the link changes the original.
            /// </summary>
            public override TParameterDataSource parameterSource
            {
                get {
                    return ((CBaseParameter)m_originalParameter).getParameterDataSource(m_nArrayIndex);
                }
                set {
                    ((CBaseParameter)m_originalParameter).setParameterDataSource(value, m_nArrayIndex);
                }
            }

            /// <summary>
            /// This field and its event belong to the link alone; the original's lastDeviceTime is
            /// unaffected.
            /// </summary>
            private System.DateTime m_lastDeviceTime = new System.DateTime();
            public System.DateTime lastDeviceTime {
                get {
                    return m_lastDeviceTime;
                }
                set {
                    if (value != m_lastDeviceTime) {
                        m_lastDeviceTime = value;
                        if (null != lastDeviceTimeChangedEvent) {
                            lastDeviceTimeChangedEvent(this, System.EventArgs.Empty);
                        }
                    }
                }
            }
            public event System.EventHandler lastDeviceTimeChangedEvent;

            public bool parameterHasValueRange {
                get {
                    return m_originalParameter.parameterHasValueRange;
                }
            }

            public int defaultColor {
                get {
                    return m_originalParameter.defaultColor;
                }
                set {
                    m_originalParameter.defaultColor = value;
                }
            }

            /// <summary>
            /// These range bounds are stored on the original, so every link of one parameter shares
            /// them.
            /// </summary>
            public double defaultRangeMin {
                get {
                    return m_originalParameter.defaultRangeMin;
                }
                set {
                    m_originalParameter.defaultRangeMin = value;
                }
            }

            public double defaultRangeMax {
                get {
                    return m_originalParameter.defaultRangeMax;
                }
                set {
                    m_originalParameter.defaultRangeMax = value;
                }
            }

            /// <summary>
            /// Edit, read and write hooks are delegated to the original parameter.
            /// </summary>
            public bool postEdit()
            {
                return m_originalParameter.postEdit();
            }

            public bool postRead()
            {
                return m_originalParameter.postRead();
            }

            public bool postWrite()
            {
                return m_originalParameter.postWrite();
            }

            public bool preEdit()
            {
                return m_originalParameter.preEdit();
            }

            public bool preRead()
            {
                return m_originalParameter.preRead();
            }

            public bool preWrite()
            {
                return m_originalParameter.preWrite();
            }

            /// <summary>
            /// The link is passed as the parameter, so the chosen source reaches the original only
            /// at this link's element.
            /// </summary>
            public void setParameterSourceAccordingToCurrentAction()
            {
                CStaticTV4ParameterHelper.setParameterSourceAccordingToCurrentAction((CTV4BaseDatabase)m_originalParameter.database, this);
            }

            /// <summary>
            /// Delegates to the original's internal overload with this link's index.
            /// </summary>
            public void setValueAndParameterSource(string a_strValue, TParameterDataSource a_parameterSource)
            {
                m_originalParameter.setValueAndParameterSource(a_strValue, a_parameterSource, m_nArrayIndex);
            }

            #endregion
        }

    }


}
