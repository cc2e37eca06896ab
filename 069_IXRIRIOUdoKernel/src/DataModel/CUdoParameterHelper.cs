using System;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;

namespace IXRIRIO.Udo.Kernel.DataModel
{

  /// <summary>
  /// Helper class that implements the common functionality to all UDO Parameter classes.
  /// </summary>
  internal static class CUdoParameterHelper
  {
    #region Constants

    /// <summary>
    /// Name of the post edit routine database column that is guaranteed to be always present in all UDO databases.
    /// </summary>
    internal const string POST_EDIT_COLUMN_NAME = "PostEdit";

    #endregion // Constants

    #region Public Methods

    /// <summary>
    /// Applies the current value as original value.
    /// </summary>
    /// <param name="a_udoParam">Block of the tree node</param>
    /// <param name="a_originalValue">[out] original value</param>
    internal static void applyCurrentValueAsOriginalValue(IUdoParameter a_udoParam, ref TUdoOriginalValue a_originalValue)
    {
      // An invalid parameter keeps its modified flags, timestamps, data source and stored original
      // value untouched.
      if (a_udoParam.invalidFlag)
      {
        return;
      }

      if (a_udoParam.modifiedFlag)
      {
        a_udoParam.setModifiedFlags(false);
      }

      // MinValue marks the parameter as never read or written, so the committed value no longer
      // counts as coming from a device.
      a_udoParam.lastReadDateTime = DateTime.MinValue;
      a_udoParam.lastWrittenDateTime = DateTime.MinValue;
      a_udoParam.dataSource = TParameterDataSource.PDS_Script_Or_Unknown;

      //  workaround to fix a user interface issue that is described in mantis issue 0013699
      //  if nothing is modified (setModifiedFlags(false)) the user interface skips re-rendering the tree item
      // setting the value explicitly causes the user interface to re-render the parameter
      a_originalValue.value = a_udoParam.Value.Trim();
      
      // The original value is restored on reset, so value, unit and source must be captured
      // together to stay consistent.
      a_originalValue.unit = a_udoParam.unit;
      a_originalValue.dataSource = TParameterDataSource.PDS_Script_Or_Unknown;
    }

    /// <summary>
    /// Applies the read write parameter.
    /// </summary>
    /// <param name="a_udoParam">Block of the tree node</param>
    /// <param name="a_readWriteParam">Object that contains the information about a special device communication.</param>
    internal static void applyReadWriteParameter(IUdoParameter a_udoParam, CUdoReadWriteParameter a_readWriteParam)
    {
      #region online mode

      // The cast assumes the database always provides a boolean for "isOnlineMode"; a missing or
      // non-boolean entry throws here.
      if ((bool)a_udoParam.database.getAdditionalValue("isOnlineMode"))
      {
        if (a_readWriteParam.communicationType == EUdoCommunicationTypes.EUCTRead)
        {
          // A read must not overwrite a value the user or data model changed while online; the
          // parameter keeps its pending edit.
          if (a_udoParam.isOnlineStateSet(EUdoParameterOnlineStates.Modified))
          {
            return;
          }
        }
        else if (a_readWriteParam.communicationType == EUdoCommunicationTypes.EUCTWrite && a_readWriteParam.errorEnum == RWParameterErrorEnum.RWPE_OK)
        {
         // Only a successful write clears the pending-change states; after a failed write the
         // change stays pending so it can be retried.
         a_udoParam.removeOnlineState(EUdoParameterOnlineStates.ModifiedByUser | EUdoParameterOnlineStates.ModifiedByDataModelAction);
        } 
      }

      #endregion // online mode

      #region handle communication error

      // On success the device value replaces the current value and stale error texts are cleared;
      // on failure the current value is left as it was.
      if (a_readWriteParam.errorEnum == RWParameterErrorEnum.RWPE_OK)
      {
        a_udoParam.communicationErrorMessage = null;
        a_udoParam.errorMessage = null;
        // The value is stored trimmed so later comparisons with the trimmed original value match.
        a_udoParam.Value = a_readWriteParam.data.Trim();
        a_udoParam.dataSource = TParameterDataSource.PDS_Device;
        // Clearing the modified flags after taking the device value makes the device value the new
        // unmodified state.
        a_udoParam.setModifiedFlags(false);
      }
      else
      {
        // Falls back to the enum name when the device gave no error text, so the message is never
        // empty.
        string l_strErrorMessage = !String.IsNullOrEmpty(a_readWriteParam.errorText) ? a_readWriteParam.errorText : a_readWriteParam.errorEnum.ToString();
        // The message is two lines: the header with the error text filled in, then the local time
        // of the failure.
        a_udoParam.communicationErrorMessage = string.Format("{0}{1}{2}", CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationErrorMessageHeader").Replace("$CommunicationErrorMessage$", l_strErrorMessage), Environment.NewLine,
        CUdoKernelResources.LANGUAGE_MANAGER.getString("Timestamp").Replace("$Timestamp$", DateTime.Now.ToLocalTime().ToString()));
      }
    
      #endregion // handle communication error     
    }

    /// <summary>
    /// Adds/removes a modified flag.
    /// </summary>
    /// <param name="a_udoParam">Block of the tree node</param>
    /// <param name="a_bIsModified">Flag to indicate if we're adding a modified flag, otherwise we're removing it.</param>
    /// <param name="a_originalValue">
    /// Original value of the parameter that is stored to reset the parameter.</param>
    internal static void handleModifiedFlag(IUdoParameter a_udoParam, bool a_bIsModified, ref TUdoOriginalValue a_originalValue)
    {
      // set
      if (a_bIsModified)
      {
        // Setting the flag leaves the data source alone, since the value may still change again
        // before it is committed.
        a_udoParam.setModifiedFlags(true);
      }
      // remove
      else
      {
        // Clearing the flag also restores the source recorded with the original value, so a value
        // reset to its original counts again as a device value if it came from one.
        a_udoParam.setModifiedFlags(false);
        a_udoParam.dataSource = a_originalValue.dataSource;
      }
    }

    /// <summary>
    /// Returns if the current value is a device value.
    /// </summary>
    /// <returns><c>true</c> if the current value is a device value; otherwise, <c>false</c>.</returns>
    internal static bool isDeviceValue(IUdoParameter a_udoParam)
    {
      // Data source is a flag set, so this tests the device bit rather than equality; other bits
      // may be set alongside it.
      return (a_udoParam.dataSource & TParameterDataSource.PDS_Device) == TParameterDataSource.PDS_Device;
    }

    /// <summary>
    /// Called when a user has edited the parameter.
    /// </summary>
    /// <param name="a_udoParam">UDO parameter.</param>
    /// <remarks>
    ///   <para>Called after an <see cref="IUdoParameter"/> was edited by the user via UI.</para>
    ///   <para>Validations of values can be executed here.</para>
    ///   <para>
    ///   Executed when:
    ///   <list type="bullet">
    ///     <item>
    ///       <term>UDO Value Edit (cell content changed):</term>
    ///       <description>After value change of any edit control.</description>
    ///     </item>
    ///   </list>
    ///   </para>
    /// </remarks>
    /// <exception cref="CValidationException">All validation errors thrown inside this method are <see cref="CValidationException">validation exception</see>.</exception>
    internal static void onEdited(IUdoParameter a_udoParam)
    {
      // Invalid parameters skip post-edit routines and global validation entirely.
      if (!a_udoParam.invalidFlag)
      {
        // use initiated modifications of PostEdit
        if (a_udoParam.initiatedModificationRequest == null)
        {
          // Reuses a modification request that is already open, so several edits collect into one
          // request.
          a_udoParam.initiatedModificationRequest = new CUdoParameterModificationRequest(a_udoParam);
        }

        // always add the PostEdit column parameter as dependency
        a_udoParam.initiatedModificationRequest.registerToDependentParametersOfDatabaseColumn(POST_EDIT_COLUMN_NAME);
        // call method
        bool postEditSuccessfull = ((CBaseDatabase)a_udoParam.database).delayMethodInvoker.invokeActionMethod(a_udoParam.postEdit);
        // Unregistered right after the routine runs, so only changes made by the post-edit routine
        // are recorded against this request.
        a_udoParam.initiatedModificationRequest.unregisterFromDependentParameters();
        
        // no data model modification has been made => do not register an modification request!
        if (!a_udoParam.initiatedModificationRequest.containsModifications)
        { 
          // Dropping an empty request keeps edits that touched no other parameter from registering
          // a modification.
          a_udoParam.initiatedModificationRequest = null;
        }
        // A failed post-edit routine rolls back the user's edit, but only after the request is
        // settled, so recorded dependent changes stay in place.
        if (!postEditSuccessfull)
        {
          a_udoParam.restoreOldValue();
        }
         
        // global validate always
        a_udoParam.dataModel.globalValidate();
      }
    }

    /// <summary>
    /// Called after the parameter has been successfully read from the device.
    /// </summary>
    /// <param name="a_udoParam">UDO parameter.</param>
    /// <param name="a_originalValue">Contains the original value of the parameter.</param>
    /// <returns><c>true</c> if the operation was sucessful; otherwise, <c>false</c>.</returns>
    /// <remarks>
    /// Called when:
    /// <list type="bullet">
    ///   <item>
    ///     <term>UDO Parameter Read Specific Device Parameter:</term>
    ///     <description>After <see cref="IUdoParameter.preRead"/>.</description>
    ///   </item>
    ///   <item>
    ///     <term>UDO Global Read:</term>
    ///     <description>After <see cref="IUdoParameter.preRead"/>.</description>
    ///   </item>
    ///   <item>
    ///     <term>UDO Parameter Read by name (deprecated):</term>
    ///     <description>After <see cref="IUdoParameter.preRead"/>.</description>
    ///   </item>
    ///   <item>
    ///     <term>UDO Besearth Check Offline (read):</term>
    ///     <description>After <see cref="IUdoParameter.preRead"/>.</description>
    ///   </item>
    ///   <item>
    ///     <term>UDO Besearth Check Online:</term>
    ///     <description>After <see cref="IUdoParameter.preRead"/>.</description>
    ///   </item>
    /// </list>
    /// </remarks>
    /// <exception cref="CValidationException">All validation errors thrown inside this method are <see cref="CValidationException"/> validation exceptions.</exception>
    internal static bool onPostRead(IUdoParameter a_udoParam, ref TUdoOriginalValue a_originalValue)
    {
      #region online
      
      // While online, a pending local change wins over the incoming device value; returning true
      // reports success without running post-read.
      if ((bool)a_udoParam.database.getAdditionalValue("isOnlineMode"))
      {
        if (a_udoParam.isOnlineStateSet(EUdoParameterOnlineStates.Modified))
        {
          // ignore incoming value
          return true;
        }
      }

      #endregion // online

      // The request is closed only after the post-read routine, so changes made by that routine
      // are still recorded in it.
      bool l_bResult = ((CBaseDatabase)a_udoParam.database).delayMethodInvoker.invokeActionMethod(a_udoParam.postRead);
      a_udoParam.initiatedModificationRequest?.close(EUdoCommunicationTypes.EUCTRead);
      validateParameter(a_udoParam, ref a_originalValue);
      // The read time is set last, after validation, which can itself update the read time under a
      // handled API action.
      a_udoParam.lastReadDateTime = DateTime.Now;      

      return l_bResult;
    }

    /// <summary>
    /// Called after the parameter has been successfully written to the device.
    /// </summary>
    /// <param name="a_udoParam">UDO parameter.</param>
    /// <param name="a_originalValue">Contains the original value of the parameter.</param>
    /// <returns><c>true</c> if the operation was sucessful; otherwise, <c>false</c>.</returns>
    /// <seealso cref="preWrite"/>
    /// <remarks>
    /// Called when:
    /// <list type="bullet">
    ///   <item>
    ///     <term>UDO Parameter Write Specific Device Parameter:</term>
    ///     <description>After <see cref="IUdoParameter.preWrite"/>.</description>
    ///   </item>
    ///   <item>
    ///     <term>UDO Global Write:</term>
    ///     <description>After <see cref="IUdoParameter.preWrite"/>.</description>
    ///   </item>
    ///   <item>
    ///     <term>UDO Parameter Write by name (deprecated):</term>
    ///     <description>After <see cref="IUdoParameter.preWrite"/>.</description>
    ///   </item>
    ///   <item>
    ///     <term>UDO Besearth Check Offline (write):</term>
    ///     <description>After <see cref="IUdoParameter.preWrite"/>.</description>
    ///   </item>
    /// </list>
    /// </remarks>
    /// <exception cref="CValidationException">All validation errors thrown inside this method are <see cref="CValidationException">validation exceptions</see>.</exception>
    internal static bool onPostWrite(IUdoParameter a_udoParam, ref TUdoOriginalValue a_originalValue)
    {
      // Unlike post-read, the post-write routine always runs, because the written value is the
      // local one and cannot be overridden.
      bool l_bResult = ((CBaseDatabase)a_udoParam.database).delayMethodInvoker.invokeActionMethod(a_udoParam.postWrite);
      
      if ((bool)a_udoParam.database.getAdditionalValue("isOnlineMode"))
      {
        // After a write the device matches the local value, so every online state is cleared, not
        // only the modified ones.
        a_udoParam.removeOnlineState(EUdoParameterOnlineStates.All);      
      }

      a_udoParam.initiatedModificationRequest?.close(EUdoCommunicationTypes.EUCTWrite);
      validateParameter(a_udoParam, ref a_originalValue);
      a_udoParam.lastWrittenDateTime = DateTime.Now;

      return l_bResult;
    }

    /// <summary>
    /// Called when the <paramref name="a_oldFlags"/> of the <see cref="IBaseParameter" /> have changed.
    /// This method is called after the <see cref="IBaseParameter.parameterFlags"/> property has changed.
    /// </summary>
    /// <param name="a_oldFlags">Old flags.</param>
    internal static void onParameterFlagsChanged(IUdoParameter a_udoParam, TParameterFlags a_oldFlags)
    {
      // notifies the parameter that its read status has changed.
      if (!a_udoParam.dataModel.isStateSet(EUdoDataModelStates.GlobalValidate))
      {
        // Compares the old read bit with the current read flag, so readability listeners fire only
        // on a real change, and never during global validation.
        if (((a_oldFlags & TParameterFlags.NPF_Read) == TParameterFlags.NPF_Read) != a_udoParam.readFlag)
        {
          a_udoParam.onReadabilityChanged(); 
        }
      }

      // process the tree nodes of the parameter
      IList<IBaseTreeNode> l_listOfTreenodes = a_udoParam.database.currentTreeTable.getParameterTreeNodes(a_udoParam);
      
      // no cache entry available?
      if(l_listOfTreenodes == null)
      {return; }
      
      // flags have been modified?
      bool l_bIsModified = !(((a_oldFlags & TParameterFlags.NPF_Modified) == TParameterFlags.NPF_Modified) == ((a_udoParam.parameterFlags & TParameterFlags.NPF_Modified) == TParameterFlags.NPF_Modified));
      // Only changes to the modified or write-protected bits need tree updates; any other flag
      // change returns early.
      bool l_bIsWriteProtected = !(((a_oldFlags & TParameterFlags.NPF_WriteProtected) == TParameterFlags.NPF_WriteProtected) == ((a_udoParam.parameterFlags & TParameterFlags.NPF_WriteProtected) == TParameterFlags.NPF_WriteProtected));
      if (!l_bIsModified && !l_bIsWriteProtected)
      {
        // Nothing to update when neither relevant bit toggled.
        return; 
      }

      // iterate through all treenodes
      foreach (IBaseTreeNode l_treeNode in l_listOfTreenodes)
      {
        // ignore root treenodes
        if(l_treeNode.parentTreeNode == null)
        {
          // Root nodes have no parent directory to carry a modified mark.
          continue; 
        }

        // check readbaility, writeability or user modifiability
        if (CUdoTreeNodeAnalyzer.isEditableParameter(l_treeNode) || CUdoTreeNodeAnalyzer.isReadable(l_treeNode) || CUdoTreeNodeAnalyzer.isWriteable(l_treeNode))
        {
          // The parent directory is assumed to be a UDO directory node; any other node type throws
          // an invalid cast here.
          CUdoDirectoryTreeNode l_udoTreeNode = (CUdoDirectoryTreeNode) l_treeNode.parentDirectoryTreeNode;

          // is modified flag?
          if (l_bIsModified)
          {
            // flag has been added?
            if ((a_udoParam.parameterFlags & TParameterFlags.NPF_Modified) == TParameterFlags.NPF_Modified)
            {
              // The parent directory tracks modified children, so a mark is added or removed only
              // when the modified bit actually toggled.
              l_udoTreeNode.markChildTreeNodeAsModified(l_treeNode);
            }
            else
            {
              l_udoTreeNode.unmarkChildTreeNodeAsModified(l_treeNode);
            }
          }
        }
      }
    }

    /// <summary>
    /// Executed when the online state has changed.
    /// </summary>
    /// <param name="a_currentOnlineState">The parameters current online state.</param>
    /// <param name="a_onlineStateToRemove">State that should be removed.</param>
    internal static void removeOnlineState(IUdoParameter a_udoParam, ref EUdoParameterOnlineStates a_currentOnlineState, EUdoParameterOnlineStates a_onlineStateToRemove)
    {
      // The old state is kept so the change event fires only when a removed bit was really set.
      EUdoParameterOnlineStates l_oldOnlineState = a_currentOnlineState;
      // Clears only the requested bits; e.g. removing ModifiedByUser from
      // ModifiedByUser|SpecialValueSet leaves SpecialValueSet.
      a_currentOnlineState &= ~a_onlineStateToRemove;

      if (l_oldOnlineState != a_currentOnlineState)
      {
        a_udoParam.onOnlineStateChanged();
      }
    }

    /// <summary>
    /// Executed when the value is getting set through the processed value interface.
    /// </summary>
    /// <param name="a_strValue">raw or processed value</param>
    /// <param name="a_onParameterValueChangedAction">action that is invoked by the parameter iff it is in a invalid state</param>
    /// <param name="a_bIsProcessedValue">true iff the value is a processed value</param>
    internal static void setManagedProcessedValue(IUdoParameter a_udoParam, string a_strValue, Action a_onParameterValueChangedAction, bool a_bIsProcessedValue)
    {
      // Validation always works on the raw value, so a processed value is converted first.
      if (a_bIsProcessedValue)
      {
        a_udoParam.validateManagedValue(a_udoParam.getRawFromProcessed(a_strValue));
      }
      else
      {
        a_udoParam.validateManagedValue(a_strValue);
      }

      // An invalid value is not stored; the caller's action is invoked instead so it can react to
      // the invalid state.
      if (a_udoParam.invalidFlag)
      {
        a_onParameterValueChangedAction();
      }
      else
      {
        if (a_bIsProcessedValue)
        {
          a_udoParam.setProcessed(a_strValue);
        }
        else
        {
          a_udoParam.Value = a_strValue;          
        }
      }

      // Typing the original value back restores its original source; any other value counts as
      // script or unknown.
      a_udoParam.dataSource = (a_udoParam.Value.Trim() == a_udoParam.originalValue.value) ? a_udoParam.originalValue.dataSource : TParameterDataSource.PDS_Script_Or_Unknown;
    }


    /// <summary>
    /// Executed when the online state has changed.
    /// </summary>
    /// <param name="a_currentOnlineState">The parameters current online state.</param>
    /// <param name="a_newOnlineState">State that should be set.</param>
    internal static void setOnlineState(IUdoParameter a_udoParam, ref EUdoParameterOnlineStates a_currentOnlineState, EUdoParameterOnlineStates a_newOnlineState)
    {
      // Online states exist only in online mode; offline, and when the state is already set,
      // nothing changes and no event fires.
      if ((bool)a_udoParam.database.getAdditionalValue("isOnlineMode") && !a_udoParam.isOnlineStateSet(a_newOnlineState))
      {
        a_currentOnlineState |= a_newOnlineState;
        a_udoParam.onOnlineStateChanged();
      }
    }

    /// <summary>
    /// Validates a parameter after it has been read or written.
    /// Execute additional routines to update the meta data of the parameter or to execute a second instance of the list range test.
    /// </summary>
    /// <param name="a_udoParam">UDO parameter.</param>
    /// <param name="a_originalValue">Original value of the parameter.</param>
    internal static void validateParameter(IUdoParameter a_udoParam, ref TUdoOriginalValue a_originalValue)
    {
      // protect parameters without action flag set that should have been read or written earlier
      if (a_udoParam.actionFlag)
      {return;}

      // Assumes the parameter's database is a UDO database; other types throw an invalid cast.
      CUdoDatabase l_database = (CUdoDatabase)a_udoParam.database;
      CUdoDataModel kernel = l_database.dataModel;

      // data model initialization/synchronization/global validation?
      if(kernel.isStateSet(EUdoDataModelStates.Initializing))
      {return;}
      // Parameters are not revalidated while the data model initializes, synchronizes or validates
      // globally; those phases handle values themselves.
      if (kernel.isStateSet(EUdoDataModelStates.Synchronizing))
      {return;}
      if (kernel.isStateSet(EUdoDataModelStates.GlobalValidate))
      { return; }

      // the parameter has been read/write with a script method..

      // validate the value
      a_udoParam.validateManagedValue(a_udoParam.Value);

      // ignore changed values
      if (a_udoParam.isOnlineStateSet(EUdoParameterOnlineStates.Modified))
      {return;}

      // ignore scripted special value sets
      if(a_udoParam.isOnlineStateSet(EUdoParameterOnlineStates.SpecialValueSet))
      { return; }

      // get values of UDO object
      TTV4Action[] handledTV4Actions = { TTV4Action.TA_Property_Setting, TTV4Action.TA_UDO_Write, TTV4Action.TA_UDO_Read };

      // test write access TV4 API
      if (l_database.isTV4ActionSet(handledTV4Actions))
      {
        // Under a handled API read, write or property setting, the current value is accepted as
        // the device value and becomes the new original.
        a_udoParam.dataSource = TParameterDataSource.PDS_Device;
        
        //  workaround to fix a user interface issue that is described in mantis issue 0013699
        //  if nothing is modified (setModifiedFlags(false)) the user interface skips re-rendering the tree item
        // setting the value explicitly causes the user interface to re-render the parameter
        a_originalValue.value = a_udoParam.Value.Trim();
        a_originalValue.unit = a_udoParam.unit;
        a_originalValue.dataSource = a_udoParam.dataSource;
        // Cleared after the original value is updated so the parameter shows as unmodified against
        // the new baseline.
        a_udoParam.setModifiedFlags(false);
      }

      // write access TV4 API
      if (l_database.isTV4ActionSet(new []{TTV4Action.TA_UDO_Write}))
      {
        // A write action takes precedence; a read time is set only when no write action is active.
        a_udoParam.lastWrittenDateTime = DateTime.Now;
      }
      // read access TV4 API
      else if (l_database.isTV4ActionSet(new[] { TTV4Action.TA_Property_Setting, TTV4Action.TA_UDO_Read }))
      {
        a_udoParam.lastReadDateTime = DateTime.Now;
      }
    }

    #endregion // Public Methods
  }
}
