/*
 * Client-side bookkeeping and polling of parameter groups. addGroup, clearGroup and clearAllGroups
 * send the matching command to the server first and then update three local collections, which
 * share one lock. The worker thread visits the registered groups round-robin, fetching one group's
 * update per pass and copying data, error and timestamp into the caller's parameter objects.
 * getAsyncGroupState later reads those same objects to report progress and a combined error.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.PureBaseTools;
using IXRIRIO.SbcSCSClient.TCPCommands;
using System;
using System.Collections.Generic;
namespace IXRIRIO.SbcSCSClient
{
	internal class CGroupManagerThread : CMyBaseWorkerThread
	{
		/// <summary>
		/// Connection whose commands are executed and whose ping time paces the polling loop.
		/// </summary>
		private CTCPClientConnection m_tcpClientConnection;
		/// <summary>
		/// Group name to a map from parameter id to parameter, used to apply updates by id. Its
		/// instance is also the lock object for all three collections.
		/// </summary>
		private Dictionary<string, Dictionary<string, CReadWriteParameter>> m_groupDict = new Dictionary<string, System.Collections.Generic.Dictionary<string, CReadWriteParameter>>();
		/// <summary>
		/// Group name to the parameters in the order the caller supplied them, returned by
		/// getGroupMembers and scanned by getAsyncGroupState.
		/// </summary>
		private Dictionary<string, IList<CReadWriteParameter>> m_groupListsDict = new Dictionary<string, System.Collections.Generic.IList<CReadWriteParameter>>();
		/// <summary>
		/// Group names in registration order, indexed by the round-robin position in workerMain.
		/// </summary>
		private System.Collections.Generic.List<string> m_strGroupNames = new System.Collections.Generic.List<string>();
		internal CGroupManagerThread(CTCPClientConnection a_tcpClientConnection)
		{
			m_tcpClientConnection = a_tcpClientConnection;
		}
		protected override int workerMain()
		{
			// Round-robin position into m_strGroupNames, kept across passes.
			int groupIndex = 0;
			while (!m_bTerminate)
			{
				System.TimeSpan pingTime = m_tcpClientConnection.pingTime;
				// Waits twice the measured ping time between polls. For example, a 5 ms ping gives
				// a 10 ms sleep.
				System.Threading.Thread.Sleep((int)(pingTime.TotalMilliseconds * 2.0));
				string groupName;
				lock (m_groupDict)
				{
					// With no groups registered, the loop only sleeps and checks for termination
					// again.
					if (m_groupDict.Count == 0)
					{
						continue;
					}
					// Groups may have been removed since the last pass, so an index past the end
					// wraps to zero. With three groups, index 3 becomes 0.
					if (groupIndex >= m_groupDict.Count)
					{
						groupIndex = 0;
					}
					groupName = m_strGroupNames[groupIndex];
				}
				// The index is advanced outside the lock, and the next pass wraps it if needed.
				groupIndex++;
				CGetGroupUpdateCommand cGetGroupUpdateCommand = new CGetGroupUpdateCommand();
				cGetGroupUpdateCommand.groupName = groupName;
				try
				{
					cGetGroupUpdateCommand.execute(m_tcpClientConnection);
					// The group is looked up again after the update, because clearGroup may have
					// removed it while the command ran. In that case the result is dropped.
					Dictionary<string, CReadWriteParameter> parametersById = null;
					lock (m_groupDict)
					{
						if (m_groupDict.ContainsKey(groupName))
						{
							parametersById = m_groupDict[groupName];
						}
					}
					if (parametersById == null)
					{
						continue;
					}
					// Returned arrays are parallel: entry i of id, data, errorEnum, errorText and
					// timeStamp all belong to the same parameter. An id that is not in the group
					// throws and ends up in the catch below.
					for (int i = 0; i < cGetGroupUpdateCommand.id.Length; i++)
					{
						CReadWriteParameter cReadWriteParameter = parametersById[cGetGroupUpdateCommand.id[i]];
						// The update may carry no data array. In that case only error and
						// timestamp change and the previous value is kept.
						if (cGetGroupUpdateCommand.data != null)
						{
							cReadWriteParameter.data = cGetGroupUpdateCommand.data[i];
						}
						cReadWriteParameter.error = new TParameterErrorInfo
						{
							errorEnum = cGetGroupUpdateCommand.errorEnum[i],
							errorText = cGetGroupUpdateCommand.errorText[i]
						};
						cReadWriteParameter.timeStamp = cGetGroupUpdateCommand.timeStamp[i];
					}
				}
				catch (System.Exception ex)
				{
					// Any failure marks every parameter of the polled group with GENERIC_ERROR and
					// the exception message. It also sets a fresh timestamp, so getAsyncGroupState
					// counts them as answered.
					lock (m_groupDict)
					{
						if (m_groupDict.ContainsKey(groupName))
						{
							foreach (CReadWriteParameter parameter in m_groupDict[groupName].Values)
							{
								parameter.error = new TParameterErrorInfo
								{
									errorEnum = RWParameterErrorEnum.GENERIC_ERROR,
									errorText = ex.Message
								};
								parameter.timeStamp = CPerformanceCounter.getAbsoluteMS();
							}
						}
					}
				}
			}
			return 0;
		}
		/// <summary>
		/// Registers the group with the server, then locally. If the server command throws, no
		/// local state changes.
		/// </summary>
		internal void addGroup(string a_strGroupName, IList<CReadWriteParameter> a_parameters, bool a_bSendData)
		{
			CAddGroupCommand cAddGroupCommand = new CAddGroupCommand();
			cAddGroupCommand.groupName = a_strGroupName;
			cAddGroupCommand.sendData = a_bSendData;
			cAddGroupCommand.parameters = a_parameters;
			cAddGroupCommand.execute(m_tcpClientConnection);
			// Copies the caller's list so later changes to the caller's list do not alter the
			// stored order. The parameter objects themselves are shared and are updated in place
			// by the worker.
			System.Collections.Generic.List<CReadWriteParameter> list = new System.Collections.Generic.List<CReadWriteParameter>(a_parameters.Count);
			list.AddRange(a_parameters);
			// Duplicate parameter ids make Add throw here, before the lock is taken, so no local
			// collection is touched.
			Dictionary<string, CReadWriteParameter> parametersById = new Dictionary<string, CReadWriteParameter>(a_parameters.Count);
			foreach (CReadWriteParameter parameter in a_parameters)
			{
				parametersById.Add(parameter.id, parameter);
			}
			// A duplicate group name makes the first Add throw, so none of the three collections
			// change.
			lock (m_groupDict)
			{
				m_groupDict.Add(a_strGroupName, parametersById);
				m_strGroupNames.Add(a_strGroupName);
				m_groupListsDict.Add(a_strGroupName, list);
			}
		}
		/// <summary>
		/// Removes the group on the server first. Local entries are dropped only if that succeeds,
		/// and removing an unknown name locally has no effect.
		/// </summary>
		internal void clearGroup(string a_strGroupName)
		{
			CClearGroupCommand cClearGroupCommand = new CClearGroupCommand();
			cClearGroupCommand.groupName = a_strGroupName;
			cClearGroupCommand.execute(m_tcpClientConnection);
			lock (m_groupDict)
			{
				m_groupDict.Remove(a_strGroupName);
				m_strGroupNames.Remove(a_strGroupName);
				m_groupListsDict.Remove(a_strGroupName);
			}
		}
		/// <summary>
		/// Clears all groups on the server, then empties the three local collections together under
		/// the lock.
		/// </summary>
		internal void clearAllGroups()
		{
			CClearAllGroupsCommand cClearAllGroupsCommand = new CClearAllGroupsCommand();
			cClearAllGroupsCommand.execute(m_tcpClientConnection);
			lock (m_groupDict)
			{
				m_groupDict.Clear();
				m_strGroupNames.Clear();
				m_groupListsDict.Clear();
			}
		}
		/// <summary>
		/// Returns the stored copy in registration order. An unknown name throws ArgumentException.
		/// </summary>
		internal IList<CReadWriteParameter> getGroupMembers(string a_strGroupName)
		{
			if (!m_groupListsDict.ContainsKey(a_strGroupName))
			{
				throw new System.ArgumentException("There is no group:" + a_strGroupName, "a_strGroupName");
			}
			return m_groupListsDict[a_strGroupName];
		}
		/// <summary>
		/// Reports how many of the group's parameters have been answered as a percentage, together
		/// with one combined error.
		/// </summary>
		internal void getAsyncGroupState(string a_strGroupName, out RWParameterErrorEnum a_Error, out byte a_nProgress)
		{
			if (!m_groupListsDict.ContainsKey(a_strGroupName))
			{
				throw new System.ArgumentException("There is no group:" + a_strGroupName, "a_strGroupName");
			}
			a_Error = RWParameterErrorEnum.NO_ERROR;
			a_nProgress = 0;
			int answeredCount = 0;
			lock (m_groupDict)
			{
				foreach (CReadWriteParameter parameter in m_groupListsDict[a_strGroupName])
				{
					// A non-zero timestamp marks a parameter as answered, whether by an update or
					// by the catch in workerMain.
					if (parameter.timeStamp != 0L)
					{
						answeredCount++;
						if (parameter.error.hasError)
						{
							// The first error kind seen is kept. A second, different kind
							// collapses the result to GENERIC_ERROR. For example, errors A, A give
							// A, but A, B gives GENERIC_ERROR.
							if (a_Error == RWParameterErrorEnum.NO_ERROR)
							{
								a_Error = parameter.error.errorEnum;
							}
							else
							{
								if (a_Error != parameter.error.errorEnum)
								{
									a_Error = RWParameterErrorEnum.GENERIC_ERROR;
								}
							}
						}
					}
				}
				// Integer percentage rounded down. For example, 3 answered out of 8 gives 300 / 8
				// = 37.
				a_nProgress = (byte)(answeredCount * 100 / m_groupListsDict[a_strGroupName].Count);
			}
		}
	}
}
