using System;
using System.ComponentModel;
using System.Reflection;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CoreDatabaseLogic
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract class CBaseFunctionTable
	{
		/// <summary>
		/// A method with the parameter list, IApplicationInfo and the delayed operations, returns IActionResult
		/// </summary>
		/// <param name="a_params"></param>
		/// <param name="a_appInfo"></param>
		/// <param name="a_delayedOperations"></param>
		/// <returns></returns>
		protected delegate IActionResult TActionDelegate(IList<ITreeItem> a_params, IApplicationInfo a_appInfo, IList<IDelayedOperation> a_delayedOperations);
		/// <summary>
		/// A method with the parameter list and IApplicationInfo, returns bool
		/// </summary>
		/// <param name="a_params"></param>
		/// <param name="a_appInfo"></param>
		/// <returns></returns>
		protected delegate bool TBoolDelegate(IList<ITreeItem> a_params, IApplicationInfo a_appInfo);
		/// <summary>
		/// A method with the parameter list and IApplicationInfo, returns TConvertInResult
		/// </summary>
		/// <param name="a_params"></param>
		/// <param name="a_appInfo"></param>
		/// <returns></returns>
		protected delegate TConvertInResult TConnvertInDelegate(IList<ITreeItem> a_params, IApplicationInfo a_appInfo);
		/// <summary>
		/// A method with the parameter list, IApplicationInfo and the delayed operations, returns IEditActionResult
		/// </summary>
		/// <param name="a_params"></param>
		/// <param name="a_appInfo"></param>
		/// <param name="a_delayedOperations"></param>
		/// <returns></returns>
		protected delegate IEditActionResult TEditReturnDelegate(IList<ITreeItem> a_params, IApplicationInfo a_appInfo, IList<IDelayedOperation> a_delayedOperations);
		/// <summary>
		/// A method with the parameter list and IApplicationInfo, returns String
		/// </summary>
		/// <param name="a_params"></param>
		/// <param name="a_appInfo"></param>
		/// <returns></returns>
		protected delegate string TReturnOneDelegate(IList<ITreeItem> a_params, IApplicationInfo a_appInfo);
		/// <summary>
		/// A method with the parameter list and IApplicationInfo, returns void
		/// </summary>
		/// <param name="a_params"></param>
		/// <param name="a_appInfo"></param>
		protected delegate void TViewDelegate(IList<ITreeItem> a_params, IApplicationInfo a_appInfo);

		/// <summary>
		/// the database
		/// </summary>
		protected CBaseDatabase m_database;
		/// <summary>
		/// All methods with TActionDelegate signatur, id -> Method
		/// </summary>
		protected Dictionary<Int32, TActionDelegate> m_actionMethods;
		/// <summary>
		/// All methods with TBoolDelegate signatur, id -> Method
		/// </summary>
		protected Dictionary<Int32, TBoolDelegate> m_boolMethods;
		/// <summary>
		/// All methods with TReturnOneDelegate signatur, id -> Method
		/// </summary>
		protected Dictionary<Int32, TReturnOneDelegate> m_returnOneMethods;
		/// <summary>
		/// All methods with TViewDelegate signatur, id -> Method
		/// </summary>
		protected Dictionary<Int32, TViewDelegate> m_viewMethods;
		/// <summary>
		/// All methods with the convert in signature, id -> Method
		/// </summary>
		protected Dictionary<Int32, TConnvertInDelegate> m_convertInMethods;
		/// <summary>
		/// All methods with the convert in String signature, id -> Method
		/// </summary>
		protected Dictionary<Int32, TReturnOneDelegate> m_convertInStringMethods;
		/// <summary>
		/// All methods with the convert out signature, id -> Method
		/// </summary>
		protected Dictionary<Int32, TReturnOneDelegate> m_convertOutMethods;
		/// <summary>
		/// All methods with TEditReturnDelegate signatur, id -> Method
		/// </summary>
		protected Dictionary<Int32, TEditReturnDelegate> m_editReturnMethods;
		/// <summary>
		/// All default parameter tables, id -> parameters
		/// </summary>
		protected Dictionary<Int32, CBaseLinkResolver[]> m_defaultParams;


		public CBaseFunctionTable(CBaseDatabase a_database)
		{
			this.m_database = a_database;
		}

		/// <summary>
		/// Call an action, so a function with the IApplicationInfo, IDelayedOperationList and the ResultAction return signature  
		/// </summary>
		/// <param name="a_nFunctionID">the id of the function to call</param>
		/// <param name="a_parameterList">parameters gathered from the .xml</param>
		/// <param name="a_nParameterID">the index of the parameter, so each time the language has to be tested (and the calc is slow) only when a_nParameterID >= 0</param>
		/// <param name="a_implizitParams">additional paramters which are given implizit to the function</param>
		/// <returns></returns>
		public IActionResult dispatchActionCall(Int32 a_nFunctionID, CBaseLinkResolver[] a_parameterList, Int32 a_nParameterID, CBaseLinkResolver[] a_implizitParams, IList<IDelayedOperation> a_delayedOperations)
		{
			// An id with no registered method throws NotImplementedException rather than
			// KeyNotFoundException, so the error message names the missing id.
			if (!this.m_actionMethods.ContainsKey(a_nFunctionID))
				throw new NotImplementedException("Missing method with ID " + a_nFunctionID.ToString());

			// The database is passed as the IApplicationInfo argument of every dispatched
			// function.
			return this.m_actionMethods[a_nFunctionID].Invoke(buildParamList(a_nFunctionID, a_parameterList, a_nParameterID, a_implizitParams), m_database, a_delayedOperations);
		}
		/// <summary>
		/// 
		/// Call a bool action, so a function with the IApplicationInfo and the bool return signature  
		/// </summary>
		/// <param name="a_nFunctionID">the id of the function to call</param>
		/// <param name="a_parameterList">parameters gathered from the .xml</param>
		/// <param name="a_nParameterID">the index of the parameter, so each time the language has to be tested (and the calc is slow) only when a_nParameterID >= 0</param>
		/// <param name="a_implizitParams">additional paramters which are given implizit to the function</param>
		/// <returns></returns>
		public bool dispatchBoolCall(Int32 a_nFunctionID, CBaseLinkResolver[] a_parameterList, Int32 a_nParameterID, CBaseLinkResolver[] a_implizitParams)
		{
			if (!this.m_boolMethods.ContainsKey(a_nFunctionID))
				throw new NotImplementedException("Missing method with ID " + a_nFunctionID.ToString());

			return this.m_boolMethods[a_nFunctionID].Invoke(buildParamList(a_nFunctionID, a_parameterList, a_nParameterID, a_implizitParams), m_database);
		}
		/// <summary>
		/// 
		/// Call a "is" function, so a function with the IApplicationInfo and the string return signature  
		/// </summary>
		/// <param name="a_nFunctionID">the id of the function to call</param>
		/// <param name="a_parameterList">parameters gathered from the .xml</param>
		/// <param name="a_nParameterID">the index of the parameter, so each time the language has to be tested (and the calc is slow) only when a_nParameterID >= 0</param>
		/// <param name="a_implizitParams">additional paramters which are given implizit to the function</param>
		/// <returns></returns>
		public String dispatchReturnOneCall(Int32 a_nFunctionID, CBaseLinkResolver[] a_parameterList, Int32 a_nParameterID, CBaseLinkResolver[] a_implizitParams)
		{
			if (!this.m_returnOneMethods.ContainsKey(a_nFunctionID))
				throw new NotImplementedException("Missing method with ID " + a_nFunctionID.ToString());

			return this.m_returnOneMethods[a_nFunctionID].Invoke(buildParamList(a_nFunctionID, a_parameterList, a_nParameterID, a_implizitParams), m_database);
		}
		/// <summary>
		/// 
		/// Call a view function, so a function with the IApplicationInfo and no return signature  
		/// </summary>
		/// <param name="a_nFunctionID">the id of the function to call</param>
		/// <param name="a_parameterList">parameters gathered from the .xml</param>
		/// <param name="a_nParameterID">the index of the parameter, so each time the language has to be tested (and the calc is slow) only when a_nParameterID >= 0</param>
		/// <param name="a_implizitParams">additional paramters which are given implizit to the function</param>
		public void dispatchViewCall(Int32 a_nFunctionID, CBaseLinkResolver[] a_parameterList, Int32 a_nParameterID, CBaseLinkResolver[] a_implizitParams)
		{
			if (!this.m_viewMethods.ContainsKey(a_nFunctionID))
				throw new NotImplementedException("Missing method with ID " + a_nFunctionID.ToString());

			this.m_viewMethods[a_nFunctionID].Invoke(buildParamList(a_nFunctionID, a_parameterList, a_nParameterID, a_implizitParams), m_database);
		}
		/// <summary>
		/// 
		/// Call a convert in function, so a function with the IApplicationInfo and the TConvertInResult or string return signatur  
		/// </summary>
		/// <param name="a_nFunctionID">the id of the function to call</param>
		/// <param name="a_parameterList">parameters gathered from the .xml</param>
		/// <param name="a_nParameterID">the index of the parameter, so each time the language has to be tested (and the calc is slow) only when a_nParameterID >= 0</param>
		/// <param name="a_implizitParams">additional paramters which are given implizit to the function</param>
		/// <returns></returns>
		public TConvertInResult dispatchConvertInCall(Int32 a_nFunctionID, CBaseLinkResolver[] a_parameterList, Int32 a_nParameterID, CBaseLinkResolver[] a_implizitParams)
		{
			// Convert-in functions may be registered either with a TConvertInResult signature or a
			// string one; the typed table is checked first and a string result is wrapped.
			if (this.m_convertInMethods.ContainsKey(a_nFunctionID))
				return this.m_convertInMethods[a_nFunctionID].Invoke(buildParamList(a_nFunctionID, a_parameterList, a_nParameterID, a_implizitParams), m_database);
			else
			{
				if (!this.m_convertInStringMethods.ContainsKey(a_nFunctionID))
					throw new NotImplementedException("Missing method with ID " + a_nFunctionID.ToString());

				return new TConvertInResult(this.m_convertInStringMethods[a_nFunctionID].Invoke(buildParamList(a_nFunctionID, a_parameterList, a_nParameterID, a_implizitParams), m_database));
			}
		}
		/// <summary>
		/// 
		/// Call a convert out function, so a function with the IApplicationInfo and the string return signature  
		/// </summary>
		/// <param name="a_nFunctionID">the id of the function to call</param>
		/// <param name="a_parameterList">parameters gathered from the .xml</param>
		/// <param name="a_nParameterID">the index of the parameter, so each time the language has to be tested (and the calc is slow) only when a_nParameterID >= 0</param>
		/// <param name="a_implizitParams">additional paramters which are given implizit to the function</param>
		/// <returns></returns>
		public String dispatchConvertOutCall(Int32 a_nFunctionID, CBaseLinkResolver[] a_parameterList, Int32 a_nParameterID, CBaseLinkResolver[] a_implizitParams)
		{
			if (!this.m_convertOutMethods.ContainsKey(a_nFunctionID))
				throw new NotImplementedException("Missing method with ID " + a_nFunctionID.ToString());

			return this.m_convertOutMethods[a_nFunctionID].Invoke(buildParamList(a_nFunctionID, a_parameterList, a_nParameterID, a_implizitParams), m_database);
		}
		/// <summary>
		/// 
		/// Call a action with edit return, so a function with the IApplicationInfo and the IEditActionResult signature  
		/// </summary>
		/// <param name="a_nFunctionID">the id of the function to call</param>
		/// <param name="a_parameterList">parameters gathered from the .xml</param>
		/// <param name="a_nParameterID">the index of the parameter, so each time the language has to be tested (and the calc is slow) only when a_nParameterID >= 0</param>
		/// <param name="a_implizitParams">additional paramters which are given implizit to the function</param>
		/// <returns></returns>
		public IEditActionResult dispatchEditReturnCall(Int32 a_nFunctionID, CBaseLinkResolver[] a_parameterList, Int32 a_nParameterID, CBaseLinkResolver[] a_implizitParams, IList<IDelayedOperation> a_delayedOperations)
		{
			if (!this.m_editReturnMethods.ContainsKey(a_nFunctionID))
				throw new NotImplementedException("Missing method with ID " + a_nFunctionID.ToString());

			return this.m_editReturnMethods[a_nFunctionID].Invoke(buildParamList(a_nFunctionID, a_parameterList, a_nParameterID, a_implizitParams), m_database, a_delayedOperations);
		}

		public IList<ITreeItem> buildParamList(CBaseLinkResolver[] a_parameterList)
		{
			// Function id -1 skips the default-parameter fallback, so the list passed in must not
			// be null.
			return buildParamList(-1, a_parameterList, -1, null);
		}

		/// <summary>
		/// 
		/// Transforms the List of linkResolvers in a list of ITreeItems so that the function is abale to work with the actuall users input
		/// 
		/// This function also checks if an LinkResolverBase is a structure. Thus resolbing the correct parameterlist into the ITreeItems. For re caclulating this helps (alot) 
		/// </summary>
		/// <param name="a_nFunctionID"></param>
		/// <param name="a_parameterList"></param>
		/// <param name="a_nParameterID"></param>
		/// <param name="a_implizitParams"></param>
		/// <returns></returns>
		public IList<ITreeItem> buildParamList(Int32 a_nFunctionID, CBaseLinkResolver[] a_parameterList, Int32 a_nParameterID, CBaseLinkResolver[] a_implizitParams)
		{
			// With a valid function id, a null or empty list is replaced by that function's
			// default parameters; a function with no entry in m_defaultParams throws
			// KeyNotFoundException here.
			if (a_nFunctionID >= 0)
			{
				if (a_parameterList == null || a_parameterList.Length == 0)
					a_parameterList = m_defaultParams[a_nFunctionID];
			}

			List<ITreeItem> toParams;
			// Implicit parameters are resolved first, so they always come before the explicit ones
			// in the resulting list.
			if (a_implizitParams != null)
			{
				// Capacity is only a starting size: struct links can expand into more items than
				// the two array lengths added together.
				toParams = new List<ITreeItem>(a_parameterList.Length + a_implizitParams.Length);

				foreach (CBaseLinkResolver link in a_implizitParams)
				{
					this.addAndResolveLink(link, toParams, a_nParameterID);
				}
			}
			else
			{
				toParams = new List<ITreeItem>(a_parameterList.Length);
			}

			foreach (CBaseLinkResolver link in a_parameterList)
			{
				this.addAndResolveLink(link, toParams, a_nParameterID);
			}

			return toParams;
		}
		private void addAndResolveLink(CBaseLinkResolver a_link, List<ITreeItem> a_list, Int32 a_nParameterID)
		{
			// A link that can be a struct is expanded only when its current value names a table
			// starting with "STRUCT_"; otherwise its own tree items are used.
			if (a_link.canBeStruct)
			{
				String structLinkTableName = a_link.getCurrentValue(a_nParameterID);
				if (structLinkTableName != null && structLinkTableName.StartsWith("STRUCT_", StringComparison.Ordinal))
				{
					// A struct name with no matching table throws ArgumentException instead of
					// silently dropping the parameters.
					if (!this.m_database.structTables.ContainsKey(structLinkTableName))
						throw new ArgumentException("Missing Table: " + structLinkTableName);

					//Bypass the editbrowsable options of the itreeitem
					//and get all of the struct / stucttable parameters as raw values
					foreach (CBaseLinkResolver structLink in this.m_database.structTables[structLinkTableName].links)
					{
						// Recursive, so a struct table holding another struct link is flattened
						// too; a table that refers back to itself would recurse without end.
						this.addAndResolveLink(structLink, a_list, a_nParameterID);
					}
				}
				else
				{
					a_list.AddRange(a_link.getITreeItems(a_nParameterID));
				}
			}
			else
			{
				a_list.AddRange(a_link.getITreeItems(a_nParameterID));
			}
		}

		#region assembly loading

		/// <summary>
		/// Static, so one load path is shared by every function table in the process.
		/// </summary>
		public static String assemblyLoadPath
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// The name
		/// </summary>
		public abstract String name
		{
			get;
		}
	}
}
