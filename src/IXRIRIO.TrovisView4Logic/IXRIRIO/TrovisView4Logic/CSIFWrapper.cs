using System;
using System.Collections.Generic;
using System.Linq;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.TroFileManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Wraps the SIF data core of one directory: it holds the directory's SIF parameter lists and the
    /// application info, so callers use the short ISIFDataCoreWrapper calls. A directory without a
    /// SIF gets a wrapper without data core, whose calls do nothing.
    /// </summary>
    public class CSIFWrapper : ISIFDataCoreWrapper
    {
        protected IfSIF4DataCore m_IfSIFDataCore;
        protected readonly IBaseDirectory m_directory;
        protected readonly IApplicationInfo m_applicationInfo;

        public CSIFWrapper(IBaseDirectory a_Directory, IApplicationInfo a_AppInfo)
        {
            m_directory = a_Directory;
            m_applicationInfo = a_AppInfo;

            if (a_Directory.hasSIF)
            {
                m_IfSIFDataCore = CTV4ApplicationControlManager.provider.createSIFDataCore(a_Directory.SIFClassName, a_Directory.SIFAssemblyName);
                if (m_IfSIFDataCore != null)
                {
                    m_IfSIFDataCore.createGUIRequestedEvent = createGUIReqeustedEvent;
                }
            }
        }

        /// <summary>
        /// Called when the data core asks for its GUI.
        /// </summary>
        protected virtual void createGUIReqeustedEvent(EventArgs a_Args, object a_sender)
        {
        }

        public IEnumerable<Type> exportInterfaces
        {
            get { return m_IfSIFDataCore?.exportInterfaces ?? Enumerable.Empty<Type>(); }
        }

        public T getExportInterface<T>() where T : class
        {
            return m_IfSIFDataCore?.getExportInterface<T>();
        }

        public void clearModified()
        {
            m_IfSIFDataCore?.clearModified();
        }

        public bool checkModified()
        {
            return m_IfSIFDataCore != null && m_IfSIFDataCore.checkModified();
        }

        public void create()
        {
            m_IfSIFDataCore?.create(m_directory.getSIFCreateParams(), m_applicationInfo);
        }

        public int getReadItemCount()
        {
            return m_IfSIFDataCore?.getReadItemCount() ?? 0;
        }

        public int getWriteItemCount()
        {
            return m_IfSIFDataCore?.getWriteItemCount() ?? 0;
        }

        public void reinitialize()
        {
            m_IfSIFDataCore?.reinitialize();
        }

        public void setCommunication(IClientConnection a_Sdc)
        {
            m_IfSIFDataCore?.setCommunication(a_Sdc);
        }

        public void setOperatingMode(bool a_bOnline)
        {
            m_IfSIFDataCore?.setOperatingMode(a_bOnline);
        }

        public TParameterErrorInfo read(progressDelegate a_ProgressDelegate)
        {
            if (m_IfSIFDataCore == null)
            {
                return TParameterErrorInfo.NO_ERROR;
            }
            TParameterErrorInfo res = m_IfSIFDataCore.read(m_directory.getSIFReadParams(), m_applicationInfo, a_ProgressDelegate);
            m_IfSIFDataCore.updateFromSIF(m_directory.getSIFUpdateFromSIFParams(), m_applicationInfo);
            return res;
        }

        public TParameterErrorInfo write(progressDelegate a_ProgressDelegate)
        {
            if (m_IfSIFDataCore == null)
            {
                return TParameterErrorInfo.NO_ERROR;
            }
            return m_IfSIFDataCore.write(m_directory.getSIFWriteParams(), m_applicationInfo, a_ProgressDelegate);
        }

        public void readFromFile(CTroFile a_TroFile)
        {
            m_IfSIFDataCore?.readFromFile(a_TroFile);
        }

        public void writeToFile(CTroFile a_TroFile)
        {
            m_IfSIFDataCore?.writeToFile(a_TroFile);
        }

        public void exportToDataSet(CTurboDataSet a_ds)
        {
            m_IfSIFDataCore?.exportToDataSet(a_ds);
        }

        public void updateToSIF()
        {
            m_IfSIFDataCore?.updateToSIF(m_directory.getSIFUpdateToSIFParams(), m_applicationInfo);
        }

        public virtual void Dispose()
        {
            m_IfSIFDataCore?.Dispose();
            m_IfSIFDataCore = null;
        }
    }
}
