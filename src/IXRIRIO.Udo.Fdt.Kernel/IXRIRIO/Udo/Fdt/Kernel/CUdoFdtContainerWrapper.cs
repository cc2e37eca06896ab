using Jigfdt.Fdt100;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel
{
    /// <summary>
    /// Summary description for CUdoFdtContainerWrapper.
    /// </summary>
    public sealed class CUdoFdtContainerWrapper 
        : IFdtContainer, IFdtDialog, IFdtTopology
    {
        #region members

        /// <summary>
        /// Indicates the data set locking state of CUdoFdtContainerWrapper.
        /// </summary>
        private int m_dataSetLockedCount;

        /// <summary>
        /// The dialog and topology fields come from the same object through "as" casts, so they are
        /// null if the container does not implement those interfaces.
        /// </summary>
        private IFdtContainer m_fdtContainer;

        private IFdtDialog m_fdtDialog;

        private IFdtTopology m_fdtTopology;

        private string m_strSystemTag;

        #endregion members

        /// <summary>
        /// Wrap an IFdtContainer object.
        /// </summary>
        /// <param name="a_fdtContainer">A pointer to the IFdtContainer interface of the FDT container kernel.</param>
        /// <param name="a_strSystemTag">The system tag of the device.</param> 
        internal CUdoFdtContainerWrapper(IFdtContainer a_fdtContainer, string a_strSystemTag)
        {
            this.m_fdtContainer = a_fdtContainer;
            this.m_strSystemTag = a_strSystemTag;
            // Null when the container does not implement IFdtDialog. UnlockDataSet casts this
            // field to IDtmEvents when it reports a refused unlock.
            this.m_fdtDialog = a_fdtContainer as IFdtDialog;
            this.m_fdtTopology = a_fdtContainer as IFdtTopology;
        }

        #region IFdtContainer Members

        public string GetXmlSchemaPath()
        {
            CTracer.traceMethodBegin("IFdtContainer.GetXmlSchemaPath");

            string t_strXmlSchemaPath = string.Empty;

            try
            {
                t_strXmlSchemaPath = this.m_fdtContainer.GetXmlSchemaPath();
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtContainer.GetXmlSchemaPath", t_strXmlSchemaPath);
            }

            return t_strXmlSchemaPath;
        }

        /// <summary>
        /// Lock the parameter set for editing purpose.
        /// This method will block until an exclusive write access to the
        /// parameters for the kernel is established.
        /// </summary>
        /// <param name="a_systemTag">The system tag of the device.</param>
        /// <returns>True: data set is now locked.</returns>
        /// <returns>False: the requestor has NOT the right to lock the data set.</returns>
        public bool LockDataSet(string a_systemTag)
        {
            bool t_bSuccess = true;

            // Reference counting: only the first lock is sent to the container. Nested calls just
            // raise the count, so two locks followed by two unlocks make one container call each
            // way.
            if (this.m_dataSetLockedCount == 0)
            {
                CTracer.traceMethodBegin("IFdtContainer.LockDataSet", a_systemTag);

                try
                {
                    // When the container refuses, the count is not raised, so a later call asks
                    // the container again.
                    if (!this.m_fdtContainer.LockDataSet(a_systemTag))
                    {
                        t_bSuccess = false;

                        CTracer.traceWarning("IFdtContainer.LockDataSet",
                            "LockDataSet refused (SystemTag: \"" + a_systemTag + "\")");

                        return t_bSuccess;
                    }
                    else
                    {
                        this.m_dataSetLockedCount++;
                    }
                }
                finally
                {
                    CTracer.traceMethodEnd("IFdtContainer.LockDataSet", t_bSuccess);
                }
            }
            else
            {
                this.m_dataSetLockedCount++;
            }

            return t_bSuccess;
        }

        /// <summary>
        /// This method shall be used to initiate a saving request by the device.
        /// The caller must not use any data after the call to SaveRequest.
        /// It is implementation specific whether this method returns immediately or
        /// only after the save operation was completed.
        /// </summary>
        /// <param name="a_systemTag">The device's system tag.</param>
        /// <returns>True on success, false error occurred.</returns>
        public bool SaveRequest(string a_systemTag)
        {
            // Returns true even if the container refuses the save; a refusal is only traced. Only
            // a failed lock returns false.
            bool t_bReturn = false;

            try
            {
                //LockDataSet also locks the data set for the CUdoFdtContainerWrapper object itself
                if (!this.LockDataSet(a_systemTag))
                {
                    return false;
                }

                CTracer.traceMethodBegin("IFdtContainer.SaveRequest", a_systemTag);

                if (!this.m_fdtContainer.SaveRequest(a_systemTag))
                {
                    CTracer.traceWarning("IFdtContainer.SaveRequest",
                        "SaveRequest refused (SystemTag: \"" + a_systemTag + "\")");
                }

                //UnlockDataSet releases the lock, do not call, if it is was not locked
                this.UnlockDataSet(a_systemTag);

                t_bReturn = true;
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtContainer.SaveRequest", t_bReturn);
            }

            return t_bReturn;
        }

        /// <summary>
        /// Unlock the parameter set.
        /// </summary>
        /// <param name="a_systemTag">The system tag of the device.</param>
        /// <returns>True: data set is now unlocked.</returns>
        /// <returns>False: the requestor has NOT the right to unlock the data set.</returns>
        public bool UnlockDataSet(string a_systemTag)
        {
            bool t_bSuccess = true;

            // Only the last unlock is sent to the container. With a count of 0 nothing happens and
            // true is returned.
            if (this.m_dataSetLockedCount == 1)
            {
                CTracer.traceMethodBegin("IFdtContainer.UnlockDataSet", a_systemTag);

                try
                {
                    // When the container refuses, the count stays at 1, so the lock remains held
                    // and the unlock can be tried again.
                    if (!this.m_fdtContainer.UnlockDataSet(a_systemTag))
                    {
                        t_bSuccess = false;

                        CTracer.traceWarning("IFdtContainer.UnlockDataSet",
                            "UnlockDataSet refused (SystemTag: \"" + a_systemTag + "\")");

                        (this.m_fdtDialog as IDtmEvents).OnErrorMessage(a_systemTag,
                            "IFdtContainer.UnlockDataSet failed!");

                        return t_bSuccess;
                    }
                    else
                    {
                        this.m_dataSetLockedCount--;
                    }
                }
                finally
                {
                    CTracer.traceMethodEnd("IFdtContainer.UnlockDataSet", t_bSuccess);
                }
            }
            else if (this.m_dataSetLockedCount > 1)
            {
                this.m_dataSetLockedCount--;
            }

            return t_bSuccess;
        }

        #endregion

        #region IFdtDialog Members

        /// <summary>
        /// Allows access to the FDT containers user dialog.
        /// </summary>
        /// <param name="a_strSystemTag">The device's system tag.</param>
        /// <param name="a_strUserMessage">The user text.</param>
        /// <returns>The user's response.</returns>
        string IFdtDialog.UserDialog(string a_strSystemTag, string a_strUserMessage)
        {
            CTracer.traceMethodBegin("IFdtDialog.UserDialog", a_strSystemTag, a_strUserMessage);

            string t_strUserResponse = string.Empty;
            try
            {
                // Throws a NullReferenceException if the container does not implement IFdtDialog.
                t_strUserResponse = this.m_fdtDialog.UserDialog(a_strSystemTag, a_strUserMessage);
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtDialog.UserDialog", t_strUserResponse);
            }

            return t_strUserResponse;
        }
        #endregion

        #region IFdtTopology Members

        /// <summary>
        /// This and the other topology members pass calls through to the container with tracing
        /// only; they fail if the container does not implement IFdtTopology.
        /// </summary>
        string IFdtTopology.CreateChild(string a_strDeviceType, string a_strChannelPath)
        {
            CTracer.traceMethodBegin("IFdtTopology.CreateChild", a_strDeviceType, a_strChannelPath);

            string t_strSystemTag = string.Empty;

            try
            {
                t_strSystemTag = this.m_fdtTopology.CreateChild(a_strDeviceType, a_strChannelPath);
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtTopology.CreateChild", t_strSystemTag);
            }

            return t_strSystemTag;
        }

        bool IFdtTopology.DeleteChild(string a_strSystemTag, string a_strChannelPath)
        {
            CTracer.traceMethodBegin("IFdtTopology.DeleteChild", a_strSystemTag, a_strChannelPath);

            bool t_bSuccess = false;

            try
            {
                t_bSuccess = this.m_fdtTopology.DeleteChild(a_strSystemTag, a_strChannelPath);
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtTopology.DeleteChild", t_bSuccess);
            }

            return t_bSuccess;
        }

        string IFdtTopology.GetChildNodes(string a_strSystemTag, string a_strChannelPath)
        {
            CTracer.traceMethodBegin("IFdtTopology.GetChildNodes", a_strSystemTag, a_strChannelPath);

            string t_strChildNodes = string.Empty;

            try
            {
                t_strChildNodes = this.m_fdtTopology.GetChildNodes(a_strSystemTag, a_strChannelPath);
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtTopology.GetChildNodes", t_strChildNodes);
            }

            return t_strChildNodes;
        }

        IDtm IFdtTopology.GetDtmForSystemTag(string a_strSystemTag)
        {
            CTracer.traceMethodBegin("IFdtTopology.GetDtmForSystemTag", a_strSystemTag);

            try
            {
                return this.m_fdtTopology.GetDtmForSystemTag(a_strSystemTag);
            }
            finally
            {
                // The returned IDtm is not traced, only the end of the call.
                CTracer.traceMethodEnd("IFdtTopology.GetDtmForSystemTag");
            }
        }

        string IFdtTopology.GetDtmInfoList()
        {
            CTracer.traceMethodBegin("IFdtTopology.GetDtmInfoList");

            string m_strDtmInfoList = string.Empty;

            try
            {
                m_strDtmInfoList = this.m_fdtTopology.GetDtmInfoList();
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtTopology.GetDtmInfoList", m_strDtmInfoList);
            }

            return m_strDtmInfoList;
        }

        string IFdtTopology.GetParentNodes(string a_strSystemTag)
        {
            CTracer.traceMethodBegin("IFdtTopology.GetParentNodes", a_strSystemTag);

            string t_strParentNodes = string.Empty;

            try
            {
                t_strParentNodes = this.m_fdtTopology.GetParentNodes(a_strSystemTag);
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtTopology.GetParentNodes", t_strParentNodes);
            }

            return t_strParentNodes;
        }

        bool IFdtTopology.MoveChild(string a_strSystemTag, string a_strDestinationChannelPath)
        {
            CTracer.traceMethodBegin("IFdtTopology.MoveChild", a_strSystemTag, a_strDestinationChannelPath);

            bool t_bSuccess = false;

            try
            {
                t_bSuccess = this.m_fdtTopology.MoveChild(a_strSystemTag, a_strDestinationChannelPath);
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtTopology.MoveChild", t_bSuccess);
            }

            return t_bSuccess;
        }

        bool IFdtTopology.ReleaseDtmForSystemTag(string a_strSystemTag)
        {
            CTracer.traceMethodBegin("IFdtTopology.ReleaseDtmForSystemTag", a_strSystemTag);

            bool t_bSuccess = false;

            try
            {
                t_bSuccess = this.m_fdtTopology.ReleaseDtmForSystemTag(a_strSystemTag);
            }
            finally
            {
                CTracer.traceMethodEnd("IFdtTopology.ReleaseDtmForSystemTag", t_bSuccess);
            }

            return t_bSuccess;
        }
        #endregion




    } // class CUdoFdtContainerWrapper
} // namespace IXRIRIO.Udo.Fdt.Kernel
