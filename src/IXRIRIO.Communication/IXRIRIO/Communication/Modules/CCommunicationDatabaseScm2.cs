using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.GenericSCM2;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.Communication.Modules
{
	/// <summary>
	/// An SCM module whose parameters are described by a communication database (parameter
	/// "databasefilename"): a read or write of parameters becomes the database's commands, and the
	/// subclass transfers one command at a time (readCommand fills readCommand.dataBytes from the
	/// device, writeCommand sends writeCommand.dataBytes). Errors of a command go to all its
	/// parameters; a parameter is done when its timeStamp is set.
	/// Written for F-Load's CSerialConnectionScm (048) and the UDO FDT SCM base CUdoBaseScm2 (062).
	/// </summary>
	public abstract class CCommunicationDatabaseScm2<TReadCommand, TWriteCommand> : CScm2Base
		where TReadCommand : CReadWriteCommandBase<TReadCommand, TWriteCommand>, new()
		where TWriteCommand : CReadWriteCommandBase<TReadCommand, TWriteCommand>, new()
	{
		protected const string COMM_PARAM_DATABASE_FILE_NAME = "databasefilename";
		protected const string COMM_PARAM_LANGUAGE = "language";

		private string m_strLanguage = "eng";

		/// <summary>
		/// The database the parameters are read from; loaded when "databasefilename" is set.
		/// </summary>
		protected abstract CCommunicationDatabaseManager<TReadCommand, TWriteCommand, CStruct<TReadCommand, TWriteCommand>> communicationDatabaseManager { get; }

		/// <summary>
		/// The database file last loaded (empty before).
		/// </summary>
		public string databaseFileName { get; private set; } = string.Empty;

		public override string language
		{
			get { return m_strLanguage; }
			set { m_strLanguage = value; }
		}

		public override string connectionDisplayName
		{
			get { return connection; }
		}

		/// <summary>
		/// Receives the answer to a command: fills a_command.readCommand.dataBytes, or sets its
		/// errorEnum/errorText.
		/// </summary>
		protected abstract void readCommand(CCommunicationCommand<TReadCommand, TWriteCommand> a_command, ProgressDelegate a_progessDelegate);

		/// <summary>
		/// Sends a command with a_command.writeCommand.dataBytes, or sets its errorEnum/errorText.
		/// </summary>
		protected abstract void writeCommand(CCommunicationCommand<TReadCommand, TWriteCommand> a_command, ProgressDelegate a_progessDelegate);

		public override string getCommunicationParameter(string a_strParameterName)
		{
			switch (a_strParameterName.ToLowerInvariant())
			{
				case COMM_PARAM_DATABASE_FILE_NAME: return databaseFileName;
				case COMM_PARAM_LANGUAGE: return language;
				default: return string.Empty;
			}
		}

		public override IList<string> getCommunicationParameterNames()
		{
			return new List<string> { COMM_PARAM_DATABASE_FILE_NAME, COMM_PARAM_LANGUAGE };
		}

		/// <summary>
		/// "databasefilename" loads the database (a new name only); "language" sets the language;
		/// other names are not this module's and are left to the subclass (ignored here).
		/// </summary>
		public override void setCommunicationParameter(string a_strParameterName, string a_strParameterValue)
		{
			switch (a_strParameterName.ToLowerInvariant())
			{
				case COMM_PARAM_DATABASE_FILE_NAME:
					if (a_strParameterValue != databaseFileName)
					{
						communicationDatabaseManager.loadXML(a_strParameterValue);
						databaseFileName = a_strParameterValue;
					}
					break;
				case COMM_PARAM_LANGUAGE:
					language = a_strParameterValue;
					break;
			}
		}

		protected override void readParametersFromDeviceInternal(IList<CReadWriteParameter> a_paramsList, bool a_bCyclicReadEnabled, ProgressDelegate a_progessDelegate)
		{
			Dictionary<string, CReadWriteParameter> parameters = takeKnownParameters(a_paramsList, true);
			if (parameters.Count == 0)
				return;
			IList<CCommunicationCommand<TReadCommand, TWriteCommand>> commands;
			try
			{
				commands = communicationDatabaseManager.getReadCommands(parameters.Keys.ToList(), TStructAnalyseQuality.exact, new List<CCommunicationCommand<TReadCommand, TWriteCommand>>());
			}
			catch (Exception e)
			{
				setError(parameters.Values, RWParameterErrorEnum.illegalArgument, e.Message);
				return;
			}
			foreach (CCommunicationCommand<TReadCommand, TWriteCommand> command in commands)
			{
				if (!onProgress(a_progessDelegate))
				{
					setError(parameters.Values.Where(p => p.timeStamp == 0), RWParameterErrorEnum.CANCELED, "Canceled");
					return;
				}
				List<CReadWriteParameter> commandParameters = command.Struct.parameters.Where(p => parameters.ContainsKey(p.id)).Select(p => parameters[p.id]).ToList();
				try
				{
					if (!command.readCommand.isVirtualCommand)
					{
						readCommand(command, a_progessDelegate);
						if (command.readCommand.errorEnum != RWParameterErrorEnum.NO_ERROR)
						{
							setError(commandParameters, command.readCommand.errorEnum, command.readCommand.errorText);
							continue;
						}
						byte[] data = command.readCommand.dataBytes ?? new byte[0];
						if (!command.Struct.setParameterValuesFromByteArray(data, 0, data.Length, true))
						{
							setError(commandParameters, RWParameterErrorEnum.illegalArgument, "The answer does not fit the command " + command.id);
							continue;
						}
					}
					long nTimeStamp = CPerformanceCounter.getAbsoluteMS();
					foreach (CParameter<TReadCommand, TWriteCommand> parameter in command.Struct.parameters)
					{
						CReadWriteParameter readParameter;
						if (parameters.TryGetValue(parameter.id, out readParameter))
						{
							readParameter.data = parameter.parameterValue;
							readParameter.error = TParameterErrorInfo.NO_ERROR;
							readParameter.timeStamp = nTimeStamp;
						}
					}
				}
				catch (Exception e)
				{
					setError(commandParameters, RWParameterErrorEnum.GENERIC_ERROR, e.Message);
				}
			}
		}

		protected override void writeParametersToDeviceInternal(IList<CReadWriteParameter> a_paramsList, ProgressDelegate a_progessDelegate)
		{
			Dictionary<string, CReadWriteParameter> parameters = takeKnownParameters(a_paramsList, false);
			if (parameters.Count == 0)
				return;
			IList<CCommunicationCommand<TReadCommand, TWriteCommand>> commands;
			try
			{
				IList<string> strAdditionalReadIds;
				commands = communicationDatabaseManager.getWriteCommands(parameters.Keys.ToList(), out strAdditionalReadIds, new List<CCommunicationCommand<TReadCommand, TWriteCommand>>());
			}
			catch (Exception e)
			{
				setError(parameters.Values, RWParameterErrorEnum.illegalArgument, e.Message);
				return;
			}
			foreach (CCommunicationCommand<TReadCommand, TWriteCommand> command in commands)
			{
				if (!onProgress(a_progessDelegate))
				{
					setError(parameters.Values.Where(p => p.timeStamp == 0), RWParameterErrorEnum.CANCELED, "Canceled");
					return;
				}
				List<CReadWriteParameter> commandParameters = command.Struct.parameters.Where(p => parameters.ContainsKey(p.id)).Select(p => parameters[p.id]).ToList();
				try
				{
					foreach (CParameter<TReadCommand, TWriteCommand> parameter in command.Struct.parameters)
					{
						CReadWriteParameter writeParameter;
						if (parameters.TryGetValue(parameter.id, out writeParameter))
							parameter.parameterValue = writeParameter.data;
					}
					command.writeCommand.errorEnum = RWParameterErrorEnum.NO_ERROR;
					command.writeCommand.errorText = string.Empty;
					if (!command.writeCommand.isVirtualCommand)
					{
						command.writeCommand.dataBytes = command.Struct.getByteArrayFromParameterValues() ?? new byte[0];
						writeCommand(command, a_progessDelegate);
					}
					if (command.writeCommand.errorEnum != RWParameterErrorEnum.NO_ERROR)
					{
						setError(commandParameters, command.writeCommand.errorEnum, command.writeCommand.errorText);
						continue;
					}
					long nTimeStamp = CPerformanceCounter.getAbsoluteMS();
					foreach (CReadWriteParameter writeParameter in commandParameters)
					{
						writeParameter.error = TParameterErrorInfo.NO_ERROR;
						writeParameter.timeStamp = nTimeStamp;
					}
				}
				catch (Exception e)
				{
					setError(commandParameters, RWParameterErrorEnum.GENERIC_ERROR, e.Message);
				}
			}
		}

		/// <summary>
		/// The parameters the database can read (or write) by id; the others get their error now.
		/// </summary>
		private Dictionary<string, CReadWriteParameter> takeKnownParameters(IList<CReadWriteParameter> a_paramsList, bool a_bRead)
		{
			Dictionary<string, CReadWriteParameter> parameters = new Dictionary<string, CReadWriteParameter>();
			foreach (CReadWriteParameter parameter in a_paramsList)
			{
				bool bKnown = communicationDatabaseManager.parameterDict != null && communicationDatabaseManager.parameterDict.ContainsKey(parameter.id)
					&& (a_bRead ? communicationDatabaseManager.isParameterReadable(parameter.id) : communicationDatabaseManager.isParameterWriteable(parameter.id));
				if (bKnown && !parameters.ContainsKey(parameter.id))
					parameters.Add(parameter.id, parameter);
				else
					setError(new[] { parameter }, RWParameterErrorEnum.PARAMETER_NOT_FOUND, "Unknown parameter " + parameter.id);
			}
			return parameters;
		}

		private static void setError(IEnumerable<CReadWriteParameter> a_parameters, RWParameterErrorEnum a_error, string a_strText)
		{
			long nTimeStamp = CPerformanceCounter.getAbsoluteMS();
			foreach (CReadWriteParameter parameter in a_parameters.ToList())
			{
				parameter.error = new TParameterErrorInfo { errorEnum = a_error, errorText = a_strText };
				parameter.timeStamp = nTimeStamp;
			}
		}
	}
}
