/*
 * Binds an array of data descriptors to database parameters for one report index and reads and
 * writes them by position. The constructor resolves each parameter once, at start ID plus index,
 * and the getters read those parameter objects directly. The two bulk methods change all of them
 * through the application's invoke object, either by parsing one concatenated hex string or by
 * restoring defaults.
 */
using System;

namespace IXRIRIO.TrovisCommonPositionerSIF.DynamicTestReport
{
    using IXRIRIO.CoreObjects;
    using IXRIRIO.TV4Interfaces;

    public class CRawData
    {
        private IBaseParameter[] m_parameters;
        private CDataDescriptor[] m_descriptors;

        public int descriptorsCount
        {
            get
            {
                return this.m_descriptors.Length;
            }
        }

        /// <summary>
        /// Fetched from the application info under the key "ApplicationRemoteControl"; both bulk
        /// methods dispatch through its invoke object.
        /// </summary>
        protected IApplicationControlManagerBase applicationRemoteControl
        {
            get;
            private set;
        }

        public CRawData(CDataDescriptor[] a_descriptors, IApplicationInfo a_appInfo, int a_nRawDataIndex)
		{
            applicationRemoteControl = (IApplicationControlManagerBase)a_appInfo.getAdditionalValue("ApplicationRemoteControl");
            m_descriptors = a_descriptors;
			this.m_parameters = new IBaseParameter[a_descriptors.Length];

			for (Int32 i = 0; i < this.m_descriptors.Length; i++)
			{
				// The index shifts every descriptor's ID by the same amount, e.g. start ID 500
				// with index 3 reads parameter 503.
				this.m_parameters[i] = a_appInfo.getDatabase().currentParameterTable.parameters[(Int32)(this.m_descriptors[i].parameterStartID + a_nRawDataIndex)];
			}

		}

        /// <summary>
        /// A hidden descriptor yields "---" whatever its parameter holds.
        /// </summary>
        public String getFormatedProcessedValue(int a_nDataIndex)
        {
            if (m_descriptors[a_nDataIndex].Visible)
            {
                return this.m_parameters[a_nDataIndex].getProcessed();
            }
            else
            {
                return "---";
            }
        }

        public String getRawValue(int a_nDataIndex)
        {
            return this.m_parameters[a_nDataIndex].Value;
        }

        public int getRawIntValue(int a_nDataIndex)
        {
            return this.m_parameters[a_nDataIndex].intValue;
        }

        public String getLabel(int a_nDataIndex)
        {
            return this.m_parameters[a_nDataIndex].name;
        }

        /// <summary>
        /// A default source also clears modifiedFlag; other sources leave it unchanged.
        /// </summary>
        public void setRawValue(int a_nDataIndex, String a_strData, TParameterDataSource a_soruce)
        {
           this.m_parameters[a_nDataIndex].Value =a_strData;
           this.m_parameters[a_nDataIndex].parameterSource = a_soruce;
           if (a_soruce == TParameterDataSource.PDS__DEFAULT)
           {
               this.m_parameters[a_nDataIndex].modifiedFlag = false;
           }
        }

        /// <summary>
        /// The string concatenates only the visible values, in descriptor order, and each is
        /// byte-swapped when parsed. With a visible INT16, a hidden BYTE and a visible INT32, the
        /// first 4 characters go to entry 0, the next 8 go to entry 2, and entry 1 keeps its value.
        /// A string that is too short makes Substring throw inside the invoked delegate.
        /// </summary>
        public void setAllDataInvoked(String a_strData)
        {
            Action method = delegate()
            {
                // update the parameter values
                int hexStringIndex = 0;

                for (int i = 0; i < m_descriptors.Length; i++)
                {
                    if (m_descriptors[i].Visible)
                    {
                        // Calculate the Length of the next hex String Segment
                        int uHexLengthSize = m_descriptors[i].size * 2;
                        String strDataSegment = a_strData.Substring(hexStringIndex, uHexLengthSize);
                        // Increment the start index to the next hex String Segment
                        hexStringIndex += uHexLengthSize;
                        this.setRawValue(i, m_descriptors[i].extractData(strDataSegment), TParameterDataSource.PDS__PARAMETER_SERVER);
                    }
                }
            };
            applicationRemoteControl.invokeObject.invoke(method);
        }

        /// <summary>
        /// Resets every parameter, hidden ones included, to its default value with source
        /// PDS__DEFAULT and a cleared modified flag.
        /// </summary>
        public void clearAllDataInvoked()
        {
            Action method = delegate()
            {
                for (int i = 0; i < m_parameters.Length; i++)
                {
                    this.m_parameters[i].Value = m_parameters[i].defaultValue;
                    this.m_parameters[i].parameterSource = TParameterDataSource.PDS__DEFAULT;
                    this.m_parameters[i].modifiedFlag = false;
                }
            };
            applicationRemoteControl.invokeObject.invoke(method);
        }
    }
}
