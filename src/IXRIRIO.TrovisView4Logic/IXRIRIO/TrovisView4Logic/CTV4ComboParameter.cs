using System;
using System.Collections.Generic;


using IXRIRIO.CoreObjects;

using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
	/// <summary>
	/// Class represents a normal IParameterLayout parameter and can call call DELTA_D, DELTA_E, ... via Parameter specific callbacks
	/// </summary>
    public partial class CTV4ComboParameter : CComboParameter, ITV4Parameter
    {
        #region delegates, we need this functions for some functionality, but we don't want to have them depend on the logic
		/// <summary>
		/// Callback to do the edit.
		/// </summary>
		/// <param name="a_Parameter">Specifies the CComboParameter to edit</param>
		/// <param name="a_treeNode">Tree node object corresponding to the parameter</param>
		/// <param name="a_delayedOperations">list to accumulate any outstanding operations</param>
		/// <returns>any additional information on the Edit result</returns>
        public delegate IEditActionResult doEditDelegate(CComboParameter a_Parameter, IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations);
		#endregion delegates

        /// <summary>
        /// time when last time value was given by the device
        /// </summary>
        private DateTime m_lastDeviceTime;

        #region properties
        /// <summary>
        /// default display color of parameter used when using default values
        /// </summary>
        public int defaultColor { get; set; }

        /// <summary>
        /// time when last time value was given by the device
        /// </summary>
        public DateTime lastDeviceTime
        {
            get
            {
                return m_lastDeviceTime;
            }
            set
            {
                if (value != m_lastDeviceTime)
                {
                    m_lastDeviceTime = value;
                    if (lastDeviceTimeChangedEvent != null) lastDeviceTimeChangedEvent(this, EventArgs.Empty);
                }
            }
        }
        #endregion // properties

        #region public events
        /// <summary>
        /// called if the delta_d, delta_e ... values have changed
        /// </summary>
        public event EventHandler lastDeviceTimeChangedEvent;

		private static doEditDelegate m_DoEditFunction;
		/// <summary>
		/// Assign a function pointer to do the edit.
		/// This function is called from doEdit in situations where the parameter value has
		/// changed or an Edit is otherwise needed.
		/// </summary>
		public static doEditDelegate editDelegate
		{
			get { return m_DoEditFunction; }
			set { m_DoEditFunction = value; }
		}
		#endregion public delegates

        ///<summary>
        /// This CTV4ComboParameter only has a single value and is thus an one-dimensional interval.
        /// The minimum and maximum values can be get by the 'value' item. Thus this property returns false.
        ///</summary>
        public bool parameterHasValueRange
        {
            get
            {
                return false;
            }
        } // parameterHasValueRange

        /// <summary>
        /// Returns double.NaN as this parameter is not defined as being an interval.
        /// This value cannot be set at this parameter. 
        /// A System.NotSupportedException is thrown if set.
        /// </summary>
        public double defaultRangeMin
        {
            get
            {
                return double.NaN;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Returns double.NaN as this parameter is not defined as being an interval.
        /// This value cannot be set at this parameter. 
        /// A System.NotSupportedException is thrown if set.
        /// </summary>
        public double defaultRangeMax
        {
            get
            {
                return double.NaN;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// indicates if we have to set the source flag according to the current menu state or if 
        /// we keep the old parameter source flag
        /// </summary>
        private bool m_bSetParameterSourceAccordingToCurrentAction = true;

	    /// <summary>
	    /// Constructor. Is only called from its CBaseParameterTable.
	    /// </summary>
	    /// <param name="a_table">CBaseParameterTable in which Parameter is located</param>
	    //------------------------------------------
		public CTV4ComboParameter(CBaseParameterTable a_table) : base(a_table)
		{
            defaultColor = 0;
		}
		//------------------------------------------

		/// <summary>
		/// calls the DoEdit callback
		/// </summary>
		/// <param name="a_treeNode">tree node belonging to this parameter</param>
		/// <param name="a_delayedOperations">optional list of delayed operations</param>
		/// <returns>any additional Result from the call</returns>
		public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations)
		{
			// Throws NullReferenceException if no edit delegate is assigned; the delegate is
			// static and shared by all combo parameters.
			return m_DoEditFunction(this, a_treeNode, a_delayedOperations);
		} // doEdit()

        /// <summary>
        /// Can be used instead of the TROVIS dlls
        /// </summary>
        public void setParameterSourceAccordingToCurrentAction()
        {
            CStaticTV4ParameterHelper.setParameterSourceAccordingToCurrentAction((CTV4BaseDatabase)m_database, this); 
        }

        /// <summary>
        /// loads parameter default value
        /// </summary>
        /// <param name="a_bForceDefault">if it's true, the value is always reinitialized</param>
        /// <param name="a_bCheckValid">if it's true, it's checked, if the value of this parameter is in a valid range</param>
        /// <returns>return true, if default value was loaded, false otherwise</returns>
        public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid)
        {
            bool bNewVal = base.loadDefault(a_bForceDefault, a_bCheckValid);

            // With the keep flag set, source and error are reset only for forced defaults, and the
            // modified flag is never cleared.
            if (keepUnchangedByLoadingDefaultFlag)
            {
                if (a_bForceDefault == true)
                {
                    for (int i = 0; i < dimension; i++)
                    {
                        setParameterDataSource(TParameterDataSource.Default, i);
                    }

                    errorMessage = null;
                }
            }
            else
            {
                // Without the keep flag every array element becomes COMPUTED and the parameter
                // counts as unmodified.
                for (int i = 0; i < dimension; i++)
                {
                    setParameterDataSource(TParameterDataSource.Default, i);
                }

                errorMessage = null;
                modifiedFlag = false;
            }

            return bNewVal;
        }

        /// <summary>
        /// gives values as string.
        /// </summary>
        /// <param name="a_strColumnField">columnname from sif file</param>
        /// <param name="a_nArrayIndex">index or computed index from 1 to n</param>
        /// <returns>value for a requested column of a sif file</returns>
        public override string getValue(string a_strColumnField, int a_nArrayIndex)
        {
            // Adds TV4 columns for sif files; unknown column names fall back to the base class.
            if (a_strColumnField == "parameterSource")
            {
                return getParameterDataSource(a_nArrayIndex).ToString();
            }

            if (a_strColumnField == "defaultColor")
            {
                return CStaticTV4ParameterHelper.getColorString(this.defaultColor);
            }

            return base.getValue(a_strColumnField, a_nArrayIndex);
        }

        /// <summary>
        /// set parameter value and parameter source at the same time
        /// </summary>
        /// <param name="a_strValue">value to set for a_nArrayIndex item of this parameter</param>
        /// <param name="a_parameterSource">a_nArrayIndex item parameter source of this parameter</param>
        public void setValueAndParameterSource(string a_strValue, TParameterDataSource a_parameterSource)
        {
            setValueAndParameterSource(a_strValue, a_parameterSource, 0);
        }

        /// <summary>
        /// set parameter value and parameter source at the same time
        /// </summary>
        /// <param name="a_strValue">value to set for a_nArrayIndex item of this parameter</param>
        /// <param name="a_parameterSource">a_nArrayIndex item parameter source of this parameter</param>
        /// <param name="a_nArrayIndex">index of array to modify</param>
        internal void setValueAndParameterSource(string a_strValue, TParameterDataSource a_parameterSource, int a_nArrayIndex)
        {
            // The flag stops the value change handler from deriving a source from the current
            // action; the given source is set afterwards so it wins.
            m_bSetParameterSourceAccordingToCurrentAction = false;
            setRawValue(a_strValue, a_nArrayIndex);
            m_bSetParameterSourceAccordingToCurrentAction = true;
            setParameterDataSource(a_parameterSource, a_nArrayIndex);
        }

        /// <summary>
        /// Creates a parameter for an arraylist entry with a fixed index.
        /// </summary>
        /// <param name="a_nArrayIndex">Index of parameter to link.</param>
        /// <returns>IBaseParameter with value of array field a_nArrayIndex</returns>
        public override IBaseParameter createArrayLinkParameter(int a_nArrayIndex)
        {
            return new CArrayLinkTV4ComboParameter(this, a_nArrayIndex);
        }


        #region internal event calls
        /// <summary>
        /// called if parameter source changed
        /// </summary>
        protected override void onParameterDataSourceChanged()
        {
            base.onParameterDataSourceChanged();

            ((CTV4BaseDatabase)m_database).viewChangeManager?.signalChangedParameterSource(this);

            // A source change alone marks the parameter as modified.
            modifiedFlag = true;
        }

        /// <summary>
        /// called if parameter flag changed
        /// </summary>
        protected override void onParameterFlagChanged(TParameterFlags a_changedFlag)
        {
            base.onParameterFlagChanged(a_changedFlag);

            CStaticTV4ParameterHelper.onParameterFlagChanged(this, (CTV4TreeTable)m_database.currentTreeTable, a_changedFlag);
        }

        /// <summary>
        /// called if parameter value changed
        /// </summary>
        protected override void onParameterValueChanged()
        {
            base.onParameterValueChanged();

            CStaticTV4ParameterHelper.onParameterValueChanged((CTV4BaseDatabase)m_database, this, m_bSetParameterSourceAccordingToCurrentAction);
        }

        /// <summary>
        /// called if parameter value did not change
        /// </summary>
        protected override void onParameterValueNotChanged()
        {
            base.onParameterValueNotChanged();

            CStaticTV4ParameterHelper.onParameterValueNotChanged((CTV4BaseDatabase)m_database, this);
        }

        /// <summary>
        /// called if error message changed
        /// </summary>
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
	    #endregion // internal event calls

        /// <summary>
        /// array link parameter
        /// </summary>
        public class CArrayLinkTV4ComboParameter : CComboParameter.CArrayLinkComboParameter, ITV4Parameter
        {
            /// <summary>
            /// Source, color, ranges and pre and post processing are forwarded to the original
            /// parameter, but lastDeviceTime is kept per link.
            /// </summary>
            private CTV4ComboParameter m_originalParameter;

            private DateTime m_lastDeviceTime;

            /// <summary>
            /// Constructor. protected internal means it's called only inside this library.
            /// </summary>
            protected internal CArrayLinkTV4ComboParameter(CTV4ComboParameter a_originalParameter, int a_nArrayIndex)
                : base(a_originalParameter, a_nArrayIndex)
            {
                m_originalParameter = a_originalParameter;
            }

            /// <summary>
            /// Access to Parameter Source. It's 'TParameterDataSource' and indicates how a value is to be handled.
            /// </summary>
            public override TParameterDataSource parameterSource
            {
                get
                {
                    return m_originalParameter.getParameterDataSource(m_nArrayIndex);
                }
                set
                {
                    m_originalParameter.setParameterDataSource(value, m_nArrayIndex);
                }
            }

            public DateTime lastDeviceTime
            {
                get
                {
                    return m_lastDeviceTime;
                }
                set
                {
                    if (value != m_lastDeviceTime)
                    {
                        m_lastDeviceTime = value;
                        if (lastDeviceTimeChangedEvent != null) lastDeviceTimeChangedEvent(this, EventArgs.Empty);
                    }
                }
            }

            /// <summary>
            /// called if the delta_d, delta_e ... values have changed
            /// </summary>
            public event System.EventHandler lastDeviceTimeChangedEvent;

            /// <summary>
            /// indicates if a parameter is a one-valued- or a intervalparameter.
            /// </summary>
            public bool parameterHasValueRange
            {
                get
                {
                    return m_originalParameter.parameterHasValueRange;
                }
            }

            public int defaultColor
            {
                get
                {
                    return m_originalParameter.defaultColor;
                }

                set
                {
                    m_originalParameter.defaultColor = value;
                }
            }

            public double defaultRangeMin
            {
                get
                {
                    return m_originalParameter.defaultRangeMin;
                }

                set
                {
                    // Forwarding means setting this throws NotSupportedException just as on the
                    // original.
                    m_originalParameter.defaultRangeMin = value;
                }
            }

            public double defaultRangeMax
            {
                get
                {
                    return m_originalParameter.defaultRangeMax;
                }

                set
                {
                    m_originalParameter.defaultRangeMax = value;
                }
            }

            /// <summary>
            /// call processing after physical edit
            /// </summary>
            /// <returns>true, if something changed, false otherwise</returns>
            public bool postEdit()
            {
                return m_originalParameter.postEdit();
            }
            /// <summary>
            /// call processing after physical read
            /// </summary>
            /// <returns>true, if something changed, false otherwise</returns>
            public bool postRead()
            {
                return m_originalParameter.postRead();
            }
            /// <summary>
            /// call processing after physical write
            /// </summary>
            /// <returns>true, if something changed, false otherwise</returns>
            public bool postWrite()
            {
                return m_originalParameter.postWrite();
            }
            /// <summary>
            /// call processing before physical edit
            /// </summary>
            /// <returns>true, if something changed, false otherwise</returns>
            public bool preEdit()
            {
                return m_originalParameter.preEdit();
            }
            /// <summary>
            /// call processing before physical read
            /// </summary>
            /// <returns>true, if something changed, false otherwise</returns>
            public bool preRead()
            {
                return m_originalParameter.preRead();
            }
            /// <summary>
            /// call processing before physical write
            /// </summary>
            /// <returns>true, if something changed, false otherwise</returns>
            public bool preWrite()
            {
                return m_originalParameter.preWrite();
            }

            /// <summary>
            /// Can be used instead of the TROVIS dlls
            /// </summary>
            public void setParameterSourceAccordingToCurrentAction()
            {
                CStaticTV4ParameterHelper.setParameterSourceAccordingToCurrentAction((CTV4BaseDatabase)m_originalParameter.database, this);
            }

            /// <summary>
            /// set parameter value and parameter source at the same time
            /// </summary>
            /// <param name="a_strValue">value to set for m_nArrayIndex item of this parameter</param>
            /// <param name="a_parameterSource">m_nArrayIndex item parameter source of this parameter</param>
            public void setValueAndParameterSource(string a_strValue, TParameterDataSource a_parameterSource)
            {
                m_originalParameter.setValueAndParameterSource(a_strValue, a_parameterSource, m_nArrayIndex);
            }
        } // CArrayLinkTV4ComboParameter
    }
}
