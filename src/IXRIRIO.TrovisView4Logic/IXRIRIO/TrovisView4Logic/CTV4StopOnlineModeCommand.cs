/*
 * Leaves online mode. execute unregisters the auto-read parameters and stops online mode on the
 * communication thread. It switches operating mode off once for each sif of the directories under
 * the root, then runs the post-read directory functions for the nodes the thread returns. It is
 * the counterpart of CTV4StartOnlineModeCommand.
 */
using System.Collections.Generic;
using IXRIRIO.CoreObjects;
using IXRIRIO.commData;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4StopOnlineModeCommand : CTV4BaseCommunicationCommand
        {
        internal CTV4StopOnlineModeCommand(TCommunicationCommand a_command, object[] a_commandArgs,
                                           bool a_bIsFinalStep)
            : base(null, a_command, a_commandArgs, a_bIsFinalStep, null)
            {
            }

        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            a_bVersionConverted = false;
            a_bRequeue = false;

            communicationThread.communicationManager.unregsiterAutoReadOnlineTreeParameters();

            // A null result skips the post-read functions and makes execute return false; any
            // list, even an empty one, runs them and returns true.
            List<IBaseTreeNode> notDeletedOnlineTreeNodes = communicationThread.threadStopOnlineMode();

            //bei allen Verzeichnissen, wird das Flag OperatingMode wieder umgesetzt
            ICollection<CTV4Directory> directories = CTV4DatabaseFunctions.getDirectoriesWithSubDirs(new IBaseTreeNode[] {databaseFunctions.database.currentTreeTable.rootNode},
                                                                                                      CTV4DatabaseFunctions.TCommunicationType.dontCare);

            var dirSifs = new HashSet<ISIFDataCoreWrapper>();

            // Same once-per-sif walk as when starting, here turning the mode off before the
            // post-read functions run.
            foreach (CTV4Directory dir in directories)
                {
                if (dirSifs.Contains(dir.sif) == false)
                    {
                    dirSifs.Add(dir.sif);
                    dir.sif.setOperatingMode(false);
                    }
                }

            if (notDeletedOnlineTreeNodes != null)
                {
                communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(new executeDirectoryPrePostDelegate(databaseFunctions.executeDirectoryPrePostFunctions), notDeletedOnlineTreeNodes,
                                                                                                       CTV4DatabaseFunctions.TPrePostFunction.postReadAction,
                                                                                                       TTV4Action.STATUS_ONLINE | databaseFunctions.getCommunicationTV4Action());
                return true;
                }
            else
                return false;
            }
        }
    }
