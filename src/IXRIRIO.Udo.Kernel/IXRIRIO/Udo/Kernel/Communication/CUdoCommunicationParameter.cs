using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;

namespace IXRIRIO.Udo.Kernel.Communication
{
	[DebuggerDisplay("param id={parameter.id}, state={prePostCheckState}")]
	internal class CUdoCommunicationParameter : IDisposable
	{
		private bool m_bIsDisposed;
		private EUdoCommunicationParameterStates m_communicationParamState;
		/// <summary>
		/// Set when this parameter was pulled in as a dependency; failures here are pushed onto
		/// that parameter.
		/// </summary>
		private CUdoCommunicationParameter m_correspondingCommParamWithDependencies;
		private EUdoCommunicationTypes m_communicationType = EUdoCommunicationTypes.Reading;
		private EUdoPrePostCheckStates m_prePostCheckState;

		internal EUdoPrePostCheckStates prePostCheckState
		{
			get { return m_prePostCheckState; }
		}

		internal IUdoParameter parameter { get; private set; }

		internal EUdoCommunicationParameterStates state
		{
			get { return m_communicationParamState; }
		}

		internal CUdoCommunicationParameter(IUdoParameter a_parameter,
		                                    EUdoCommunicationTypes a_communicationType,
		                                    CUdoCommunicationParameter a_correspondingCommParamWithDependencies)
		{
			parameter = a_parameter;
			m_communicationType = a_communicationType;
			m_correspondingCommParamWithDependencies = a_correspondingCommParamWithDependencies;

			// Both the changed and not-changed events count as a successful transfer, so an
			// unchanged value still ends as ValidCommunicated.
			parameter.parameterValueChangedEvent += parameter_communicated;
			parameter.parameterValueNotChangedEvent += parameter_communicated;
			parameter.parameterFlagsChangedEvent += parameter_parameterFlagsChangedEvent;
		}

		/// <summary>
		/// Only ever moves the state to ValidCommunicated; marking a failure is left to
		/// applyReadWriteParameter and the dependency flag handler.
		/// </summary>
		private void parameter_communicated(object a_sender, EventArgs a_args)
		{
			// no need to execute this lines while database is in global validation mode
			if (((CUdoDatabase)parameter.database).dataModel.isStateSet(EUdoDataModelStates.GlobalValidate))
			{
				return;
			}

			m_communicationParamState = EUdoCommunicationParameterStates.ValidCommunicated;
		}

		private void parameter_parameterFlagsChangedEvent(object a_sender, EventArgs a_args)
		{
			//we have to check here if the event arrived of the communication parameter with dependencies or the dependency parameter
			if (parameter.invalidFlag)
			{
				// Only a parameter with no communication item of its own is invalidated, because
				// its value depends entirely on its dependencies having been transferred.
				if (m_correspondingCommParamWithDependencies != null &&
				    m_correspondingCommParamWithDependencies.parameter.communicationItem == null)
				{
					m_correspondingCommParamWithDependencies.parameter.invalidFlag = true;
					m_correspondingCommParamWithDependencies.parameter.errorMessage =
						CUdoKernelResources.LANGUAGE_MANAGER.getString(@"CommParamWithOnlyDependenciesCommError");
					m_correspondingCommParamWithDependencies.m_communicationParamState =
						EUdoCommunicationParameterStates.InvalidCommunicated;
				}
			}
		}

		/// <summary>
		/// Locks and checks the disposed flag so a time stamp event arriving after Dispose does not
		/// touch a released parameter.
		/// </summary>
		internal void onReadWriteParamTimeStampChanged(object a_sender, EventArgs a_eventArgs)
		{
			lock (this)
			{
				if (!m_bIsDisposed)
				{
					applyReadWriteParameter((CUdoReadWriteParameter)a_sender);
				}
			}
		}

		/// <summary>
		/// Unsubscribes from the parameter so the parameter no longer keeps this object alive after
		/// the transfer.
		/// </summary>
		public void Dispose()
		{
			lock (this)
			{
				parameter.parameterValueChangedEvent -= parameter_communicated;
				parameter.parameterValueNotChangedEvent -= parameter_communicated;
				parameter.parameterFlagsChangedEvent -= parameter_parameterFlagsChangedEvent;
				m_bIsDisposed = true;
			}
		}

		internal void applyReadWriteParameter(CUdoReadWriteParameter a_readWriteParam)
		{
			// An empty or missing list means nothing was bound to this device item, so the state
			// is left unchanged.
			if (a_readWriteParam.parameterList == null || a_readWriteParam.parameterList.Count < 1)
			{
				return;
			}

			foreach (IUdoParameter iParameter in a_readWriteParam.parameterList)
			{
				iParameter.applyReadWriteParameter(a_readWriteParam);
			}

			// The error is checked after every parameter has received the result, so all of them
			// see the same answer even on failure.
			if (a_readWriteParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
			{
				m_communicationParamState = EUdoCommunicationParameterStates.InvalidCommunicated;
			}
		}

		/// <summary>
		/// Runs the post-read or post-write step and returns false when it is skipped or fails;
		/// a_commParamsDic is used to look up the states of dependencies.
		/// </summary>
		internal bool executePostCheck(IDictionary<int, CUdoCommunicationParameter> a_commParamsDic)
		{
			lock (this)
			{
				//check if the READ communication of the app parameter was not successful, or the app parameter should only be written and it has no communication item (item instead is specified on one of the parameters dependencies)
				if (m_communicationParamState != EUdoCommunicationParameterStates.ValidCommunicated)
				{
					//do not execute the post check if a different app parameter is communicated with this communication and a different app parameter has been set to invalid
					if (!String.IsNullOrEmpty(parameter.communicationItem))
					{
						return false;
					}

					# region special dirtyFlag handling

					IEnumerable<IBaseParameter> directCommunicationDependetParameters = parameter.getDirectCommunicationDependetParameters();

					//the parameter itself has a dirty flag but its the only one
					if (directCommunicationDependetParameters == null || directCommunicationDependetParameters.Count() < 1)
					{
						return false;
					}

					foreach (IBaseParameter baseParameter in directCommunicationDependetParameters)
					{
						// Any dependency in this pass that failed to communicate blocks the post
						// check; dependencies not in the dictionary are ignored.
						if (a_commParamsDic.ContainsKey(baseParameter.id) &&
						    a_commParamsDic[baseParameter.id].m_communicationParamState !=
						    EUdoCommunicationParameterStates.ValidCommunicated)
						{
							return false;
						}
					}

					# endregion special dirtyFlag handling

				}

				//the state of the communication parameter (see above) can be not valid, or the parameter only has to be written and the communication item of the parameter is not empty
				if (m_communicationType == EUdoCommunicationTypes.Reading
					    ? parameter.onPostRead()
					    : parameter.onPostWrite())
				{
					setPrePostCheckState(EUdoPrePostCheckStates.PostCheckSucceeded);
					return true;
				}

				setPrePostCheckState(EUdoPrePostCheckStates.PostCheckFailed);
				CTracer.traceInfo("CUdoCommunicationParameter.executePostCheck",
				                  @"Post check of parameter with id """ + parameter.id + @""" failed!");
				return false;
			}
		}

		/// <summary>
		/// The pre step goes through the database's delayed method invoker, and its boolean result
		/// decides whether the parameter takes part in the transfer.
		/// </summary>
		internal bool executePreCheck()
		{
			if (m_communicationType == EUdoCommunicationTypes.Reading
				    ? ((CBaseDatabase)parameter.database).delayMethodInvoker.invokeActionMethod(parameter.preRead)
				    : ((CBaseDatabase)parameter.database).delayMethodInvoker.invokeActionMethod(parameter.preWrite))
			{
				setPrePostCheckState(EUdoPrePostCheckStates.PreCheckSucceeded);
				return true;
			}

			setPrePostCheckState(EUdoPrePostCheckStates.PreCheckFailed);
			return false;
		}

		internal void setPrePostCheckState(EUdoPrePostCheckStates a_prePostCheckState)
		{
			m_prePostCheckState = a_prePostCheckState;

			// Only a failed pre check is passed up the chain, recursively, so the parameter with
			// dependencies also fails when one dependency cannot be prepared.
			if (m_prePostCheckState == EUdoPrePostCheckStates.PreCheckFailed &&
			    m_correspondingCommParamWithDependencies != null)
			{
				m_correspondingCommParamWithDependencies.setPrePostCheckState(m_prePostCheckState);
			}
		}
	}
}
