/*
 * Extends the communication database manager with an optional CEL read path that packs many
 * parameters into a few generated commands. A subclass supplies generateCELOptLookup, which fills
 * m_celOptNameDict (parameter ID to packed index) and m_celDataAccessTimeDict (packed index to
 * access time). It also supplies createNewCELCommand, which builds one command per batch of
 * indexes. getReadCommands takes this path only when enableCELOptimization is set and no forced
 * commands are given. The lookup is built lazily on first use and dropped after each XML or binary
 * load, so it is rebuilt for the new data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.CommunicationDatabase
{
    /// <summary>
    /// Stellt die CCommunicationDatabase für CCommunicationPortManager zur Verfügung
    /// und implementiert den Zugriff aufgrund der Paramereternamen
    /// </summary>
    public abstract class CCELCommunicationDatabaseManager<TReadCommand, TWriteCommand> : CCELCommunicationDatabaseManager<TReadCommand, TWriteCommand, CStruct<TReadCommand, TWriteCommand>>
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    {
        protected CCELCommunicationDatabaseManager()
        {
        }
    }

    public abstract class CCELCommunicationDatabaseManager<TReadCommand, TWriteCommand, TStruct> : CCommunicationDatabaseManager<TReadCommand, TWriteCommand, TStruct>
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TStruct : CStruct<TReadCommand, TWriteCommand>, new()
    {
        /// <summary>
        /// Both per-command limits default to 255; getStructsFromParameters starts a new batch once
        /// either is exceeded.
        /// </summary>
        public int maxCELObjectsPerCommand { get; set; } = 255;
        public int maxCELParametersPerObjectPerCommand { get; set; } = 255;

        /// <summary>
        /// Parameter ID to packed CEL index, whose upper 16 bits are the group and lower 16 bits
        /// the parameter; null means the lookup must be regenerated.
        /// </summary>
        protected Dictionary<string, int> m_celOptNameDict;
        /// <summary>
        /// Packed CEL index to data access time; every index in m_celOptNameDict needs an entry
        /// here, or getStructsFromParameters throws KeyNotFoundException.
        /// </summary>
        protected Dictionary<int, int> m_celDataAccessTimeDict;

        protected abstract CCommunicationCommand<TReadCommand, TWriteCommand> createNewCELCommand(
            SortedList<int, string> a_celOptDict,
            IEnumerable<int> a_parametersInThisStruct);

        public CCELCommunicationDatabaseManager()
        {
            enableCELOptimization = false;
        }

        public bool enableCELOptimization { get; set; }

        public override void loadXML(CTurboDataSet a_dataSet)
        {
            base.loadXML(a_dataSet);
            // The base class has just replaced the parameters, so the lookup is dropped and the
            // next CEL access regenerates it.
            clearCELOptLookup();
        }

        [Obsolete]
        public override void loadBinary(FileStream a_fileStream)
        {
            base.loadBinary(a_fileStream);
            clearCELOptLookup();
        }

        private void clearCELOptLookup()
        {
            // Only the name dictionary is reset because it is the flag every lazy accessor checks;
            // regeneration must refill m_celDataAccessTimeDict as well.
            m_celOptNameDict = null;
        }

        public override IList<CCommunicationCommand<TReadCommand, TWriteCommand>> getReadCommands(
            IList<string> a_strParameterIDs,
            TStructAnalyseQuality a_quality,
            IList<CCommunicationCommand<TReadCommand, TWriteCommand>> a_forcedCommands)
        {
            if (enableCELOptimization)
            {
                // Forced commands bypass CEL packing, and a_quality is not used on the CEL path.
                if (a_forcedCommands == null || a_forcedCommands.Count == 0)
                {
                    return getCELOptimizedReadCommands(a_strParameterIDs);
                }
            }
            return base.getReadCommands(a_strParameterIDs, a_quality, a_forcedCommands);
        }

        public IEnumerable<int> celObjectParameterIndexes
        {
            get
            {
                if (m_celOptNameDict == null)
                {
                    generateCELOptLookup();
                }
                return m_celDataAccessTimeDict.Keys;
            }
        }

        public IDictionary<string, int> celNameDict
        {
            get
            {
                if (m_celOptNameDict == null)
                {
                    generateCELOptLookup();
                }
                return m_celOptNameDict;
            }
        }

        private IList<CCommunicationCommand<TReadCommand, TWriteCommand>> getCELOptimizedReadCommands(IList<string> a_strParameterIDs)
        {
            if (m_celOptNameDict == null)
            {
                generateCELOptLookup();
            }

            SortedList<int, string> celOptDict = new SortedList<int, string>();
            List<string> remainingParameters = new List<string>();

            foreach (string strParamId in a_strParameterIDs)
            {
                if (m_celOptNameDict.ContainsKey(strParamId))
                {
                    // SortedList orders entries by packed index, so parameters of one group end up
                    // adjacent; a repeated ID, or two IDs sharing an index, makes Add throw.
                    celOptDict.Add(m_celOptNameDict[strParamId], strParamId);
                }
                else
                {
                    remainingParameters.Add(strParamId);
                }
            }

            List<CCommunicationCommand<TReadCommand, TWriteCommand>> commands = new List<CCommunicationCommand<TReadCommand, TWriteCommand>>();
            if (celOptDict.Count > 0)
            {

                foreach (IEnumerable<int> indexes in getStructsFromParameters(celOptDict))
                {
                    CCommunicationCommand<TReadCommand, TWriteCommand> celCommand = createNewCELCommand(celOptDict, indexes);
                    commands.Add(celCommand);
                }
            }
            if (remainingParameters.Count > 0)
            {
                // Parameters without a CEL index are resolved by the base manager with exact
                // quality and no forced commands.
                commands.AddRange(base.getReadCommands(remainingParameters, TStructAnalyseQuality.exact, null));
            }

            return commands;
        }

        public int maxDataAccessTime { get; set; }
        public int maxCELCommandSize { get; set; }
        public int maxCELStructSize { get; set; }

        /// <summary>
        /// Splits the sorted indexes greedily, in key order, into batches, testing each parameter
        /// against the limits before adding it and opening a new batch when a limit would be
        /// reached. Command size counts 3 per group change plus 2 per parameter: two parameters in
        /// group 1 and one in group 2 give 3+2+2+3+2 = 12.
        /// </summary>
        private IEnumerable<IEnumerable<int>> getStructsFromParameters(SortedList<int, string> a_celOptDict)
        {
            List<int> parameterIndexes = new List<int>();
            List<IEnumerable<int>> structs = new List<IEnumerable<int>> { parameterIndexes };
            int currentSize = 0;
            int currentCommandSize = 0;
            int currentGroup = -1;
            int currentDatAccessTime = 0;
            int nrOfGroups = 0;

            int nrOfParametersInGroup = 0;

            foreach (int index in a_celOptDict.Keys)
            {
                nrOfParametersInGroup++;
                int group = index >> 16;
                int param = index & 0xffff;

                if (group != currentGroup)
                {
                    nrOfGroups++;
                    currentCommandSize += 3;
                    currentGroup = group;
                    nrOfParametersInGroup = 1;
                }
                currentCommandSize += 2;


                int thisParamSize = parameterDict[a_celOptDict[index]].size.totalBytes;
                int thisDataAccessTime = m_celDataAccessTimeDict[index];

                // Struct size and command size must stay below their maximum, while access time
                // may equal maxDataAccessTime and the group and per-group counts may equal their
                // limits.
                if (currentSize + thisParamSize >= maxCELStructSize
                    || currentCommandSize >= maxCELCommandSize
                    || currentDatAccessTime + thisDataAccessTime > maxDataAccessTime
                    || nrOfGroups > maxCELObjectsPerCommand
                    || nrOfParametersInGroup > maxCELParametersPerObjectPerCommand
                )
                {
                    parameterIndexes = new List<int>();
                    structs.Add(parameterIndexes);
                    currentSize = 0;
                    currentDatAccessTime = 0;
                    // 5 is one group header (3) plus one parameter entry (2), the cost of the
                    // parameter that opens the new batch.
                    currentCommandSize = 5;
                    nrOfParametersInGroup = 1;
                    nrOfGroups = 0;
                }

                currentSize += thisParamSize;
                currentDatAccessTime += thisDataAccessTime;
                parameterIndexes.Add(index);
            }
            return structs;
        }

        /// <summary>
        /// Must set m_celOptNameDict to a non-null dictionary, or every lazy accessor calls it
        /// again.
        /// </summary>
        protected abstract void generateCELOptLookup();
    }
}
