/*
 * Implements a text-valued parameter for the Udo data model on top of the generic string
 * parameter, adding validation, modification tracking, online-state bits and change events. Edits
 * arrive through setRawValue or validateManagedValue: input is trimmed, checked for allowed
 * characters and encoded byte length, and rejected text is kept in m_invalidValue so managedValue
 * can show it while the stored raw value stays unchanged. m_originalValue holds the last accepted
 * value, unit and source; loadDefault fills it, CUdoParameterHelper reads and updates it by
 * reference, and restoreOldValue rolls back to it. The nested CArrayLinkUdoStringParameter exposes
 * one array element and forwards its state and events to the owning parameter.
 */
using System.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using System;
using IXRIRIO.Common.Diagnostics;
using System.Text;
using System.Collections.Generic;

namespace IXRIRIO.Udo.Kernel.DataModel.Parameters
{
  [DebuggerDisplay("Param = {name}, ID = {id}, Value = {Value}")]
  public abstract class CUdoStringParameter
    : CStringParameter, 
      IUdoParameter
  {
    /// <summary>
    /// Lazily built lookup indexed by character code 0..255 for ASCII parameters; null until
    /// checkForValidCharacters first runs for an ASCII parameter, and getAsciiRangeString relies on
    /// it already being built.
    /// </summary>
    bool[] m_allowedCharacters;
    CUdoParameterModificationRequest m_currentRegisteredModificationRequest;
    /// <summary>
    /// Last rejected text, or null when the current value is valid; while non-null it takes
    /// precedence in managedValue and managedProcessedValue and forces managedInvalidFlag to true.
    /// </summary>
    string m_invalidValue;

    public CUdoStringParameter(CBaseParameterTable a_parameterTable)
      : base(a_parameterTable)
    { }

    /// <summary>
    /// Each array element gets a Udo-aware link object so that it also satisfies IUdoParameter.
    /// </summary>
    public override IBaseParameter createArrayLinkParameter(int a_nArrayIndex)
    {
      return new CArrayLinkUdoStringParameter(this, a_nArrayIndex);
    }

    public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations)
    {
      return new CSimpleEditActionResult();
    }

    /// <summary>
    /// After the base load, the loaded raw value at index 0 becomes the new original value with
    /// Default as source, and any pending invalid text is dropped so managedValue shows the default
    /// again.
    /// </summary>
    public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid)
    {      
      bool bRet = base.loadDefault(a_bForceDefault, a_bCheckValid);

      m_originalValue.value = base.getRawValue(0);
      m_originalValue.unit = this.unit;
      m_originalValue.dataSource = TParameterDataSource.Default;

      m_invalidValue = null;
      base.parameterSource = TParameterDataSource.Default;
      return bRet;
    }

    /// <summary>
    /// While the data model is initializing, both the helper and the base notification are skipped,
    /// so no flag change is reported at all during that phase.
    /// </summary>
    protected override void onParameterFlagChanged(TParameterFlags a_changedFlag)
    {
      if (dataModel.isStateSet(EUdoDataModelStates.Initializing))
        return;

      CUdoParameterHelper.onParameterFlagsChanged(this, a_changedFlag);

      base.onParameterFlagChanged(a_changedFlag);
    }

    /// <summary>
    /// Validation against the original value runs on both the changed and unchanged paths, and
    /// always before the base class raises its notification.
    /// </summary>
    protected override void onParameterValueChanged()
    {
      CUdoParameterHelper.validateParameter(this, ref m_originalValue);

      base.onParameterValueChanged();
    }

    protected override void onParameterValueNotChanged()
    {
      CUdoParameterHelper.validateParameter(this, ref m_originalValue);

      base.onParameterValueNotChanged();
    }

    /// <summary>
    /// Leading and trailing whitespace is stripped before storage, so " AB " is stored as "AB";
    /// null passes through unchanged.
    /// </summary>
    public override void setRawValue(string a_strRawValue, int a_nArrayIndex)
    {
      base.setRawValue(a_strRawValue != null ? a_strRawValue.Trim() : null, a_nArrayIndex);
    }

    #region IUdoParameter Members

    [DebuggerStepThrough]
    public void applyCurrentValueAsOriginalValue()
    {
      CUdoParameterHelper.applyCurrentValueAsOriginalValue(this, ref m_originalValue);
    }

    [DebuggerStepThrough]
    public void applyReadWriteParameter(IXRIRIO.Udo.Kernel.Communication.CUdoReadWriteParameter a_readWriteParam)
    {
      CUdoParameterHelper.applyReadWriteParameter(this, a_readWriteParam);
    }

    string m_communicationErrorMessage;
    public string communicationErrorMessage
    {
      get { return m_communicationErrorMessage; }
      // The event fires only when the text actually differs, so assigning the same message twice
      // raises it once.
      set
      {
        if (value == m_communicationErrorMessage)
          return;

        m_communicationErrorMessage = value;

        if (CommunicationErrorMessageChanged != null)
          CommunicationErrorMessageChanged(this, EventArgs.Empty);
      }
    }

    public event EventHandler CommunicationErrorMessageChanged;

    public CUdoDataModel dataModel
    {
      // Requires the owning database to be a CUdoDatabase; any other type yields null from the
      // cast and a NullReferenceException here.
      get { return (base.database as CUdoDatabase).dataModel; }
    }

    public int defaultColor
    {
      get; set;
    }

    /// <summary>
    /// String parameters have no numeric range: the getter reports NaN and setting is rejected with
    /// NotSupportedException.
    /// </summary>
    public double defaultRangeMin
    {
      get
      {
        return Double.NaN;
      }
      set
      {
        throw new NotSupportedException();
      }
    }

    public double defaultRangeMax
    {
      get
      {
        return Double.NaN;
      }
      set
      {
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Checks run in a fixed order and the first failure wins: unknown string type, then disallowed
    /// characters, then encoded length; null means the value is acceptable. The byte count uses the
    /// encoding of the string type, so for UTF with maxStringByteLength 4, "abcü" takes 5 bytes and
    /// fails although it has 4 characters. a_value must not be null.
    /// </summary>
    public string determineValueErrorText(string a_value)
    {
      Encoding encoding = null;
      switch (stringType)
      {
        case StringType.ASCII:
          encoding = Encoding.ASCII;
          break;

        case StringType.UTF:
          encoding = Encoding.UTF8;
          break;

        default: return CUdoKernelResources.LANGUAGE_MANAGER.getString("UnknownStringType");
      }
      
      if (!checkForValidCharacters(a_value))
      {
        string strError = CUdoKernelResources.LANGUAGE_MANAGER.getString("InvalidCharacters");

        // Only ASCII parameters append the allowed-character summary; the table it reads has just
        // been built by checkForValidCharacters.
        if (stringType == StringType.ASCII)
          strError += "! " + CUdoKernelResources.LANGUAGE_MANAGER.getString("SecondLineValueClass").Replace("$range$", getAsciiRangeString());

        return strError;
      }

      if (encoding.GetByteCount(a_value) > maxStringByteLength)
      {
        string strError = CUdoKernelResources.LANGUAGE_MANAGER.getString("StringTooLong");

        // int.MaxValue acts as "no limit", so the count line is omitted for it.
        if (maxStringByteLength != int.MaxValue)
          strError += CUdoKernelResources.LANGUAGE_MANAGER.getString("SecondLineStringClass").Replace("$count$", maxStringByteLength.ToString());

        return strError;
      }         

      return null;
    }

    public string generateTranslatedErrorMessage()
    {
      // Validates whatever managedValue shows, so a stored invalid text is checked rather than the
      // raw value.
      return determineValueErrorText(managedValue);
    }

    public CUdoParameterModificationRequest initiatedModificationRequest
    {
      get; set;
    }

    /// <summary>
    /// True only when every bit of a_onlineState is set; for a combined argument A|B both bits are
    /// required, and an argument of zero always yields true.
    /// </summary>
    public bool isOnlineStateSet(EUdoParameterOnlineStates a_onlineState)
    {
      return ((m_onlineState & a_onlineState) == a_onlineState);
    }

    DateTime m_lastReadDateTime = DateTime.MinValue;
    public DateTime lastReadDateTime
    {
      get { return m_lastReadDateTime; }
      // Unlike communicationErrorMessage, this setter raises its event on every assignment, even
      // if the time is unchanged.
      set
      {
        m_lastReadDateTime = value;

        if (LastReadDateTimeChanged != null)
          LastReadDateTimeChanged(this, EventArgs.Empty);
      }
    }

    public event EventHandler LastReadDateTimeChanged;

    DateTime m_lastWrittenDateTime = DateTime.MinValue;
    public DateTime lastWrittenDateTime
    {
      get { return m_lastWrittenDateTime; }
      set
      {
        m_lastWrittenDateTime = value;

        if (LastWrittenDateTimeChanged != null)
          LastWrittenDateTimeChanged(this, EventArgs.Empty);
      }
    }

    public event EventHandler LastWrittenDateTimeChanged;

    public bool managedInvalidFlag
    {
      // Invalid if any of three sources says so: a held invalid text, a non-empty error message,
      // or the base invalid flag.
      get { return ((m_invalidValue != null) || !String.IsNullOrEmpty(errorMessage) || invalidFlag); }
    }

    public string managedProcessedValue
    {
      get
      {
        if (m_invalidValue == null)
          return getProcessed();

        // Processes the rejected text instead of the stored value so the display matches what was
        // entered.
        return getProcessedFromRaw(m_invalidValue).Value;
      }
    }

    public string managedValue
    {
      get
      {
        if (m_invalidValue == null)
          return getRawValue(0);

        return m_invalidValue;
      }
    }

    [DebuggerStepThrough]
    public void onEdited()
    {
      CUdoParameterHelper.onEdited(this);
    }

    EUdoParameterOnlineStates m_onlineState;
    public EUdoParameterOnlineStates onlineState
    {
      get { return m_onlineState; }
    }

    public event EventHandler OnlineStateChanged;

    public void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest, EUdoCommunicationTypes a_communicationType)
    {  }

    public void onOnlineStateChanged()
    {
      if (OnlineStateChanged != null)
        OnlineStateChanged(this, EventArgs.Empty);
    }

    [DebuggerStepThrough]
    public bool onPostRead()
    {
      return CUdoParameterHelper.onPostRead(this, ref m_originalValue);
    }

    [DebuggerStepThrough]
    public bool onPostWrite()
    {
      return CUdoParameterHelper.onPostWrite(this, ref m_originalValue);
    }

    public void onReadabilityChanged()
    {
      if (ReadabilityChanged != null)
        ReadabilityChanged(this, EventArgs.Empty);
    }

    public void onSpecialValueSet()
    {
      if (SpecialValueSet != null)
        SpecialValueSet(this, EventArgs.Empty);
    }

    TUdoOriginalValue m_originalValue;
    public TUdoOriginalValue originalValue
    {
      get { return m_originalValue; }
    }

    public event EventHandler ReadabilityChanged;

    public void registerModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
    {
      m_currentRegisteredModificationRequest = a_modificationRequest;
    }

    [DebuggerStepThrough]
    public void removeOnlineState(EUdoParameterOnlineStates a_onlineState)
    {
      CUdoParameterHelper.removeOnlineState(this, ref m_onlineState, a_onlineState);
    }

    /// <summary>
    /// Rollback happens only when the current unit equals the stored original unit; otherwise the
    /// current value stays and a warning is traced with the parameter id.
    /// </summary>
    public void restoreOldValue()
    {
      if (unit == m_originalValue.unit)
      {
        Value = m_originalValue.value;
        parameterSource = m_originalValue.dataSource;
      }
      else
      {
        String strText = "Restoring old value failed due to mismatching units! ParamId: " + id;
        CTracer.traceWarning("CUdoStringParameter.restoreOldValue", strText);
      }
    }

    /// <summary>
    /// Both setters go through the same helper with onParameterValueChanged as callback; they
    /// differ only in the final flag passed.
    /// </summary>
    [DebuggerStepThrough]
    public void setManagedProcessedValue(string a_strValue)
    {
      CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, true);
    }

    [DebuggerStepThrough]
    public void setManagedValue(string a_strValue)
    {
      CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, false);
    }

    /// <summary>
    /// Toggles just the Modified bit and notifies only when the flags actually changed, so repeated
    /// calls with the same value stay silent.
    /// </summary>
    public void setModifiedFlags(bool a_bModifiedFlag)
    {
      TParameterFlags prevFlags = parameterFlags;

      if (a_bModifiedFlag)
        parameterFlags |= TParameterFlags.Modified;
      else
        parameterFlags &= ~TParameterFlags.Modified;

      if (prevFlags != parameterFlags)
        onParameterFlagChanged(TParameterFlags.Modified);
    }

    [DebuggerStepThrough]
    public void setOnlineState(EUdoParameterOnlineStates a_onlineState)
    {
      CUdoParameterHelper.setOnlineState(this, ref m_onlineState, a_onlineState);
    }

    public event EventHandler SpecialValueSet;

    public void unregisterModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
    {
      m_currentRegisteredModificationRequest = null;
    }

    /// <summary>
    /// a_managedValue must not be null because it is trimmed first. The communication error is
    /// cleared before the new validation result is stored. For example, with original value "ABC"
    /// and input "AB#" where '#' is disallowed, errorMessage is set, m_invalidValue becomes "AB#",
    /// managedValue now returns "AB#" and the raw value is untouched.
    /// </summary>
    public void validateManagedValue(string a_managedValue)
    {
      a_managedValue = a_managedValue.Trim();

      communicationErrorMessage = String.Empty;
      errorMessage = determineValueErrorText(a_managedValue);

      // Holds the new invalid text, not the previous one: the trimmed input when validation
      // failed, otherwise null.
      string strOldInvalidValue = (!String.IsNullOrEmpty(errorMessage) ? a_managedValue : null);
      bool bInvalidValueChanged = strOldInvalidValue != m_invalidValue;
      
      m_invalidValue = strOldInvalidValue;

      invalidFlag = !String.IsNullOrEmpty(errorMessage);
      // The ErrorState flag change is raised only when the stored invalid text actually changes,
      // and it is raised after m_invalidValue and the invalid flag are updated.
      if (bInvalidValueChanged)
        base.onParameterFlagChanged(TParameterFlags.Invalid);

      // Modified state is decided by comparing the trimmed input with the original value, whether
      // or not the input was valid.
      CUdoParameterHelper.handleModifiedFlag(this, m_originalValue.value != a_managedValue, ref m_originalValue);
    }

    #endregion

    /// <summary>
    /// Only ASCII parameters are restricted; UTF strings always pass. Codes below 32 or above 126
    /// are never allowed, and the rest are allowed only if isCharInRange accepts them. The table is
    /// built once, on the first ASCII check.
    /// </summary>
    bool checkForValidCharacters(string a_strValue)
    {
      if ((m_allowedCharacters == null) && (stringType == StringType.ASCII))
      {
        m_allowedCharacters = new bool[256];

        for (int i = 0; i < 256; i++)
        {
          if (i < 32 || i > 126)
            m_allowedCharacters[i] = false;
          else if (isCharInRange((char)i))
            m_allowedCharacters[i] = true;
          else
            m_allowedCharacters[i] = false;
        }
      }


      if (stringType == StringType.ASCII)
      {
        foreach (char c in a_strValue)
        {
          int nChar = (int)c;
          // Any character above 255, for example '中' (0x4E2D), is rejected before indexing, which
          // keeps the table lookup within its 256 entries.
          if (nChar > 255)
            return false;

          if (!m_allowedCharacters[nChar])
            return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Represents one element of an owning array parameter. Shared state and events live in the
    /// owning parameter, so subscribing here subscribes there, while the data source is kept per
    /// element through m_nArrayIndex. Most management operations throw NotSupportedException; the
    /// online-state setters are silent no-ops.
    /// </summary>
    public class CArrayLinkUdoStringParameter
      : CArrayLinkStringParameter, 
        IUdoParameter
    {
      private CUdoStringParameter m_originalParameter;

      protected internal CArrayLinkUdoStringParameter(CUdoStringParameter a_originalParameter, int a_nArrayIndex)
        : base((CStringParameter)a_originalParameter, a_nArrayIndex)
      {
        m_originalParameter = a_originalParameter;
      }

      #region IUdoParameter Members

      public string communicationErrorMessage
      {
        get
        {
          return m_originalParameter.communicationErrorMessage;
        }
        set
        {
          m_originalParameter.communicationErrorMessage = value;
        }
      }

      public CUdoDataModel dataModel
      {
        get { return m_originalParameter.dataModel; }
      }

      public TParameterDataSource dataSource
      {
        get
        {
          return m_originalParameter.getParameterDataSource(m_nArrayIndex);
        }
        set
        {
          m_originalParameter.setParameterDataSource(value, m_nArrayIndex);
        }
      }

      public CUdoParameterModificationRequest initiatedModificationRequest
      {
        get
        {
          throw new NotSupportedException();
        }
        set
        {
          throw new NotSupportedException();
        }
      }

      public DateTime lastReadDateTime
      {
        get
        {
          return m_originalParameter.lastReadDateTime;
        }
        set
        {
          m_originalParameter.lastReadDateTime = value;
        }
      }

      public DateTime lastWrittenDateTime
      {
        get
        {
          return m_originalParameter.lastWrittenDateTime;
        }
        set
        {
          m_originalParameter.lastWrittenDateTime = value;
        }
      }

      public bool managedInvalidFlag
      {
        get { throw new NotSupportedException(); }
      }

      public string managedProcessedValue
      {
        get { throw new NotSupportedException(); }
      }

      /// <summary>
      /// Returns only the raw element value; invalid-text handling of the owner is not applied per
      /// element.
      /// </summary>
      public string managedValue
      {
        get { return m_originalParameter.getRawValue(m_nArrayIndex); }
      }

      public EUdoParameterOnlineStates onlineState
      {
        get { return m_originalParameter.onlineState; }
      }

      public TUdoOriginalValue originalValue
      {
        get { throw new NotSupportedException(); }
      }

      #endregion

      #region IUdoParameter Members

      public int defaultColor
      {
        get
        {
          return m_originalParameter.defaultColor;
        }
        set
        {
          m_originalParameter.defaultColor = value;
        }
      }

      public double defaultRangeMin
      {
        get
        {
          return m_originalParameter.defaultRangeMin;
        }
        set
        {
          // Forwards to the owner, whose setter throws NotSupportedException, so assigning through
          // the link fails the same way.
          m_originalParameter.defaultRangeMin = value;
        }
      }

      public double defaultRangeMax
      {
        get
        {
          return m_originalParameter.defaultRangeMax;
        }
        set
        {
          m_originalParameter.defaultRangeMax = value;
        }
      }

      public override TParameterDataSource parameterSource
      {
        get
        {
          return m_originalParameter.getParameterDataSource(m_nArrayIndex);
        }
        set
        {
          m_originalParameter.setParameterDataSource(value, m_nArrayIndex);
        }
      }

      public event EventHandler CommunicationErrorMessageChanged
      {
        add { m_originalParameter.CommunicationErrorMessageChanged += value; }
        remove { m_originalParameter.CommunicationErrorMessageChanged -= value; }
      }

      public void applyCurrentValueAsOriginalValue()
      {
        throw new NotSupportedException();
      }

      public void applyReadWriteParameter(IXRIRIO.Udo.Kernel.Communication.CUdoReadWriteParameter a_readWriteParam)
      {
        throw new NotSupportedException();
      }

      public string determineValueErrorText(string a_value)
      {
        throw new NotSupportedException();
      }

      public string generateTranslatedErrorMessage()
      {
        throw new NotSupportedException();
      }

      public bool isOnlineStateSet(EUdoParameterOnlineStates a_onlineState)
      {
        throw new NotSupportedException();
      }

      public event EventHandler LastReadDateTimeChanged
      {
        add { m_originalParameter.LastReadDateTimeChanged += value; }
        remove { m_originalParameter.LastReadDateTimeChanged -= value; }
      }

      public event EventHandler LastWrittenDateTimeChanged
      {
        add { m_originalParameter.LastWrittenDateTimeChanged += value; }
        remove { m_originalParameter.LastWrittenDateTimeChanged -= value; }
      }

      public void onEdited()
      {
        throw new NotSupportedException();
      }

      public event EventHandler OnlineStateChanged
      {
        add { m_originalParameter.OnlineStateChanged += value; }
        remove { m_originalParameter.OnlineStateChanged -= value; }
      }

      public void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest, EUdoCommunicationTypes a_communicationType)
      {
        throw new NotSupportedException();
      }

      public void onOnlineStateChanged()
      {
        throw new NotSupportedException();
      }

      public bool onPostRead()
      {
        throw new NotSupportedException();
      }

      public bool onPostWrite()
      {
        throw new NotSupportedException();
      }

      public event EventHandler ParameterSourceChanged
      {
        add { m_originalParameter.parameterSourceChanged += value; }
        remove { m_originalParameter.parameterSourceChanged -= value; }
      }

      public event EventHandler ReadabilityChanged
      {
        add { m_originalParameter.ReadabilityChanged += value; }
        remove { m_originalParameter.ReadabilityChanged -= value; }
      }

      public void onReadabilityChanged()
      {
        throw new NotSupportedException();
      }

      public void onSpecialValueSet()
      {
        throw new NotSupportedException();
      }

      public event EventHandler SpecialValueSet
      {
        add { m_originalParameter.SpecialValueSet += value; }
        remove { m_originalParameter.SpecialValueSet -= value; }
      }

      public void registerModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
      {
        throw new NotSupportedException();
      }

      public void removeOnlineState(EUdoParameterOnlineStates a_onlineState)
      {
      }

      public void restoreOldValue()
      {
        throw new NotSupportedException();
      }

      public void setManagedProcessedValue(string a_strValue)
      {
        throw new NotSupportedException();
      }

      public void setManagedValue(string a_strValue)
      {
        throw new NotSupportedException();
      }

      public void setModifiedFlags(bool a_bModifiedFlag)
      {
        throw new NotSupportedException();
      }

      public void setOnlineState(EUdoParameterOnlineStates a_onlineState)
      {
      }

      public void unregisterModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
      {
        throw new NotSupportedException();
      }

      public void validateManagedValue(string a_strValue)
      {
        throw new NotSupportedException();
      }

      #endregion
    }

    /// <summary>
    /// Builds the allowed-character text shown in the error message from the table, compressing
    /// complete digit and letter runs. With digits and both alphabets allowed and Normal casing,
    /// the output starts "a..z0..9" and the uppercase run is removed without an "A..Z" marker; with
    /// Upper casing, "A..Z" is added and the lowercase marker is not. Callable only after the table
    /// has been built for an ASCII parameter.
    /// </summary>
    String getAsciiRangeString()
    {
      if (stringType != StringType.ASCII)
        throw new InvalidOperationException("Invalid string type!");

      String strAllowedAsciiString = "";
      for (int i = 0; i < 256; ++i)
      {
        if (m_allowedCharacters[i])
          strAllowedAsciiString += ((char)i).ToString();
      }

      // Compression only applies when all ten digits appear as one contiguous run in the string.
      if (strAllowedAsciiString.Contains("0123456789"))
        strAllowedAsciiString = "0..9" + strAllowedAsciiString.Replace("0123456789", "");

      // The database is cast to CUdoDatabase; any other type yields null from the cast and a
      // NullReferenceException here.
      EUdoCharacterCasings casings = (database as CUdoDatabase).characterCasing;
      if (strAllowedAsciiString.Contains("ABCDEFGHIJKLMNOPQRSTUVWXYZ"))
      {
        if (casings != EUdoCharacterCasings.Normal)
          strAllowedAsciiString = "A..Z" + strAllowedAsciiString;
        
        strAllowedAsciiString = strAllowedAsciiString.Replace("ABCDEFGHIJKLMNOPQRSTUVWXYZ", "");
      }

      if (strAllowedAsciiString.Contains("abcdefghijklmnopqrstuvwxyz"))
      {
        if (casings != EUdoCharacterCasings.Upper)
          strAllowedAsciiString = "a..z" + strAllowedAsciiString;

        strAllowedAsciiString = strAllowedAsciiString.Replace("abcdefghijklmnopqrstuvwxyz", "");
      }
      
      return strAllowedAsciiString;
    }
  }
}
