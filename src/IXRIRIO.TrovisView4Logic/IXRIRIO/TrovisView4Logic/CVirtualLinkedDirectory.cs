/*
 * Shows another directory under a name of its own. The name is looked up per language, as in
 * CVirtualDirectory, but falls back to the linked directory's name. Flags, SIF data, cyclic
 * processing, error messages, the pre and post read, write and edit hooks, and viewing are
 * forwarded to the linked directory. The SIF parameter lists and the SIF assembly and class names
 * are not forwarded; asking for them throws InvalidOperationException. A name set here is stored
 * only on this object, so the linked directory keeps its own.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using IXRIRIO.CoreDatabaseLogic;
    using IXRIRIO.TV4Controls;
    using IXRIRIO.TV4Interfaces;
    using IXRIRIO.CoreObjects;

    internal class CVirtualLinkedDirectory : CVirtualDirectory
    {
        /// <summary>
        /// Target of the forwarded members; flag and error message changes made through this object
        /// change it too.
        /// </summary>
        private CTV4Directory m_linkedDirectory;

        /// <summary>
        /// No name is passed to the base, so the dictionary starts empty and the linked name shows
        /// until a name is set.
        /// </summary>
        public CVirtualLinkedDirectory(CBaseDatabase a_database, CTV4Directory a_linkedDirectory) : base(a_database, null)
        {
            this.m_linkedDirectory = a_linkedDirectory;
        }

        public override string currentLanguageName
        {
            get
            {
                // Only the current language is checked. Unlike the base, neither "eng" nor any
                // other stored language is tried before falling back. A name set under one
                // language therefore shows only there; switching language shows the linked
                // directory's name again.
                if (this.m_nameDict.ContainsKey(this.database.language))
                {
                    return this.m_nameDict[this.database.language];
                }
                else
                {
                    return this.m_linkedDirectory.name;
                }
            }
            set
            {
                // Goes through the base setter, so the entry is stored under the current language
                // and the change is signalled.
                base.currentLanguageName = value;
            }
        }

        public override TDirectoryFlags directoryFlags
        {
            get
            {
                // Reads and writes go to the linked directory, so both report the same flags
                // through this property.
                return m_linkedDirectory.directoryFlags;
            }
            set
            {
                this.m_linkedDirectory.directoryFlags = value;
            }
        }

        public override ISIFDataCoreWrapper sif
        {
            get
            {
                return this.m_linkedDirectory.sif;
            }
        }

        public override CGUI_SIFWrapper sifGUI
        {
            get
            {
                return this.m_linkedDirectory.sifGUI;
            }
        }

        public override bool hasSIF
        {
            get
            {
                return this.m_linkedDirectory.hasSIF;
            }
        }

        public override int cyclicTime
        {
            get
            {
                return this.m_linkedDirectory.cyclicTime;
            }
        }

        public override IActionResult cyclicAction(IList<IDelayedOperation> a_delayedOperations)
        {
            // Cyclic processing runs on the linked directory with the caller's delayed-operation
            // list.
            return this.m_linkedDirectory.cyclicAction(a_delayedOperations);
        }

        public override string errorMessage
        {
            get
            {
                return this.m_linkedDirectory.errorMessage;
            }
            set
            {
                this.m_linkedDirectory.errorMessage = value;
            }
        }

        public override IList<ITreeItem> getSIFCreateParams()
        {
            throw new InvalidOperationException();
        }

        public override IList<ITreeItem> getSIFReadParams()
        {
            throw new InvalidOperationException();
        }

        public override IList<ITreeItem> getSIFUpdateFromSIFParams()
        {
            throw new InvalidOperationException();
        }

        public override IList<ITreeItem> getSIFUpdateToSIFParams()
        {
            throw new InvalidOperationException();
        }

        public override IList<ITreeItem> getSIFWriteParams()
        {
            throw new InvalidOperationException();
        }

        public override string SIFAssemblyName
        {
            get
            {
                throw new InvalidOperationException();
            }
        }

        public override string SIFClassName
        {
            get
            {
                throw new InvalidOperationException();
            }
        }

        public override IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations)
        {
            // Edit, read and write hooks run on the linked directory and return its results
            // unchanged.
            return this.m_linkedDirectory.postEdit(a_delayedOperations);
        }

        public override IActionResult postRead(IList<IDelayedOperation> a_delayedOperations)
        {
            return this.m_linkedDirectory.postRead(a_delayedOperations);
        }

        public override IActionResult postWrite(IList<IDelayedOperation> a_delayedOperations)
        {
            return this.m_linkedDirectory.postWrite(a_delayedOperations);
        }

        public override IActionResult preEdit(IList<IDelayedOperation> a_delayedOperations)
        {
            return this.m_linkedDirectory.preEdit(a_delayedOperations);
        }

        public override IActionResult preRead(IList<IDelayedOperation> a_delayedOperations)
        {
            return this.m_linkedDirectory.preRead(a_delayedOperations);
        }

        public override IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
        {
            return this.m_linkedDirectory.preWrite(a_delayedOperations);
        }

        public override void view()
        {
            // Viewing this directory views the linked one.
            this.m_linkedDirectory.view();
        }
    }
}
