/*
 * Registers the function ids this database can call. The constructor creates eight delegate
 * dictionaries keyed by int id. For each id it adds a delegate to one dictionary, or, for
 * converter ids, to an inbound and an outbound dictionary, plus an empty default-parameter array
 * in m_defaultParams. Most delegates point to static helpers in TrovisCommonTools3; the rest come
 * from TrovisCommonPositioner, Trovis379x_TV4 or the database's own _CEdit instance. The name
 * property reports the table as "_FUNCTION".
 */
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
	using System.Collections.Generic;
	using IXRIRIO.CoreDatabaseLogic;
	using IXRIRIO.CoreDatabaseLogic.LinkResolver;

	public class C_FUNCTION : CBaseFunctionTable
	{
		public C_FUNCTION(CBaseDatabase a_database)
			: base(a_database)
		{
			// Each category has its own dictionary, so one id can appear in several of them; the
			// converter ids below are registered that way.
			this.m_actionMethods = new Dictionary<int,CBaseFunctionTable.TActionDelegate>();
			this.m_boolMethods = new Dictionary<int,CBaseFunctionTable.TBoolDelegate>();
			this.m_returnOneMethods = new Dictionary<int,CBaseFunctionTable.TReturnOneDelegate>();
			this.m_viewMethods = new Dictionary<int, CBaseFunctionTable.TViewDelegate>();
			this.m_convertInMethods = new Dictionary<int, CBaseFunctionTable.TConnvertInDelegate>();
			// m_convertInStringMethods and m_convertOutMethods use the same TReturnOneDelegate
			// type as m_returnOneMethods, so only the dictionary a delegate is added to tells
			// these roles apart.
			this.m_convertInStringMethods = new Dictionary<int, CBaseFunctionTable.TReturnOneDelegate>();
			this.m_convertOutMethods = new Dictionary<int, CBaseFunctionTable.TReturnOneDelegate>();
			this.m_editReturnMethods = new Dictionary<int, CBaseFunctionTable.TEditReturnDelegate>();
			// 29 is only an initial capacity. 28 ids get an entry below (2 to 24, 100 to 103 and
			// 4100), and each entry is an empty resolver array.
			this.m_defaultParams = new Dictionary<int,IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(29);
			// Dictionary.Add throws ArgumentException on a repeated key, so adding an id twice to
			// the same dictionary makes the whole constructor fail. Ids not listed here, such as 1
			// or 25, have no entry in any dictionary.
			this.m_viewMethods.Add(2, new CBaseFunctionTable.TViewDelegate(IXRIRIO.TrovisCommonTools3.CView.ViewImage));
			this.m_defaultParams.Add(2, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_viewMethods.Add(3, new CBaseFunctionTable.TViewDelegate(IXRIRIO.TrovisCommonTools3.CView.viewSWImageFromByteArray));
			this.m_defaultParams.Add(3, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_returnOneMethods.Add(4, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CMath.MathADD));
			this.m_defaultParams.Add(4, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_returnOneMethods.Add(5, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CMath.MathSUB));
			this.m_defaultParams.Add(5, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			// Ids 6 and 8 take their inbound side from m_convertInMethods with
			// TConnvertInDelegate. The other converter ids (9, 18, 22, 100 and 102) use
			// m_convertInStringMethods instead. Each converter id also gets an outbound delegate
			// under the same key in m_convertOutMethods.
			this.m_convertInMethods.Add(6, new CBaseFunctionTable.TConnvertInDelegate(IXRIRIO.TrovisCommonTools3.CConvert.ConvertValueExIconToProcessed));
			this.m_convertOutMethods.Add(6, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.ConvertValueExIconToRaw));
			this.m_defaultParams.Add(6, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			// MathSETEx is registered twice, under ids 7 and 23, both times as an action method
			// with empty defaults, so the two ids reach the same method.
			this.m_actionMethods.Add(7, new CBaseFunctionTable.TActionDelegate(IXRIRIO.TrovisCommonTools3.CMath.MathSETEx));
			this.m_defaultParams.Add(7, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_convertInMethods.Add(8, new CBaseFunctionTable.TConnvertInDelegate(IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToProcessed));
			this.m_convertOutMethods.Add(8, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.ConvertSecondsToTimeToRaw));
			this.m_defaultParams.Add(8, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_convertInStringMethods.Add(9, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.ConvertUnixTimeToTimeToProcessed));
			this.m_convertOutMethods.Add(9, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.ConvertUnixTimeToTimeToRaw));
			this.m_defaultParams.Add(9, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_actionMethods.Add(10, new CBaseFunctionTable.TActionDelegate(IXRIRIO.TrovisCommonTools3.CEdit.PostEditBeforeWrite));
			this.m_defaultParams.Add(10, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_editReturnMethods.Add(11, new CBaseFunctionTable.TEditReturnDelegate(IXRIRIO.TrovisCommonTools3.CEdit.EditTimeSpan));
			this.m_defaultParams.Add(11, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			// Unlike the other entries, EditLineXY is bound to the _CEdit object of
			// this.m_database after a cast to CDatabase. The cast throws InvalidCastException if
			// the database is another CBaseDatabase subtype. The delegate keeps the _CEdit
			// instance that is present at construction.
			this.m_editReturnMethods.Add(12, new CBaseFunctionTable.TEditReturnDelegate(((IXRIRIO.CompiledDatabase.TrovisDTM3793_0.CDatabase)(this.m_database))._CEdit.EditLineXY));
			this.m_defaultParams.Add(12, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_returnOneMethods.Add(13, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CMath.getParameterValueWithOffsetAndMapping));
			this.m_defaultParams.Add(13, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_viewMethods.Add(14, new CBaseFunctionTable.TViewDelegate(IXRIRIO.TrovisCommonTools3.CView.DrawGraph_XY));
			this.m_defaultParams.Add(14, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			// Two MathADD methods are in use: id 4 takes CMath.MathADD as a return-one method, and
			// id 20 takes CEdit.MathADD as an action. Id 15 likewise takes MathMUL from CEdit, not
			// from CMath.
			this.m_actionMethods.Add(15, new CBaseFunctionTable.TActionDelegate(IXRIRIO.TrovisCommonTools3.CEdit.MathMUL));
			this.m_defaultParams.Add(15, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_returnOneMethods.Add(16, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CMath.MathDIV));
			this.m_defaultParams.Add(16, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_returnOneMethods.Add(17, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CRange.extendRangeToCurrentValue));
			this.m_defaultParams.Add(17, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_convertInStringMethods.Add(18, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.convertISO639_2ToNativeToProcessed));
			this.m_convertOutMethods.Add(18, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.convertISO639_2ToNativeToRaw));
			this.m_defaultParams.Add(18, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_actionMethods.Add(19, new CBaseFunctionTable.TActionDelegate(IXRIRIO.TrovisCommonTools3.CEdit.PostEditMessageEx));
			this.m_defaultParams.Add(19, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_actionMethods.Add(20, new CBaseFunctionTable.TActionDelegate(IXRIRIO.TrovisCommonTools3.CEdit.MathADD));
			this.m_defaultParams.Add(20, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			// Id 21 is the only entry taken from the Trovis379x_TV4 library.
			this.m_returnOneMethods.Add(21, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.Trovis379x_TV4.CMain.getDefaultRegulationModeSecondModule));
			this.m_defaultParams.Add(21, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_convertInStringMethods.Add(22, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.ConvertValueExToProcessed));
			this.m_convertOutMethods.Add(22, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.ConvertValueExToRaw));
			this.m_defaultParams.Add(22, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_actionMethods.Add(23, new CBaseFunctionTable.TActionDelegate(IXRIRIO.TrovisCommonTools3.CMath.MathSETEx));
			this.m_defaultParams.Add(23, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_viewMethods.Add(24, new CBaseFunctionTable.TViewDelegate(IXRIRIO.TrovisCommonTools3.CView.DrawBarGraph));
			this.m_defaultParams.Add(24, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			// Ids 100 to 103 form a second numbered block. Id 100 uses the CConvert class of
			// TrovisCommonPositioner, which is a different type from the
			// TrovisCommonTools3.CConvert used for ids 6 to 22; full qualification keeps the two
			// apart.
			this.m_convertInStringMethods.Add(100, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonPositioner.CConvert.convertUniqueIDHighToProcessed));
			this.m_convertOutMethods.Add(100, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonPositioner.CConvert.convertUniqueIDHighToRaw));
			this.m_defaultParams.Add(100, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_returnOneMethods.Add(101, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CMath.getIconID));
			this.m_defaultParams.Add(101, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_convertInStringMethods.Add(102, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToProcessed));
			this.m_convertOutMethods.Add(102, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CConvert.convertVersionNumberToRaw));
			this.m_defaultParams.Add(102, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			this.m_returnOneMethods.Add(103, new CBaseFunctionTable.TReturnOneDelegate(IXRIRIO.TrovisCommonTools3.CMath.MathLimit));
			this.m_defaultParams.Add(103, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
			// Id 4100 registers viewParameter as a view method with empty defaults and sits
			// outside both numbered blocks.
			this.m_viewMethods.Add(4100, new CBaseFunctionTable.TViewDelegate(IXRIRIO.TrovisCommonTools3.CView.viewParameter));
			this.m_defaultParams.Add(4100, new IXRIRIO.CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]{});
		}
		
		/// <summary>
		/// Overrides the base table name with the fixed string "_FUNCTION"; nothing in this class
		/// changes that value.
		/// </summary>
		public override string name
		{
			get
			{
				return "_FUNCTION";
			}
		}
	}
}
