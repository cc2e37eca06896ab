/*
 * Base directory for the module: it creates its SIF wrapper lazily from the application provider
 * and hands the same object out as the data-core wrapper and as the GUI wrapper. It forwards
 * directory flag changes to the owning database's view change manager. Its preWrite reports
 * whether a subclass has replaced it, and it exposes layout data such as column widths and a
 * read-only display name.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TV4CommonGUI;
using IXRIRIO.TrovisView4Logic.ApplicationControlManager;

namespace IXRIRIO.TrovisView4Logic
{
    public abstract class CTV4Directory : CBaseDirectory, IDirectoryLayout
    {
        CSIFWrapper m_sif;
        private bool m_bPreWriteOverwritten = true;



        public CTV4Directory(CBaseDatabase a_database) : base(a_database) { }



        protected override void onDirectoryFlagsChanged()
        {
            // After base handling, the change goes to the view change manager; modules without
            // one, i.e. non-GUI modules, do nothing further.
            base.onDirectoryFlagsChanged();

            ((CTV4BaseDatabase)m_database).viewChangeManager?.singalChangedDirectoryFlags(this);
        }



        private void createSifWrapper()
        {
            m_sif = CTV4ApplicationControlManager.provider.createSIFWrapper(this, m_database);
        }



        public virtual ISIFDataCoreWrapper sif
        {
            get
            {
                // Created on first access and shared with sifGUI, so both return the same wrapper.
                if (m_sif == null)
                {
                    createSifWrapper();
                }
                return m_sif;
            }
        }



        public virtual CGUI_SIFWrapper sifGUI
        {
            get
            {
                if (m_sif == null)
                {
                    createSifWrapper();
                }
                // The cast needs the provider to have created a CGUI_SIFWrapper.
                return (CGUI_SIFWrapper)m_sif;
            }
        }



        public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
        {
            // Only this base implementation clears the flag, so isPreWriteOverwritten stays true
            // when a subclass replaces preWrite without calling base; it always returns success.
            m_bPreWriteOverwritten = false;
            return (CSimpleActionResult)true;
        }



        public bool isPreWriteOverwritten { get { return m_bPreWriteOverwritten; } }



        public int[] columnWidth { get; set; }



        public virtual string currentLanguageName
        {
            get
            {
                return name;
            }
            set
            {
                // The name cannot be set through this property, consistent with isNameEditable
                // being false.
                throw new InvalidOperationException();
            }
        }



        public virtual bool isNameEditable => false;
    }
}
