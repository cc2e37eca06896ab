/*
 * Defines nested parameter classes inside C_OBJECT_PARAMETER_3730_3_v2. Each class sets how one
 * parameter gets some of its unit, scale factor, default, range, string limits, edit follow-up,
 * version-number conversion or write confirmation. Value and combo parameters read text from
 * entries of directDependencies, so the order of that list is part of the contract: index 0 feeds
 * unit or defaultValue, and index 1 feeds conversionFactor. Other classes build an argument list
 * through m_database.currentFunctionTable.buildParamList from an entry of functionCallParameters,
 * then hand that list to CMath, CRange or CConvert. Each getCurrentValue and buildParamList call
 * passes a number that is the decimal form of the hexadecimal value in its class's name. The
 * overrides compute their result on every read, and no class here keeps a field of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IXRIRIO;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.TrovisCommonTools3;
namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2 {
public partial class C_OBJECT_PARAMETER_3730_3_v2 : CBaseParameterTable {
	partial class CParameter0x0c137600 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// The factor text comes from directDependencies[1], queried with 202601984, which is
		/// 0x0c137600 in decimal. The dependency list must therefore hold at least two entries for
		/// this getter to index it.
		/// </summary>
		protected override double conversionFactor {
		get {
		double s = 1.0;
		// tryParseDouble writes the parsed number into s through its out parameter, and that
		// number is returned as the factor. For instance, a dependency text of 0.5 would give a
		// factor of 0.5.
		CMathHelper.tryParseDouble( directDependencies[1].getCurrentValue(202601984),out  s );
		return s;
		}
		}
		#endregion Parameter Related Methods
		/// <summary>
		/// Each nested parameter is created with the table that owns it and passes that table
		/// straight to its base class; none of these constructors adds state.
		/// </summary>
		public CParameter0x0c137600( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// The unit and the scale factor are both looked up from other parameters each time they are
	/// read, so a change to either source shows on the next read without any update here.
	/// </summary>
	class CParameter0x0c138000 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String unit {
		get {
		// Dependency 0 supplies the unit text as it is, queried with 202604544 (0x0c138000).
		// Swapping the first two dependency entries would put the factor text in the unit and the
		// unit text in the factor.
		return  directDependencies[0].getCurrentValue(202604544) ;
		}
		}
		protected override double conversionFactor {
		get {
		double s = 1.0;
		// This is the same parse as in 0x0c137600 but with this class's number, so the unit and
		// the factor can come from different parameters while sharing one query number.
		CMathHelper.tryParseDouble( directDependencies[1].getCurrentValue(202604544),out  s );
		return s;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0c138000( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Repeats the unit-and-factor lookup with 202604800, the decimal form of 0x0c138100.
	/// </summary>
	class CParameter0x0c138100 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String unit {
		get {
		return  directDependencies[0].getCurrentValue(202604800) ;
		}
		}
		protected override double conversionFactor {
		get {
		double s = 1.0;
		CMathHelper.tryParseDouble( directDependencies[1].getCurrentValue(202604800),out  s );
		return s;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0c138100( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Queried with 202605056 (0x0c138200); the unit comes from index 0 and the factor from index
	/// 1.
	/// </summary>
	class CParameter0x0c138200 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String unit {
		get {
		return  directDependencies[0].getCurrentValue(202605056) ;
		}
		}
		protected override double conversionFactor {
		get {
		double s = 1.0;
		CMathHelper.tryParseDouble( directDependencies[1].getCurrentValue(202605056),out  s );
		return s;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0c138200( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Query number 202605312 is 0x0c138300. The query numbers of these classes step by 256,
	/// matching the step of 0x100 in their names.
	/// </summary>
	class CParameter0x0c138300 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String unit {
		get {
		return  directDependencies[0].getCurrentValue(202605312) ;
		}
		}
		protected override double conversionFactor {
		get {
		double s = 1.0;
		CMathHelper.tryParseDouble( directDependencies[1].getCurrentValue(202605312),out  s );
		return s;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0c138300( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Keyed by 202605568 (0x0c138400) for both the unit lookup and the factor lookup.
	/// </summary>
	class CParameter0x0c138400 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String unit {
		get {
		return  directDependencies[0].getCurrentValue(202605568) ;
		}
		}
		protected override double conversionFactor {
		get {
		double s = 1.0;
		CMathHelper.tryParseDouble( directDependencies[1].getCurrentValue(202605568),out  s );
		return s;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0c138400( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Keyed by 202605824 (0x0c138500), with the same index 0 and index 1 split as its neighbours.
	/// </summary>
	class CParameter0x0c138500 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String unit {
		get {
		return  directDependencies[0].getCurrentValue(202605824) ;
		}
		}
		protected override double conversionFactor {
		get {
		double s = 1.0;
		CMathHelper.tryParseDouble( directDependencies[1].getCurrentValue(202605824),out  s );
		return s;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0c138500( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Keyed by 202606080 (0x0c138600) for both the unit and the factor lookup.
	/// </summary>
	class CParameter0x0c138600 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String unit {
		get {
		return  directDependencies[0].getCurrentValue(202606080) ;
		}
		}
		protected override double conversionFactor {
		get {
		double s = 1.0;
		CMathHelper.tryParseDouble( directDependencies[1].getCurrentValue(202606080),out  s );
		return s;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0c138600( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// String parameter capped at 256 bytes of ASCII text. ASCII uses one byte per character, so
	/// that cap is also 256 characters.
	/// </summary>
	class CParameter0x0dff1000 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 256;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0dff1000( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Same 256-byte ASCII definition as 0x0dff1000. The classes 0x0dff1000 through 0x0dff1007
	/// differ only in their names.
	/// </summary>
	class CParameter0x0dff1001 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 256;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0dff1001( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0dff1002 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 256;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0dff1002( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0dff1003 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 256;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0dff1003( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0dff1004 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 256;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0dff1004( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0dff1005 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 256;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0dff1005( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0dff1006 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 256;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0dff1006( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0dff1007 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 256;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0dff1007( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Short ASCII string of at most 12 bytes, which means at most 12 characters.
	/// </summary>
	class CParameter0x0e000030 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 12;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e000030( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// Longer partner of 0x0e000030, allowing up to 52 ASCII bytes, that is 52 characters.
	/// </summary>
	class CParameter0x0e000031 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 52;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e000031( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// The 0x0e01 pair repeats the 12-byte and 52-byte split of the 0x0e00 pair.
	/// </summary>
	class CParameter0x0e010030 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 12;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e010030( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e010031 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 52;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e010031( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	/// <summary>
	/// The 0x0e02 pair follows the same pattern: 12 bytes for the 0030 class, then 52 bytes for the
	/// 0031 class.
	/// </summary>
	class CParameter0x0e020030 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 12;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e020030( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e020031 :  CUdoStringParameter
	{
		#region Parameter Related Methods
		public override int maxStringByteLength {
		get {
		return 52;
		}
		}
		public override StringType stringType {
		get {
		return StringType.ASCII;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e020031( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e100001 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// After an edit, builds the argument list for function 23 from functionCallParameters[0]
		/// under 235929601 (0x0e100001), with no link resolvers. It returns whatever result
		/// CMath.MathSETEx reports, and the caller's a_delayedOperations list is passed to that
		/// call unchanged.
		/// </summary>
		public override IActionResult postEdit( IList<IDelayedOperation> a_delayedOperations) {
		return  CMath.MathSETEx( m_database.currentFunctionTable.buildParamList(23,functionCallParameters[0] ,  235929601, null) ,m_database, a_delayedOperations  );
		}
		#endregion Parameter Related Methods
		public CParameter0x0e100001( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e100015 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Puts the raw text into a one-element CStringLinkResolver array and hands it to
		/// buildParamList for function 102 with functionCallParameters[0].
		/// CConvert.convertVersionNumberToProcessed evaluates that list, and the result is wrapped
		/// in TConvertInResult for the caller.
		/// </summary>
		public override TConvertInResult getProcessedFromRaw( String a_strRawValue) {
		CBaseLinkResolver [] parameterLinkResolvers  = 	new CBaseLinkResolver []{
		new CStringLinkResolver(a_strRawValue,m_database, false),
		}; return new TConvertInResult(CConvert.convertVersionNumberToProcessed(m_database.currentFunctionTable.buildParamList(102,functionCallParameters[0] ,  235929621,parameterLinkResolvers),m_database));
		}
		/// <summary>
		/// The opposite direction uses functionCallParameters[1] instead of [0], with the same
		/// function 102 and number 235929621 (0x0e100015). That array therefore needs at least two
		/// entries, and this string result is returned without a wrapper.
		/// </summary>
		public override String getRawFromProcessed( String a_strProcValue) {
		CBaseLinkResolver [] parameterLinkResolvers  = 	new CBaseLinkResolver []{
		new CStringLinkResolver(a_strProcValue,m_database, false),
		}; return CConvert.convertVersionNumberToRaw(m_database.currentFunctionTable.buildParamList(102,functionCallParameters[1] ,  235929621,parameterLinkResolvers),m_database);
		}
		#endregion Parameter Related Methods
		public CParameter0x0e100015( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e200001 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// This combo also overrides rangeString, so functionCallParameters[0] feeds the edit step
		/// and functionCallParameters[1] feeds the range. Mixing up the two indices would evaluate
		/// one call's arguments in the other call.
		/// </summary>
		public override IActionResult postEdit( IList<IDelayedOperation> a_delayedOperations) {
		return  CMath.MathSETEx( m_database.currentFunctionTable.buildParamList(23,functionCallParameters[0] ,  236978177, null) ,m_database, a_delayedOperations  );
		}
		/// <summary>
		/// The allowed options are computed on every read: the list for function 99 is built from
		/// functionCallParameters[1] and 236978177 (0x0e200001), then passed to
		/// CRange.getRangeOption.
		/// </summary>
		public override String rangeString {
		get {
		return CRange.getRangeOption(m_database.currentFunctionTable.buildParamList(99,functionCallParameters[1] ,  236978177, null) ,m_database);
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e200001( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e200015 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Version-number conversion in the same form as 0x0e100015, keyed by 236978197
		/// (0x0e200015).
		/// </summary>
		public override TConvertInResult getProcessedFromRaw( String a_strRawValue) {
		CBaseLinkResolver [] parameterLinkResolvers  = 	new CBaseLinkResolver []{
		new CStringLinkResolver(a_strRawValue,m_database, false),
		}; return new TConvertInResult(CConvert.convertVersionNumberToProcessed(m_database.currentFunctionTable.buildParamList(102,functionCallParameters[0] ,  236978197,parameterLinkResolvers),m_database));
		}
		public override String getRawFromProcessed( String a_strProcValue) {
		CBaseLinkResolver [] parameterLinkResolvers  = 	new CBaseLinkResolver []{
		new CStringLinkResolver(a_strProcValue,m_database, false),
		}; return CConvert.convertVersionNumberToRaw(m_database.currentFunctionTable.buildParamList(102,functionCallParameters[1] ,  236978197,parameterLinkResolvers),m_database);
		}
		#endregion Parameter Related Methods
		public CParameter0x0e200015( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e200200 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// The default is not a constant. It is the current value of directDependencies[0], read
		/// with 236978688 (0x0e200200), so it follows whatever that parameter holds at the time of
		/// the read.
		/// </summary>
		public override String defaultValue {
		get {
		return  directDependencies[0].getCurrentValue(236978688) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e200200( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e200201 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Default taken from dependency 0 with 236978689, the decimal form of 0x0e200201.
		/// </summary>
		public override String defaultValue {
		get {
		return  directDependencies[0].getCurrentValue(236978689) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e200201( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e200209 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// 236978697 is 0x0e200209; the last hex digit 9 against 1 in the previous class shows up
		/// as a difference of 8 in decimal.
		/// </summary>
		public override String defaultValue {
		get {
		return  directDependencies[0].getCurrentValue(236978697) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e200209( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e200300 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// This is a value parameter, not a combo, but its default comes from dependency 0 the same
		/// way, with 236978944 (0x0e200300).
		/// </summary>
		public override String defaultValue {
		get {
		return  directDependencies[0].getCurrentValue(236978944) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e200300( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e200405 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Before writing, passes a three-item argument list to CEdit.PostEditBeforeWrite and
		/// returns its result. The items are positional, so the order of two integer constants 1
		/// followed by the text must stay as built.
		/// </summary>
		public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations) {
		List<ITreeItem> confirmArguments = new List<ITreeItem>();
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		// The text is German for "Are you sure?" and is fixed here, not looked up from a language
		// table.
		confirmArguments.Add(new TConstStringITreeItem("Sind Sie sicher?")) ; 

		return  CEdit.PostEditBeforeWrite(confirmArguments,m_database, a_delayedOperations  );
		}
		#endregion Parameter Related Methods
		public CParameter0x0e200405( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e200409 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Same confirmation list as 0x0e200405, built fresh on each call, so no list is shared
		/// between writes.
		/// </summary>
		public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations) {
		List<ITreeItem> confirmArguments = new List<ITreeItem>();
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstStringITreeItem("Sind Sie sicher?")) ; 

		return  CEdit.PostEditBeforeWrite(confirmArguments,m_database, a_delayedOperations  );
		}
		#endregion Parameter Related Methods
		public CParameter0x0e200409( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e210001 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Edit step for the 0x0e21 group: function 23 with functionCallParameters[0] and 237043713
		/// (0x0e210001).
		/// </summary>
		public override IActionResult postEdit( IList<IDelayedOperation> a_delayedOperations) {
		return  CMath.MathSETEx( m_database.currentFunctionTable.buildParamList(23,functionCallParameters[0] ,  237043713, null) ,m_database, a_delayedOperations  );
		}
		public override String rangeString {
		get {
		// The range for this combo comes from functionCallParameters[1] and function 99, keyed by
		// the same number as the edit step.
		return CRange.getRangeOption(m_database.currentFunctionTable.buildParamList(99,functionCallParameters[1] ,  237043713, null) ,m_database);
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e210001( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e210015 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Raw-to-processed version conversion keyed by 237043733 (0x0e210015), reading
		/// functionCallParameters[0].
		/// </summary>
		public override TConvertInResult getProcessedFromRaw( String a_strRawValue) {
		CBaseLinkResolver [] parameterLinkResolvers  = 	new CBaseLinkResolver []{
		new CStringLinkResolver(a_strRawValue,m_database, false),
		}; return new TConvertInResult(CConvert.convertVersionNumberToProcessed(m_database.currentFunctionTable.buildParamList(102,functionCallParameters[0] ,  237043733,parameterLinkResolvers),m_database));
		}
		/// <summary>
		/// Processed-to-raw conversion uses functionCallParameters[1] with the same key.
		/// </summary>
		public override String getRawFromProcessed( String a_strProcValue) {
		CBaseLinkResolver [] parameterLinkResolvers  = 	new CBaseLinkResolver []{
		new CStringLinkResolver(a_strProcValue,m_database, false),
		}; return CConvert.convertVersionNumberToRaw(m_database.currentFunctionTable.buildParamList(102,functionCallParameters[1] ,  237043733,parameterLinkResolvers),m_database);
		}
		#endregion Parameter Related Methods
		public CParameter0x0e210015( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e210200 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		// Defaults in the 0x0e21 group mirror the 0x0e20 group: 237044224, 237044225 and 237044233
		// are 0x0e210200, 0x0e210201 and 0x0e210209.
		return  directDependencies[0].getCurrentValue(237044224) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e210200( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e210201 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		return  directDependencies[0].getCurrentValue(237044225) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e210201( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e210209 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		return  directDependencies[0].getCurrentValue(237044233) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e210209( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e210300 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		// 237044480 is 0x0e210300; the default is read from dependency 0.
		return  directDependencies[0].getCurrentValue(237044480) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e210300( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e210405 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Write confirmation identical to the 0x0e20 group's. Any change to the arguments has to
		/// be made in each such class, since they share no helper here.
		/// </summary>
		public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations) {
		List<ITreeItem> confirmArguments = new List<ITreeItem>();
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstStringITreeItem("Sind Sie sicher?")) ; 

		return  CEdit.PostEditBeforeWrite(confirmArguments,m_database, a_delayedOperations  );
		}
		#endregion Parameter Related Methods
		public CParameter0x0e210405( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e210409 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Same confirmation arguments, for 0x0e210409.
		/// </summary>
		public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations) {
		List<ITreeItem> confirmArguments = new List<ITreeItem>();
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstStringITreeItem("Sind Sie sicher?")) ; 

		return  CEdit.PostEditBeforeWrite(confirmArguments,m_database, a_delayedOperations  );
		}
		#endregion Parameter Related Methods
		public CParameter0x0e210409( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e220200 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		// The 0x0e22 combo defaults use 237109760 (0x0e220200) and, in the next class, 237109761
		// (0x0e220201).
		return  directDependencies[0].getCurrentValue(237109760) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e220200( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e220201 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		return  directDependencies[0].getCurrentValue(237109761) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e220201( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e220300 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		// 237110016 is 0x0e220300; the value default is read from dependency 0.
		return  directDependencies[0].getCurrentValue(237110016) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e220300( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e220405 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		/// <summary>
		/// Confirmation before writing 0x0e220405, with the same three positional arguments as the
		/// other groups.
		/// </summary>
		public override IActionResult preWrite( IList<IDelayedOperation> a_delayedOperations) {
		List<ITreeItem> confirmArguments = new List<ITreeItem>();
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstIntITreeItem(1)) ; 
		confirmArguments.Add(new TConstStringITreeItem("Sind Sie sicher?")) ; 

		return  CEdit.PostEditBeforeWrite(confirmArguments,m_database, a_delayedOperations  );
		}
		#endregion Parameter Related Methods
		public CParameter0x0e220405( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e230200 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		// Defaults for the 0x0e23 group: 237175296 and 237175297 are 0x0e230200 and 0x0e230201.
		return  directDependencies[0].getCurrentValue(237175296) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e230200( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e230201 :  CUdoComboParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		return  directDependencies[0].getCurrentValue(237175297) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e230201( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

	class CParameter0x0e230300 :  CUdoValueParameter
	{
		#region Parameter Related Methods
		public override String defaultValue {
		get {
		// 237175552 is 0x0e230300. Like its neighbours, this getter needs directDependencies to
		// have an entry at index 0.
		return  directDependencies[0].getCurrentValue(237175552) ;
		}
		}
		#endregion Parameter Related Methods
		public CParameter0x0e230300( CBaseParameterTable a_parameterTable) : base(a_parameterTable) {}
	}

}

} // Parameter Table End
