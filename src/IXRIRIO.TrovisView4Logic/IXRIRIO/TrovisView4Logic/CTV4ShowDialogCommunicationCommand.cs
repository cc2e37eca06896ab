/*
 * Shows one of the communication dialogs on the communication thread. The enum constructor accepts
 * the three named dialogs and rejects otherDialog with an ArgumentException; only the int
 * constructor produces otherDialog, together with its ID. execute pushes the communication
 * parameters from databaseFunctions to the thread before and after the dialog. It refuses the
 * server dialog while a device connection is open.
 */
using System;
using System.Diagnostics;
using IXRIRIO.commData;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4ShowDialogCommunicationCommand : CTV4BaseCommunicationCommand
        {
        public enum TComunicationDialogType
            {
            serverDialog = 0,
            connectionDialog = 1,
            addressingDialog = 2,
            otherDialog = 3,
            };


        /// <summary>
        /// Set in both constructors; otherDialog comes only from the ID constructor.
        /// </summary>
        TComunicationDialogType m_CommunicationType;

        /// <summary>
        /// Used only for otherDialog; the enum constructor leaves it at 0.
        /// </summary>
        int m_nOtherDialogID;

        public CTV4ShowDialogCommunicationCommand(TComunicationDialogType a_CommunicationType, asyncCommunicationDelegate a_callback, object[] a_commandArgs,
                                                  bool a_bIsFinalStep, object a_tag)
            : base(a_callback, TCommunicationCommand.none, a_commandArgs, a_bIsFinalStep, a_tag)
            {
            if (a_CommunicationType == TComunicationDialogType.otherDialog)
                throw new ArgumentException();
            m_CommunicationType = a_CommunicationType;
            }

        public CTV4ShowDialogCommunicationCommand(int a_nOtherDialogID, asyncCommunicationDelegate a_callback, object[] a_commandArgs,
                                                  bool a_bIsFinalStep, object a_tag)
            : base(a_callback, TCommunicationCommand.none, a_commandArgs, a_bIsFinalStep, a_tag)
            {
            Trace.WriteLine("CTV4ShowDialogCommunicationCommand::CTV4ShowDialogCommunicationCommand()");

            m_nOtherDialogID = a_nOtherDialogID;
            m_CommunicationType = TComunicationDialogType.otherDialog;
            }

        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            a_bVersionConverted = false;
            a_bRequeue = false;

            // Called on both sides of the dialog with the same databaseFunctions; the switch
            // covers every enum value, so each command shows exactly one dialog.
            communicationThread.threadSetCommunicationParameters(databaseFunctions);

            switch (m_CommunicationType)
                {
                case TComunicationDialogType.serverDialog:
                    // The throw comes after the parameters were set once, so the second
                    // threadSetCommunicationParameters call is skipped in that case.
                    if (communicationThread.isDeviceConnectionOpen)
                        throw new InvalidOperationException("Dieser Dialog darf nicht bei bestehender Geräteverbindung aufgerufen werden.");

                    communicationThread.threadShowServerDialog(databaseFunctions, true);
                    break;
                case TComunicationDialogType.connectionDialog:
                    communicationThread.threadShowConnectionDialog();
                    break;
                case TComunicationDialogType.addressingDialog:
                    communicationThread.threadShowAddressingDialog();
                    break;
                case TComunicationDialogType.otherDialog:
                    communicationThread.threadShowOtherDialog(m_nOtherDialogID);
                    break;
                }
            communicationThread.threadSetCommunicationParameters(databaseFunctions);

            return false;
            }
        }
    }
