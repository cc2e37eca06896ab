/*
 * Lazily supplies a GUI object for this SIF wrapper: the first read of sifGUI, or a GUI-requested
 * event, builds it from m_guiType and links it to the data core. Otherwise the data core itself
 * serves as the GUI. Dispose releases and clears it.
 */
using System;

using IXRIRIO.CoreObjects;
using IXRIRIO.BaseDeviceCommunication;
using IXRIRIO.LanguageResourceManager;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TroFileManager;

namespace IXRIRIO.TrovisView4Logic
{
    public abstract class CGUI_SIFWrapper:CSIFWrapper
    {
        protected bool m_bVisible;

        protected Type m_guiType;

        private IfSIF4GUI m_gui;

        protected IfSIF4GUI sifGUI
        {
            get
            {
                if (m_gui == null)
                    createGUI();

                return m_gui;
            }
        }

        private void createGUI()
        {
            if (m_guiType != null)
            {
                // m_guiType needs a public parameterless constructor and must implement IfSIF4GUI,
                // or creation throws.
                m_gui = (IfSIF4GUI)Activator.CreateInstance(m_guiType);
                m_gui.IfSIF4DataCore = m_IfSIFDataCore;

                updateToSIF();
            }
            else
            {
                // The data core object must itself implement IfSIF4GUI, or this cast throws.
                m_gui = (IfSIF4GUI)m_IfSIFDataCore;
            }
        }

        protected override void createGUIReqeustedEvent(EventArgs a_Args, object a_sender)
        {
            base.createGUIReqeustedEvent(a_Args, a_sender);

            createGUI();
        }

        public CGUI_SIFWrapper(IBaseDirectory a_Directory, IApplicationInfo a_AppInfo) : base(a_Directory, a_AppInfo)
        { }

        public abstract void show(object a_ParentControl);

        public abstract void hide();

        public override void Dispose()
        {
            // Tests the field, not the property, so disposing never creates a GUI first.
            if (m_gui != null)
                ((IDisposable)sifGUI).Dispose();

            m_gui = null;
        }
    }

}
