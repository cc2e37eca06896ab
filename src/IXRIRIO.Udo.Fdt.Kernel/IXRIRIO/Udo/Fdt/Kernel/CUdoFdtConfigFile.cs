/*
 * Holds four on/off switches for the kernel, read from its config file: exported variables, XML
 * validation, and starting a debugger in the kernel or the user-interface kernel. The base class
 * passes each table entry to ApplyCommonTableEntry, and the properties read the stored values
 * back.
 */
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;

using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.Fdt.Kernel
{
	public class CUdoFdtConfigFile : ConfigFileBase<CUdoFdtConfigFile>
	{
		private bool m_areExportedVariablesEnabled;
		/// <summary>
		/// XML validation is on unless the file turns it off. The other switches start off.
		/// </summary>
		private bool m_isXmlValidationEnabled = true;
		private bool m_launchDebuggerInFdtKernel = false;
		private bool m_launchDebuggerInFdtUserInterfaceKernel = false;

		public bool areExportedVariablesEnabled
		{
			get
			{
				return m_areExportedVariablesEnabled;
			}
		}

		public bool isXmlValidationEnabled
		{
			get
			{
				return m_isXmlValidationEnabled;
			}
		}

		public bool launchDebuggerInFdtKernel
		{
			get
			{
				return m_launchDebuggerInFdtKernel;
			}
		}

		public bool launchDebuggerInFdtUserInterfaceKernel
		{
			get
			{
				return m_launchDebuggerInFdtUserInterfaceKernel;
			}
		}

		public CUdoFdtConfigFile()
		{
		}

		protected override bool ApplyCommonTableEntry(string a_strLoweredKey, string a_strValue)
		{
			// Keys are compared exactly, so the caller must pass them in lowercase. A key not
			// listed here returns false.
			switch (a_strLoweredKey)
			{
				case "areexportedvariablesenabled":
					// bool.TryParse writes false when the text is not a boolean, so a bad value
					// turns any switch off, including validation.
					bool.TryParse(a_strValue, out m_areExportedVariablesEnabled);
					return true;

				case "isxmlvalidationenabled":
					bool.TryParse(a_strValue, out m_isXmlValidationEnabled);
					return true;

				case "launchdebuggerinfdtkernel":
					bool.TryParse(a_strValue, out m_launchDebuggerInFdtKernel);
					return true;

				case "launchdebuggerinfdtuserinterfacekernel":
					bool.TryParse(a_strValue, out m_launchDebuggerInFdtUserInterfaceKernel);
					return true;

				default:
					return false;
			}
		}
	}
}
