/*
 * Polls the selected histogram set every two seconds while online mode is on. It registers one
 * cyclic read group for the set the parent SIF shows, and registers it again whenever the archive
 * or set index changes. Each cycle hands the newest data string to the parent's setNewData. When
 * no fresh, error-free value is present, it reuses the previous string, which starts as zeros of
 * the length CHistogramSet expects.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF.Histogram
{
    using System;
    using System.Collections.Generic;

    using IXRIRIO.BaseInterfacesAndTypes;
    using IXRIRIO.CommunicationUtils;
    using IXRIRIO.PureBaseTools;

    class CHistogramOnlineThread : CMyWorkerThread
    {
        private CHistogramSIF m_parentSif;
        private IClientConnection m_protocolAdapter;
        private CHistogramArchive m_currentArchive = null;
        /// <summary>
        /// The archive code the group was registered for; each cycle compares it with the parent's
        /// current selection.
        /// </summary>
        private int m_nCurrentArchiveCode;

        private const int SLEEP_TIME = 2000;

        public CHistogramOnlineThread(IClientConnection a_protocolAdapter, CHistogramSIF a_parentSif)
            : base(a_parentSif.invokeObject)
        {
            this.m_parentSif = a_parentSif;
            this.m_protocolAdapter = a_protocolAdapter;
        }

        #region CMyWorkerThread Members

        /// <summary>
        /// Loops until m_bTerminate becomes true, then clears the group. Every exception is caught
        /// and dropped, and the method returns 0.
        /// </summary>
        protected override int workerMain()
        {
            try
            {
                string strGroupName = System.Guid.NewGuid().ToString();
                var rwParameters = this.createReadGroup(strGroupName);

                {
                    // Eight hex characters per class, so 80 zeros for 10 classes, which parse to
                    // all-zero counts.
                    string strValue = new String('0', this.m_parentSif.HistogramData.classCount * 8);

                    while (!this.m_bTerminate)
                    {
                        try
                        {
                            // Checking both the archive and the code catches a switch of archive
                            // as well as a new set within the same archive.
                            if (this.m_parentSif.CurrentArchive != this.m_currentArchive || this.m_parentSif.CurrentArchive.getArchiveCode(this.m_parentSif.currentIndexInCurrentArchive) != this.m_nCurrentArchiveCode)
                            {
                                this.m_protocolAdapter.clearGroup(strGroupName);
                                rwParameters = this.createReadGroup(strGroupName);
                                strValue = new String('0', this.m_parentSif.HistogramData.classCount * 8);
                            }

                            int index = 0;
                            string strNewValue = "";
                            foreach (var rwParameter in rwParameters)
                            {
                                if ((rwParameter.timeStamp != 0) && (rwParameter.errorEnum == RWParameterErrorEnum.NO_ERROR))
                                {
                                    // Resetting the timestamp marks the value as used, so it
                                    // counts as fresh only after it has been set again.
                                    rwParameter.timeStamp = 0;
                                    strNewValue += rwParameter.data;
                                }
                                else
                                {
                                    // The group holds a single parameter, so this copies the whole
                                    // previous string.
                                    strNewValue += strValue.Substring(index * 8, this.m_parentSif.HistogramData.classCount * 8);
                                }
                            }

                            strValue = strNewValue;

                            this.m_parentSif.setNewData(strValue);
                        }
                        catch (CGetLastErrorException)
                        {
                            // On a communication error the cycle is skipped after the usual pause,
                            // and the group stays registered.
                            this.sleep(SLEEP_TIME);
                            continue;
                        }

                        this.sleep(SLEEP_TIME);
                    }

                    try
                    {
                        this.m_protocolAdapter.clearGroup(strGroupName);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }

            return 0;
        }

        #endregion

        /// <summary>
        /// Records the selection the group is built for, so workerMain can notice later changes. It
        /// registers one parameter with the same read string that onRead uses.
        /// </summary>
        private List<CReadWriteParameter> createReadGroup(string a_strGroupName)
        {
            List<CReadWriteParameter> rwParameters = new List<CReadWriteParameter>();

            this.m_currentArchive = this.m_parentSif.CurrentArchive;
            this.m_nCurrentArchiveCode = this.m_currentArchive.getArchiveCode(this.m_parentSif.currentIndexInCurrentArchive);
            rwParameters.Add(new CReadWriteParameter() { id = this.m_parentSif.createReadString(this.m_parentSif.HistogramData.ObjectID, this.m_nCurrentArchiveCode, this.m_parentSif.HistogramData.classCount) });
            this.m_protocolAdapter.readGroupCyclicRegister(a_strGroupName, rwParameters);

            return rwParameters;
        }
    }
}
