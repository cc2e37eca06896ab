/*
 * Defines exception types that each pass a fixed ID to the internal numeric constructor of
 * CGetLastErrorException, so their text comes from the row with that ID in the Messages table that
 * CErrorStatus loads. The caller supplies only the creator object, which is kept and returned by
 * getError().creator. Text is resolved on each read of Message or ToString. It uses the column for
 * the status language, falling back to "eng" and then to column 1. Unless the row's UserVisible
 * field is "True", the stack trace captured at construction is appended.
 */
using IXRIRIO.CommunicationUtils;

namespace IXRIRIO.CommunicationUtils.Exceptions
{
  /// <summary>
  /// Exceptions von Kommunikationsklassen
  /// </summary>
  public class CTimeoutException : CGetLastErrorException
  {
    /// <summary>
    /// If no row has ID 1002, the message becomes "Unknown error (not in embedded XML database).
    /// ID=1002" instead of an exception being thrown.
    /// </summary>
    public CTimeoutException(object a_creator) : base(a_creator, 1002) {}
  }
  public class CAsyncNotReadyException : CGetLastErrorException
  {
    /// <summary>
    /// Every type here derives directly from CGetLastErrorException. A catch for that base receives
    /// all of them, while catching one leaf type never catches another.
    /// </summary>
    public CAsyncNotReadyException(object a_creator) : base(a_creator, 1006) {}
  }
  public class CItemAlreadyAsyncException : CGetLastErrorException
  {
    public CItemAlreadyAsyncException(object a_creator) : base(a_creator, 1007) {}
  }
  public class CItemAlreadyCyclicException : CGetLastErrorException
  {
    /// <summary>
    /// The creator argument is stored as given and is only handed back through getError().creator;
    /// it plays no part in building the text.
    /// </summary>
    public CItemAlreadyCyclicException(object a_creator) : base(a_creator, 1008) {}
  }
  public class CNotCyclicException : CGetLastErrorException
  {
    public CNotCyclicException(object a_creator) : base(a_creator, 1010) {}
  }
  public class CDuplicateGroupMemberException : CGetLastErrorException { 
    /// <summary>
    /// IDs are not contiguous; no class here uses 1009 or 1011. A new type needs an ID that has a
    /// row in the Messages table, or it reports the unknown-error text.
    /// </summary>
    public CDuplicateGroupMemberException(object a_creator) : base(a_creator, 1012) {}
  }
  public class CGroupDoesNotExistException : CGetLastErrorException { 
    public CGroupDoesNotExistException(object a_creator) : base(a_creator, 1013) {}
  }
  public class CGroupSizeMismatchException : CGetLastErrorException
  {
    public CGroupSizeMismatchException(object a_creator) : base(a_creator, 1014) {}
  }
  public class CGroupAlreadyCyclicException : CGetLastErrorException
  {
    public CGroupAlreadyCyclicException(object a_creator) : base(a_creator, 1015) {}
  }
  public class CGroupNotCyclicException : CGetLastErrorException
  {
    public CGroupNotCyclicException(object a_creator) : base(a_creator, 1016) {}
  }
  public class CItemDoesNotBelongToGroupException : CGetLastErrorException
  {
    public CItemDoesNotBelongToGroupException(object a_creator) : base(a_creator, 1017) {}
  }
  public class CNotConnectedException : CGetLastErrorException
  {
    /// <summary>
    /// This type is separate from CNotConnectedToDeviceException (1035). Each ID selects its own
    /// row, so the two can carry different text and are caught separately.
    /// </summary>
    public CNotConnectedException(object a_creator) : base(a_creator, 1018) {}
  }
  public class CGroupNotWrittenException : CGetLastErrorException
  {
    public CGroupNotWrittenException(object a_creator) : base(a_creator, 1021) {}
  }
  public class COneGroupLockException : CGetLastErrorException
  {
    public COneGroupLockException(object a_creator) : base(a_creator, 1022) {}
  }
  public class CGroupLockedException : CGetLastErrorException
  {
    public CGroupLockedException(object a_creator) : base(a_creator, 1023) {}
  }
  public class CDoubleItemInItemlistException : CGetLastErrorException
  {
    public CDoubleItemInItemlistException(object a_creator) : base(a_creator, 1024) {}
  }
  public class CModuleNotLoadException : CGetLastErrorException
  {
    public CModuleNotLoadException(object a_creator) : base(a_creator, 1025) {}
  }
  public class CPasswordNotAcceptedException : CGetLastErrorException
  {
    /// <summary>
    /// Distinct from CPasswordCancelException (1046); the two are not related by inheritance beyond
    /// the shared base.
    /// </summary>
    public CPasswordNotAcceptedException(object a_creator) : base(a_creator, 1026) {}
  }
  public class CServiceNotFoundException : CGetLastErrorException
  {
    public CServiceNotFoundException(object a_creator) : base(a_creator, 1027) {}
  }
  public class CServiceNotStartException : CGetLastErrorException
  {
    public CServiceNotStartException(object a_creator) : base(a_creator, 1028) {}
  }
  public class CInvalidHandleException : CGetLastErrorException
  {
    /// <summary>
    /// The stack trace is taken inside the CErrorStatus constructor. It therefore shows where the
    /// exception object was created, including these constructor frames, rather than where it was
    /// thrown.
    /// </summary>
    public CInvalidHandleException(object a_creator) : base(a_creator, 1029) {}
  }
  public class CUnknownCommandException : CGetLastErrorException
  {
    public CUnknownCommandException(object a_creator) : base(a_creator, 1030) {}
  }
  public class CWrongStructureSizeException : CGetLastErrorException
  {
    public CWrongStructureSizeException(object a_creator) : base(a_creator, 1031) {}
  }
  public class CGroupListEmptyException : CGetLastErrorException
  {
    public CGroupListEmptyException(object a_creator) : base(a_creator, 1032) {}
  }
  public class CReconnectNotPossibleException : CGetLastErrorException
  {
    /// <summary>
    /// Text defaults to the "eng" column. ToString with a language code switches the status
    /// language only for that call and restores the previous one afterwards.
    /// </summary>
    public CReconnectNotPossibleException(object a_creator) : base(a_creator, 1033) {}
  }
  public class CAlreadyConnectedToDeviceException : CGetLastErrorException
  {
    public CAlreadyConnectedToDeviceException(object a_creator) : base(a_creator, 1034) {}
  }
  public class CNotConnectedToDeviceException : CGetLastErrorException
  {
    public CNotConnectedToDeviceException(object a_creator) : base(a_creator, 1035) {}
  }
  public class CNoWriteAccessException : CGetLastErrorException
  {
    public CNoWriteAccessException(object a_creator) : base(a_creator, 1036) {}
  }
  public class CMonitorFunctionAlreadyExistsException : CGetLastErrorException
  {
    public CMonitorFunctionAlreadyExistsException(object a_creator) : base(a_creator, 1037) {}
  }
  public class CUnknownNotificationException : CGetLastErrorException
  {
    public CUnknownNotificationException(object a_creator) : base(a_creator, 1038) {}
  }
  public class CWrongNotificationParamsException : CGetLastErrorException
  {
    public CWrongNotificationParamsException(object a_creator) : base(a_creator, 1039) {}
  }
  public class CNotifyNotSetupException : CGetLastErrorException
  {
    public CNotifyNotSetupException(object a_creator) : base(a_creator, 1040) {}
  }
  public class CNoErrorException : CGetLastErrorException
  {
    /// <summary>
    /// This type is built like every other here, so its text also comes from the table and carries
    /// the stack trace unless row 1041 is marked UserVisible.
    /// </summary>
    public CNoErrorException(object a_creator) : base(a_creator, 1041) {}
  }
  public class CIllegalPortException : CGetLastErrorException
  {
    public CIllegalPortException(object a_creator) : base(a_creator, 1042) {}
  }
  public class CUnknownProtocolException : CGetLastErrorException
  {
    public CUnknownProtocolException(object a_creator) : base(a_creator, 1043) {}
  }
  public class CCanNotLoadComModuleException : CGetLastErrorException
  {
    public CCanNotLoadComModuleException(object a_creator) : base(a_creator, 1044) {}
  }
  public class CNoAnswerException : CGetLastErrorException
  {
    public CNoAnswerException(object a_creator) : base(a_creator, 1045) {}
  }
  public class CPasswordCancelException : CGetLastErrorException
  {
    public CPasswordCancelException(object a_creator) : base(a_creator, 1046) {}
  }
  public class CAlreadyConnectedException : CGetLastErrorException
  {
    /// <summary>
    /// CAlreadyConnectedException (1047) and CAlreadyConnectedToDeviceException (1034) are separate
    /// types with separate rows.
    /// </summary>
    public CAlreadyConnectedException(object a_creator) : base(a_creator, 1047) {}
  }
  public class CAlreadyInUseException : CGetLastErrorException
  {
    public CAlreadyInUseException(object a_creator) : base(a_creator, 1050) {}
  }
  public class CConnectionLostException : CGetLastErrorException
  {
    public CConnectionLostException(object a_creator) : base(a_creator, 1051) {}
  }
  public class CStreamAlreadyOpenException : CGetLastErrorException
  {
    public CStreamAlreadyOpenException(object a_creator) : base(a_creator, 1053) {}
  }
  public class CStreamNotOpenException : CGetLastErrorException
  {
    public CStreamNotOpenException(object a_creator) : base(a_creator, 1054) {}
  }
  public class CNotEnoughDataException : CGetLastErrorException
  {
    /// <summary>
    /// Because Message is rebuilt on each read, setting getError().language after construction
    /// changes the text this exception reports.
    /// </summary>
    public CNotEnoughDataException(object a_creator) : base(a_creator, 1055) {}
  }
  public class CChatAlreadyStartedException : CGetLastErrorException
  {
    public CChatAlreadyStartedException(object a_creator) : base(a_creator, 1056) {}
  }
  public class CChatNotStartedException : CGetLastErrorException
  {
    public CChatNotStartedException(object a_creator) : base(a_creator, 1057) {}
  }
  public class CUnknownDialogException : CGetLastErrorException
  {
    public CUnknownDialogException(object a_creator) : base(a_creator, 1058) {}
  }
	public class CUnknownItemException : CGetLastErrorException
	{
		public CUnknownItemException(object a_creator) : base(a_creator, 1059) {}
	}
	public class CReadResultNotAllowedException : CGetLastErrorException
	{
		/// <summary>
		/// When the table has neither a column for the status language nor an "eng" column, field 1
		/// of the matching row is used as the text.
		/// </summary>
		public CReadResultNotAllowedException(object a_creator) : base(a_creator, 1060) {}
	}
  public class CWriteResultNotAllowedException : CGetLastErrorException
  {
    public CWriteResultNotAllowedException(object a_creator) : base(a_creator, 1062) {}
  }
	public class CBusyException : CGetLastErrorException
	{
		public CBusyException(object a_creator) : base(a_creator, 1063) {}
	}
	public class CComProtokollErrorException : CGetLastErrorException
	{
		/// <summary>
		/// The UserVisible comparison is exact and case-sensitive. Any value other than "True",
		/// including "true", appends a CR LF and the stack trace to the text.
		/// </summary>
		public CComProtokollErrorException(object a_creator) : base(a_creator, 1064) {}
	}
	public class CDeviceFileLoadErrorException : CGetLastErrorException
	{
		public CDeviceFileLoadErrorException(object a_creator) : base(a_creator, 1065) {}
	}
	public class CIllegalAnswerFromDeviceException : CGetLastErrorException
	{
		public CIllegalAnswerFromDeviceException(object a_creator) : base(a_creator, 1066) {}
	}
	public class CUnknownErrorException : CGetLastErrorException
	{
		/// <summary>
		/// Row 1067 supplies this type's text. That is separate from the built-in unknown-error
		/// string, which appears only when an ID has no row at all.
		/// </summary>
		public CUnknownErrorException(object a_creator) : base(a_creator, 1067) {}
	}
	public class CInternalErrorByteException : CGetLastErrorException
	{
		public CInternalErrorByteException(object a_creator) : base(a_creator, 1068) {}
	}
	public class CIllegalActionForItemException : CGetLastErrorException
	{
		public CIllegalActionForItemException(object a_creator) : base(a_creator, 1069) {}
	}
	public class COptimizeErrorException : CGetLastErrorException
	{
		public COptimizeErrorException(object a_creator) : base(a_creator, 1070) {}
	}
	public class CUnableToOpenComException : CGetLastErrorException
	{
		/// <summary>
		/// The Messages table is loaded once, in the static constructor of CErrorStatus. The first
		/// of these exceptions to be built triggers reading the embedded resource and sorting it by
		/// ID.
		/// </summary>
		public CUnableToOpenComException(object a_creator) : base(a_creator, 1071) {}
	}
	public class CInvalidDeviceParamsException : CGetLastErrorException
	{
		public CInvalidDeviceParamsException(object a_creator) : base(a_creator, 1072) {}
	}
	public class CInvalidCommunicationParamsException : CGetLastErrorException
	{
		public CInvalidCommunicationParamsException(object a_creator) : base(a_creator, 1073) {}
	}
	public class CMonitorFunctionsNotAvailableException : CGetLastErrorException
	{
		public CMonitorFunctionsNotAvailableException(object a_creator) : base(a_creator, 1074) {}
	}
	public class CDeviceFileVersionMismatch : CGetLastErrorException
	{
		/// <summary>
		/// This is the only type here whose name lacks the Exception suffix; it still derives from
		/// CGetLastErrorException and uses ID 1075.
		/// </summary>
		public CDeviceFileVersionMismatch(object a_creator) : base(a_creator, 1075) {}
	}
} // namespace IXRIRIO.CommunicationUtils.Exceptions
