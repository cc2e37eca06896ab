using System;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4;
using Xunit;

// The program's start keeps its objects in static holders (CProgramm), so the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXRIRIO.Modules.Tests
{
    public class ModuleFunctionTests : IDisposable
    {
        public void Dispose()
        {
            CProgramm.shutdown();
        }

        [Fact]
        public void moduleDatabaseCallsThe379xFunctionForADefaultValue()
        {
            lock (CProgramm.syncRoot)
            {
                // FunctionModule.xml: _FUNCTION 21 = @Trovis379x_TV4 IXRIRIO.Trovis379x_TV4.CMain.getDefaultRegulationModeSecondModule,
                // parameter 7's default = 21(&1,...,&6) with the defaults 2, 2, 1, 1, 3, 4
                CModuleProgram.start("Test\\FunctionModule");
                IBaseParameter defaultMode = CModuleProgram.parameter(7);

                // same module number and equal modes: the fallback mode (parameter 6)
                Assert.Equal("4", defaultMode.defaultValue);

                // other module number: the given second module mode (parameter 5)
                CModuleProgram.parameter(2).Value = "3";
                Assert.Equal("3", defaultMode.defaultValue);
            }
        }

        [Fact]
        public void moduleConversionCallsTheTimeConversionOfTrovisCommonTools3()
        {
            lock (CProgramm.syncRoot)
            {
                // FunctionModule.xml: _FUNCTION 30 = @IXRIRIO.TrovisCommonTools3 CConvert.ConvertSecondsToTime (ToProcessed
                // returns TConvertInResult), parameter 8's Conversion = 30(), raw default 93784 s
                CModuleProgram.start("Test\\FunctionModule");
                IBaseParameter operatingTime = CModuleProgram.parameter(8);

                Assert.Equal("1.02:03:04", operatingTime.getValue("proc"));
                Assert.Equal("3725", operatingTime.getRawFromProcessed("1:02:05"));
            }
        }
    }
}
