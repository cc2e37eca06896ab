/*
 * Picks the communication commands needed to read or write a set of requested parameter IDs, using
 * the parameter and struct dictionaries of the base database. A parameter can be carried by
 * several structs, and a struct can carry several parameters. Each struct has one command plus
 * read and write durations, so choosing structs that cover many requested parameters lowers the
 * total transfer time. Reads use either an exhaustive branch-and-bound search with a time limit or
 * a greedy usage-per-duration choice. Writes use a greedy choice that also charges for reading the
 * struct's other parameters, and report those parameters through an out list. Both paths merge
 * forced commands into a deduplicated result list.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.CommunicationDatabase
{
    public class CCommunicationDatabaseManager<TReadCommand, TWriteCommand, TStruct>:CCommunicationDatabase<TReadCommand,TWriteCommand,TStruct>
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TStruct :CStruct<TReadCommand,TWriteCommand>, new()
    {
        /// <summary>
        /// Forwards the same four values to each struct in structDict, so every struct gets one
        /// shared set of duration settings.
        /// </summary>
        public void setDurationParams(int m_nBytesrate, int a_nAddCommandBytes, int a_nAddReadWaitTime, int a_nAddWriteWaitTime)
        {
            foreach(CStruct<TReadCommand,TWriteCommand> lstruct in structDict.Values)
                lstruct.setDurationParams(m_nBytesrate, a_nAddCommandBytes, a_nAddReadWaitTime, a_nAddWriteWaitTime);
        }

        #region configFiles

        public override void loadXML(CTurboDataSet a_dataSet)
        {
            base.loadXML(a_dataSet);
            // This call runs only after base.loadXML has returned; the selection code below walks
            // parameterDict[id].structs and struct.parameters, so keep this order.
            updateParameterStructReferences();
        }

        [Obsolete]
        public override void loadBinary(System.IO.FileStream a_fileStream)
        {
            base.loadBinary(a_fileStream);
            // Same order as loadXML: the reference update runs only after the base binary load
            // returns.
            updateParameterStructReferences();
        }

        /// <summary>
        /// Gives false for an unknown ID instead of throwing; otherwise gives true as soon as any
        /// one struct carrying the parameter has a readable command.
        /// </summary>
        public bool isParameterReadable(string a_strParameterID)
        {
            if (!parameterDict.ContainsKey(a_strParameterID))
                return false;

            foreach (CStruct<TReadCommand, TWriteCommand> lstruct in parameterDict[a_strParameterID].structs)
                if (lstruct.command.isReadable)
                    return true;

            return false;
        }

        /// <summary>
        /// Mirrors isParameterReadable, but tests isWriteable on each struct's command.
        /// </summary>
        public bool isParameterWriteable(string a_strParameterID)
        {
            if (!parameterDict.ContainsKey(a_strParameterID))
                return false;

            foreach (CStruct<TReadCommand, TWriteCommand> lstruct in parameterDict[a_strParameterID].structs)
                if (lstruct.command.isWriteable)
                    return true;

            return false;
        }

        #endregion configFiles

        #region readCommands

        /// <summary>
        /// An empty ID list returns an empty array before any lookup. Otherwise the IDs are
        /// resolved without a containment check, so each must exist in parameterDict. The chosen
        /// strategy returns a deduplicated command list that also includes every forced command.
        /// </summary>
        public virtual IList<CCommunicationCommand<TReadCommand,TWriteCommand>> getReadCommands(IList<string> a_strParameterIDs, TStructAnalyseQuality a_quality, IList<CCommunicationCommand<TReadCommand, TWriteCommand>> a_forcedCommands)
        {
            if (a_strParameterIDs.Count == 0)
                return new CCommunicationCommand<TReadCommand, TWriteCommand>[0];

            CParameter<TReadCommand,TWriteCommand>[] parameters = getParameterObjects(a_strParameterIDs);
            if (a_quality == TStructAnalyseQuality.exact)
                return getReadCommandsExact(parameters, a_forcedCommands);
            else
                return getReadCommandsFast(parameters, a_forcedCommands);
        }

        /// <summary>
        /// Time budget in milliseconds for getReadCommandsExact, measured as a difference of
        /// Environment.TickCount values; it can only stop the search after at least one complete
        /// solution has been recorded.
        /// </summary>
        const int nTimeout = 1000;

        /// <summary>
        /// Depth-first branch-and-bound search: depth d picks index nTmpSelectArray[d] into
        /// parameter d's structs, and it keeps the cheapest complete pick. Example: A has S1 (10,
        /// also carries B) and S2 (5); B has S1 and S3 (4). Path S1,S1 costs 10 and becomes best.
        /// Path S1,S3 is pruned because B could reuse S1. Path S2,S1 reaches 15 &gt;= 10 and is
        /// pruned. Path S2,S3 costs 9 and wins.
        /// </summary>
        private IList<CCommunicationCommand<TReadCommand, TWriteCommand>> getReadCommandsExact(CParameter<TReadCommand, TWriteCommand>[] a_parameters, IList<CCommunicationCommand<TReadCommand, TWriteCommand>> a_forcedCommands)
        {
            Dictionary<CStruct<TReadCommand, TWriteCommand>, CCommunicationCommand<TReadCommand, TWriteCommand>> forcedStructsDict = generateForcedStructsDict(a_forcedCommands);

            int nBestDuration = int.MaxValue;
            // Current candidate: nTmpSelectArray[d] is the struct index chosen for parameter d;
            // entries deeper than depth are kept at 0 so that descending starts at the first
            // struct.
            int[] nTmpSelectArray = new int[a_parameters.Length];
            int[] nBestSelectArray = null;
            for (int i = 0; i < nTmpSelectArray.Length; ++i)
                nTmpSelectArray[i] = 0;

            // lastStructsArray[j] is the struct picked at depth j; only entries below the current
            // depth are meaningful.
            CStruct<TReadCommand, TWriteCommand>[] lastStructsArray = new CStruct<TReadCommand, TWriteCommand>[a_parameters.Length];
            int depth = 0;
            // durationArray[d + 1] is the accumulated read duration after picking depth d, so
            // durationArray[Length] is the cost of a complete pick.
            int[] durationArray = new int[a_parameters.Length + 1];
            durationArray[0] = 0;
            int tryCounter = 0;
            // structIdChanged[d] is true when parameter d has at least one struct already picked
            // at a shallower depth; it is set on each descent.
            bool[] structIdChanged = new bool[a_parameters.Length];
            structIdChanged[0] = false;
            int nMilliSecs = System.Environment.TickCount;

            while (true)
            {
                bool abortBranch = false;

                ++tryCounter;
                // The clock is only checked every 1000 iterations, and only once a best solution
                // exists, so the search never gives up without a result because of the timeout.
                if ((tryCounter % 1000 == 999) && nBestDuration < int.MaxValue && nBestSelectArray != null && ((System.Environment.TickCount - nMilliSecs) > nTimeout))
                    break;

                // Each parameter needs at least one struct, because index 0 is taken without a
                // count check.
                CStruct<TReadCommand,TWriteCommand> curStruct = a_parameters[depth].structs[nTmpSelectArray[depth]];

                if (curStruct.command.isReadable)
                {
                    // A struct that is forced or already picked higher up costs nothing extra,
                    // because its command is sent anyway.
                    bool commandInArray = forcedStructsDict.ContainsKey(curStruct);
                    for (int j = 0; j < depth; ++j)
                        if (object.ReferenceEquals(lastStructsArray[j], curStruct)) { commandInArray = true; break; }

                    // A new, unforced struct is pruned when this parameter could have reused an
                    // already-picked struct instead, which cuts the search tree sharply.
                    if (!commandInArray && structIdChanged[depth])
                        abortBranch = true;
                    else if (!commandInArray)
                        durationArray[depth + 1] = durationArray[depth] + curStruct.readDuration;
                    else
                        durationArray[depth + 1] = durationArray[depth];


                    lastStructsArray[depth] = curStruct;

                    // Bound step: a partial cost already equal to or above the best complete cost
                    // cannot improve on it.
                    if (durationArray[depth + 1] >= nBestDuration)
                        abortBranch = true;

                    // At the last depth, a surviving pick is a complete solution; it is recorded
                    // if it is cheaper, and then the search backtracks like a pruned branch.
                    if ((depth == nTmpSelectArray.Length - 1)
                        && (!abortBranch))
                    {
                        if (durationArray[a_parameters.Length] < nBestDuration)
                        {
                            nBestDuration = durationArray[a_parameters.Length];
                            nBestSelectArray = (int[])nTmpSelectArray.Clone();
                        }
                        abortBranch = true;
                    }
                }
                else
                    abortBranch = true;


                // Backtracking: advance the current depth to its next struct and reset all deeper
                // choices to 0; a depth whose structs are used up pops to its parent.
                if (abortBranch)
                {
                    do
                    {
                        nTmpSelectArray[depth]++;
                        if (nTmpSelectArray[depth] < a_parameters[depth].structs.Count)
                        {
                            for (int i = depth + 1; i < nTmpSelectArray.Length; ++i)
                                nTmpSelectArray[i] = 0;
                            break;
                        }
                        --depth;
                    }
                    while (depth >= 0);

                    // Depth below 0 means every combination has been visited or pruned.
                    if (depth < 0)
                        break;
                }
                else
                {
                    // Descend one level and precompute whether the new parameter can reuse an
                    // earlier pick, which the reuse pruning above relies on.
                    ++depth;
                    structIdChanged[depth] = false;
                    for (int i = 0; i < a_parameters[depth].structs.Count; ++i)
                    {
                        CStruct<TReadCommand,TWriteCommand> lstruct = a_parameters[depth].structs[i];

                        for (int j = 0; j < depth; ++j)
                            if (object.ReferenceEquals(lastStructsArray[j], lstruct)) { structIdChanged[depth] = true; break; }

                        if (structIdChanged[depth])
                            break;
                    }
                }
            }

            // No combination of readable structs covered all parameters, for example because some
            // parameter has no readable struct.
            if(nBestSelectArray == null)
                throw new System.Exception("Unable to find a valid read command for a/some parameter(s).");

            return expandToResultCommands(a_parameters, nBestSelectArray, a_forcedCommands);
        }

        /// <summary>
        /// Greedy alternative: parameters with the fewest readable structs are handled first. Each
        /// uncovered parameter fixes one struct, which then also covers every later uncovered
        /// parameter it contains. Forced structs are used before the greedy choice.
        /// </summary>
        private IList<CCommunicationCommand<TReadCommand, TWriteCommand>> getReadCommandsFast(CParameter<TReadCommand, TWriteCommand>[] a_parameters, IList<CCommunicationCommand<TReadCommand, TWriteCommand>> a_forcedCommands)
        {
            // Set of requested parameters not yet covered, which feeds getStructUsageCount; a
            // parameter listed twice makes Add throw.
            Dictionary<CParameter<TReadCommand, TWriteCommand>, object> tmpParametersDict = new Dictionary<CParameter<TReadCommand, TWriteCommand>, object>(a_parameters.Length);
            Dictionary<CStruct<TReadCommand, TWriteCommand>, CCommunicationCommand<TReadCommand, TWriteCommand>> forcedStructsDict = generateForcedStructsDict(a_forcedCommands);

            foreach (CParameter<TReadCommand, TWriteCommand> lparam in a_parameters)
                tmpParametersDict.Add(lparam, null);


            int[] nPointerArray = new int[a_parameters.Length];
            for (int i = 0; i < nPointerArray.Length; ++i)
                nPointerArray[i] = i;

            // Sorts a_parameters in place in ascending order of readable-struct count, carrying
            // each parameter's original position in nPointerArray; the caller's array is restored
            // only at the end of this method.
            Array.Sort<CParameter<TReadCommand, TWriteCommand>, int>(a_parameters, nPointerArray, new CReadableStructsCountComparer<TReadCommand,TWriteCommand>());

            int[] nSelectArray = new int[a_parameters.Length];
            for (int i = 0; i < nSelectArray.Length; ++i)
                nSelectArray[i] = -1;

            // First pass: if one of a parameter's structs is forced, take the first such struct,
            // regardless of readability, for it and for every later uncovered parameter that the
            // struct contains.
            for (int i = 0; i < nSelectArray.Length; ++i)
            {
                if (nSelectArray[i] == -1)
                {
                    CParameter<TReadCommand,TWriteCommand> lparam = a_parameters[i];
                    for (int structId = 0; structId < lparam.structs.Count; ++structId)
                    {
                        if (forcedStructsDict.ContainsKey(lparam.structs[structId]))
                        {
                            CStruct<TReadCommand, TWriteCommand> lstruct = lparam.structs[structId];
                            for (int j = i; j < nSelectArray.Length; ++j)
                                if (nSelectArray[j] == -1 && lstruct.containsParam(a_parameters[j]))
                                {
                                    nSelectArray[j] = getIndexOfStruct(lstruct, a_parameters[j]);
                                    tmpParametersDict.Remove(a_parameters[j]);
                                }
                            break;
                        }
                    }
                }
            }

            // Second pass: pick the readable struct with the most still-uncovered parameters per
            // unit of read duration, with the first one winning ties. Example: X covers 3
            // parameters in 6 (0.5) and Y covers 1 in 1 (1.0), so Y is picked.
            for (int i = 0; i < nSelectArray.Length; ++i)
            {
                if (nSelectArray[i] == -1)
                {
                    //choose optimal struct
                    int selectId = -1;
                    double maxUsage = double.MinValue;
                    CParameter<TReadCommand, TWriteCommand> param = a_parameters[i];
                    for (int structId = 0; structId < param.structs.Count; ++structId)
                    {
                        if(param.structs[structId].command.isReadable)
                        {
                            int structUsage = getStructUsageCount(param.structs[structId],tmpParametersDict);
                            // A readDuration of 0 yields Infinity, so such a struct wins unless
                            // its usage is 0, which gives NaN and never wins.
                            double curUsage = structUsage / (double)param.structs[structId].readDuration;
                            if (curUsage > maxUsage)
                            {
                                selectId = structId;
                                maxUsage = curUsage;
                            }   
                        }
                    }

                    // Reached only when none of this parameter's structs is readable.
                    if(selectId == -1)
                        throw new System.Exception("Unable to find a valid read command for Parameter:"+param.id);


                    CStruct<TReadCommand, TWriteCommand> lstruct = param.structs[selectId];
                    // Starting at j = i is enough, because every earlier parameter already has a
                    // selection or has caused a throw.
                    for (int j = i; j < nSelectArray.Length; ++j)
                        if (nSelectArray[j] == -1 && lstruct.containsParam(a_parameters[j]))
                        {
                            nSelectArray[j] = getIndexOfStruct(lstruct, a_parameters[j]);
                            tmpParametersDict.Remove(a_parameters[j]);
                        }   
                }
            }

            // Sorting by a copy of the original positions puts a_parameters back in caller order;
            // the second sort reorders nSelectArray the same way, so the two stay aligned.
            Array.Sort((int[])nPointerArray.Clone(), a_parameters);
            Array.Sort<int, int>(nPointerArray, nSelectArray);
            return expandToResultCommands(a_parameters, nSelectArray, a_forcedCommands);
        }


        /// <summary>
        /// Position of a_struct in the parameter's struct list by reference identity, or -1 when
        /// the parameter does not reference that struct.
        /// </summary>
        private int getIndexOfStruct(CStruct<TReadCommand, TWriteCommand> a_struct, CParameter<TReadCommand, TWriteCommand> a_Parameter)
        {
            for (int i = 0; i < a_Parameter.structs.Count; ++i)
                if (object.ReferenceEquals(a_Parameter.structs[i], a_struct))
                    return i;

            return -1;
        }

        /// <summary>
        /// Counts how many of the struct's parameters are still present in the dictionary; with the
        /// uncovered set this is the number of new parameters the struct would cover.
        /// </summary>
        private int getStructUsageCount(CStruct<TReadCommand, TWriteCommand> a_struct, Dictionary<CParameter<TReadCommand, TWriteCommand>, object> a_parametersDict)
        {
            IList<CParameter<TReadCommand, TWriteCommand>> parameterList = a_struct.parameters;
            int count = 0;
            foreach (CParameter<TReadCommand, TWriteCommand> lparam in parameterList)
                if (a_parametersDict.ContainsKey(lparam))
                    ++count;

            return count;
        }



        /// <summary>
        /// Maps each forced command's struct to the command; an empty map is returned for null, and
        /// two forced commands sharing one struct make Add throw.
        /// </summary>
        private static Dictionary<CStruct<TReadCommand,TWriteCommand>, CCommunicationCommand<TReadCommand,TWriteCommand>> generateForcedStructsDict(IList<CCommunicationCommand<TReadCommand, TWriteCommand>> a_forcedCommands)
        {
            Dictionary<CStruct<TReadCommand, TWriteCommand>, CCommunicationCommand<TReadCommand, TWriteCommand>> forcedStructsDict = new Dictionary<CStruct<TReadCommand, TWriteCommand>, CCommunicationCommand<TReadCommand, TWriteCommand>>();

            if (a_forcedCommands != null)
            {
                foreach (CCommunicationCommand<TReadCommand, TWriteCommand> command in a_forcedCommands)
                {
                    forcedStructsDict.Add(command.Struct, command);
                }
            }
            return forcedStructsDict;
        }

        /// <summary>
        /// Builds the result in first-appearance order across the parameters, then appends forced
        /// commands not already present. The dictionary keeps each command once even when several
        /// parameters chose structs with the same command.
        /// </summary>
        private IList<CCommunicationCommand<TReadCommand, TWriteCommand>> expandToResultCommands(CParameter<TReadCommand, TWriteCommand>[] a_parameters, int[] a_nBestSelectArray, IList<CCommunicationCommand<TReadCommand, TWriteCommand>> a_forcedCommands)
        {
            Dictionary<CCommunicationCommand<TReadCommand, TWriteCommand>, CCommunicationCommand<TReadCommand, TWriteCommand>> returnCommandsDict = new Dictionary<CCommunicationCommand<TReadCommand, TWriteCommand>, CCommunicationCommand<TReadCommand, TWriteCommand>>(a_parameters.Length);
            List<CCommunicationCommand<TReadCommand, TWriteCommand>> returnCommands = new List<CCommunicationCommand<TReadCommand, TWriteCommand>>(a_parameters.Length);

            for (int i = 0; i < a_parameters.Length; ++i)
            {
                // The command is cast through object to CCommunicationCommand, so a command object
                // of another runtime type throws here.
                CCommunicationCommand<TReadCommand, TWriteCommand> lcommand = (CCommunicationCommand<TReadCommand, TWriteCommand>)(object)a_parameters[i].structs[a_nBestSelectArray[i]].command;
                if (!returnCommandsDict.ContainsKey(lcommand))
                {
                    returnCommandsDict.Add(lcommand, lcommand);
                    returnCommands.Add(lcommand);
                }
            }

            if (a_forcedCommands != null)
            {
                foreach (CCommunicationCommand<TReadCommand, TWriteCommand> hcommand in a_forcedCommands)
                {
                    if (!returnCommandsDict.ContainsKey(hcommand))
                    {
                        returnCommandsDict.Add(hcommand, hcommand);
                        returnCommands.Add(hcommand);
                    }
                }
            }

            return returnCommands;
        }


        
        /// <summary>
        /// Resolves IDs in their given order with the dictionary indexer, so the array positions
        /// match the caller's list.
        /// </summary>
        private CParameter<TReadCommand, TWriteCommand>[] getParameterObjects(IList<string> a_strParameterIDs)
        {
            CParameter<TReadCommand, TWriteCommand>[] returnArray = new CParameter<TReadCommand, TWriteCommand>[a_strParameterIDs.Count];

            int i = 0;
            foreach (string param in a_strParameterIDs)
            {
                returnArray[i] = parameterDict[param];
                ++i;
            }

            return returnArray;
        }

        #endregion

        #region writeCommands

        /// <summary>
        /// Greedy write selection in ascending order of writable-struct count. A struct's score is
        /// the number of still-unwritten requested parameters it writes, divided by its write
        /// duration plus the fast-read cost of its other, non-const parameters. Parameters that
        /// need reading are returned through a_strReadParameterIDs.
        /// </summary>
        public IList<CCommunicationCommand<TReadCommand, TWriteCommand>> getWriteCommands(IList<string> a_strParameterIDs, out IList<string> a_strReadParameterIDs, IList<CCommunicationCommand<TReadCommand, TWriteCommand>> a_forcedCommands)
        {
            // The out list is assigned before the early return, so callers always receive a list,
            // even if it is empty.
            a_strReadParameterIDs = new List<string>();
            if (a_strParameterIDs.Count == 0)
                return new CCommunicationCommand<TReadCommand, TWriteCommand>[0];

            Dictionary<CStruct<TReadCommand, TWriteCommand>, CCommunicationCommand<TReadCommand, TWriteCommand>> forcedStructsDict = generateForcedStructsDict(a_forcedCommands);


            List<CParameter<TReadCommand, TWriteCommand>> readParameterList = new List<CParameter<TReadCommand, TWriteCommand>>();
            Dictionary<CParameter<TReadCommand, TWriteCommand>, object> readParameterDict = new Dictionary<CParameter<TReadCommand, TWriteCommand>, object>();

            CParameter<TReadCommand, TWriteCommand>[] parameters = getParameterObjects(a_strParameterIDs);

            int[] nPointerArray = new int[parameters.Length];
            for (int i = 0; i < nPointerArray.Length; ++i)
                nPointerArray[i] = i;

            // Sorts parameters in place, carrying each one's original position; the array is a
            // fresh one from getParameterObjects, so the caller sees nothing.
            Array.Sort<CParameter<TReadCommand, TWriteCommand>, int>(parameters, nPointerArray, new CWriteabeStructsCountComparer<TReadCommand, TWriteCommand>());

            // Maps each write parameter to its sorted index, so nSelectArray can tell whether it
            // is already covered; duplicate IDs make Add throw.
            Dictionary<CParameter<TReadCommand, TWriteCommand>, int> writeParametersDict = new Dictionary<CParameter<TReadCommand, TWriteCommand>, int>(parameters.Length);
            for (int i = 0; i < parameters.Length; ++i)
                writeParametersDict.Add(parameters[i], i);
            

            int[] nSelectArray = new int[parameters.Length];
            for (int i = 0; i < nSelectArray.Length; ++i)
                nSelectArray[i] = -1;

            for (int i = 0; i < nSelectArray.Length; ++i)
            {
                if (nSelectArray[i] == -1)
                {
                    //choose optimal struct
                    int selectId = -1;
                    double maxUsage = double.MinValue;
                    
                    CParameter<TReadCommand, TWriteCommand> param = parameters[i];
                    for (int structId = 0; structId < param.structs.Count; ++structId)
                    {
                        if (param.structs[structId].command.isWriteable)
                        {
                            // A forced writable struct is taken at once and removed from the map;
                            // whatever is left in the map afterwards are forced structs that no
                            // parameter chose.
                            if (forcedStructsDict.ContainsKey(param.structs[structId]))
                            {
                                forcedStructsDict.Remove(param.structs[structId]);
                                selectId = structId;
                                break;
                            }

                            List<CParameter<TReadCommand, TWriteCommand>> readParameters = new List<CParameter<TReadCommand, TWriteCommand>>();
                            int nParametersWillBeWritten = 0;
                            // Requested, uncovered parameters count as useful writes. Parameters
                            // that are neither requested nor const, and not yet queued, would have
                            // to be read, so their cost is charged below.
                            foreach (CParameter<TReadCommand, TWriteCommand> lparam in param.structs[structId].parameters)
                            {
                                if (writeParametersDict.ContainsKey(lparam))
                                {
                                    if (nSelectArray[writeParametersDict[lparam]] == -1)
                                        ++nParametersWillBeWritten;
                                }
                                else if (!lparam.isConstParameter && !readParameterDict.ContainsKey(lparam))
                                        readParameters.Add(lparam);
                            }

                            int readDuration = 0;
                            if (readParameters.Count > 0)
                            {
                                // Read cost is estimated with the fast read strategy and without
                                // forced commands; if one of these parameters has no readable
                                // struct, that exception leaves this method.
                                IList<CCommunicationCommand<TReadCommand, TWriteCommand>> readCommands = getReadCommandsFast(readParameters.ToArray(), null);
                                foreach (CCommunicationCommand<TReadCommand, TWriteCommand> rcom in readCommands)
                                    readDuration += rcom.Struct.readDuration;
                            }

                            int writeDuration = readDuration + param.structs[structId].writeDuration;

                            // Example: W1 writes 2 parameters with a read cost of 3 and a write
                            // duration of 5, so 2/8 = 0.25; W2 writes 1 parameter in 2, so 0.5,
                            // and W2 wins.
                            double curUsage = nParametersWillBeWritten / (double)writeDuration;
                            if (curUsage > maxUsage)
                            {
                                selectId = structId;
                                maxUsage = curUsage;
                                // Stop early when the struct writes only uncovered requested
                                // parameters, but only when no forced struct remains, since a
                                // later forced struct must still be chosen.
                                if(forcedStructsDict.Count == 0 && nParametersWillBeWritten == param.structs[structId].parameters.Count)
                                    break; //optimal write command his found
                            }
                        }
                    }

                    if (selectId == -1)
                        throw new Exception("Unable to find a valid write command for Parameter:" + param.id);


                    CStruct<TReadCommand, TWriteCommand> lstruct = param.structs[selectId];
                    
                    // Queues the chosen struct's parameters that must be read before the write.
                    addReadParametersForStruct(readParameterList, readParameterDict, writeParametersDict, lstruct);

                    for (int j = i; j < nSelectArray.Length; ++j)
                        if (nSelectArray[j] == -1 && lstruct.containsParam(parameters[j]))
                            nSelectArray[j] = getIndexOfStruct(lstruct, parameters[j]);
                }
            }


            // Forced structs never chosen above are still sent, so their unwritten parameters are
            // queued for reading too.
            if (a_forcedCommands != null)
            {
                foreach (CCommunicationCommand<TReadCommand, TWriteCommand> command in a_forcedCommands)
                {
                    if (forcedStructsDict.ContainsKey(command.Struct))
                    {
                        addReadParametersForStruct(readParameterList, readParameterDict, writeParametersDict, command.Struct);
                    }
                }
            }

            if (readParameterList.Count > 0)
            {
                a_strReadParameterIDs = new List<string>(readParameterList.Count);
                foreach (CParameter<TReadCommand, TWriteCommand> param in readParameterList)
                    a_strReadParameterIDs.Add(param.id);
            }

            // Restores caller order for parameters and nSelectArray, as in getReadCommandsFast.
            Array.Sort((int[])nPointerArray.Clone(), parameters);
            Array.Sort<int, int>(nPointerArray, nSelectArray);
            return expandToResultCommands(parameters, nSelectArray, a_forcedCommands);
        }

        /// <summary>
        /// Queues each parameter of the struct that is not requested for writing and not already
        /// queued. Only parameters that are both dummy values and const are skipped, and the list
        /// keeps the order in which parameters were added.
        /// </summary>
        private static void addReadParametersForStruct(List<CParameter<TReadCommand, TWriteCommand>> a_readParameters, Dictionary<CParameter<TReadCommand, TWriteCommand>, object> a_readParametersDict, Dictionary<CParameter<TReadCommand, TWriteCommand>, int> a_writeParametersDict, CStruct<TReadCommand, TWriteCommand> a_struct)
        {
            foreach (CParameter<TReadCommand, TWriteCommand> param in a_struct.parameters)
            {
                if (!a_writeParametersDict.ContainsKey(param) && (!param.isDummyValue || !param.isConstParameter) && !a_readParametersDict.ContainsKey(param))
                {
                    a_readParametersDict.Add(param, param);
                    a_readParameters.Add(param);
                }
            }   
        }
        #endregion
    }

    /// <summary>
    /// Orders parameters by ascending number of readable structs, recounting on every comparison;
    /// the fast read path uses it to handle the least flexible parameters first.
    /// </summary>
    internal class CReadableStructsCountComparer<TReadCommand, TWriteCommand> : IComparer<CParameter<TReadCommand, TWriteCommand>>
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    {
        public int Compare(CParameter<TReadCommand, TWriteCommand> a_firstParameter, CParameter<TReadCommand, TWriteCommand> a_secondParameter)
        {
            int count1 = 0;
            foreach (CStruct<TReadCommand, TWriteCommand> lstruct in a_firstParameter.structs)
                if (lstruct.command.isReadable)
                    ++count1;

            int count2 = 0;
            foreach (CStruct<TReadCommand, TWriteCommand> lstruct in a_secondParameter.structs)
                if (lstruct.command.isReadable)
                    ++count2;

            return count1.CompareTo(count2);
        }
    }

    /// <summary>
    /// Same ordering as CReadableStructsCountComparer, but it counts writable structs;
    /// getWriteCommands uses it.
    /// </summary>
    internal class CWriteabeStructsCountComparer<TReadCommand, TWriteCommand> : IComparer<CParameter<TReadCommand, TWriteCommand>>
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    {
        public int Compare(CParameter<TReadCommand, TWriteCommand> a_firstParameter, CParameter<TReadCommand, TWriteCommand> a_secondParameter)
        {
            int count1 = 0;
            foreach (CStruct<TReadCommand, TWriteCommand> lstruct in a_firstParameter.structs)
                if (lstruct.command.isWriteable)
                    ++count1;

            int count2 = 0;
            foreach (CStruct<TReadCommand, TWriteCommand> lstruct in a_secondParameter.structs)
                if (lstruct.command.isWriteable)
                    ++count2;

            return count1.CompareTo(count2);
        }
    }

}
