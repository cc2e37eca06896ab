/*
 * Builds a parameter table bound to a database: the constructor allocates the lookup dictionary,
 * fills it through the numbered init methods, then keeps one entry as the sole status parameter.
 */
using System;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
    public partial class C_OBJECT_PARAMETER_3793_1 : CBaseParameterTable 
	{
		public C_OBJECT_PARAMETER_3793_1(CBaseDatabase a_database):base(a_database)
		{
			// 2500 is only a starting capacity that limits rehashing; more entries still fit.
			m_parameters = new System.Collections.Generic.Dictionary<int, IBaseParameter>(2500);
			m_statusParameters = new IBaseParameter[1];
                				initParameters0(); 
				initParameters1(); 
				initParameters2(); 
				initParameters3(); 
				initParameters4(); 
				initParameters5(); 
				initParameters6(); 
				initParameters7(); 
				initParameters8(); 
				initParameters9(); 
				initParameters10(); 
				initParameters11(); 
				initParameters12(); 
				initParameters13(); 
				initParameters14(); 
				initParameters15(); 
				initParameters16(); 
				initParameters17(); 
				initParameters18(); 
				initParameters19(); 
				initParameters20(); 
				initParameters21(); 
				initParameters22(); 
				initParameters23(); 
				initParameters24();
			// Must follow the init calls, because the indexer throws KeyNotFoundException if this
			// key was never added.
			m_statusParameters[0] = (m_parameters[(Int32)(0x1D003A00)]);

		}
	}


}
