using System;
using System.Linq;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using Xunit;
using Xunit.Abstractions;
namespace IXRIRIO.Fdt.Tests
{
  public class ZZProbe
  {
    ITestOutputHelper o; public ZZProbe(ITestOutputHelper a){o=a; CMonoWpfForFdt.install();}
    [Fact] public void probe()
    {
      var db = new IXRIRIO.CompiledDatabase.TrovisDTM3793_0.CDatabase();
      var vt = db.versionTableInternal;
      var m = typeof(CBaseVersionTable).GetMethod("createObjectParameterTable", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
      var f = typeof(CBaseVersionTable).GetField("m_currentObjectParameterTable", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
      f.SetValue(vt, m.Invoke(vt, new object[]{0}));
      var pm = typeof(CBaseVersionTable).GetMethod("createParameterTable", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance);
      var pt = (IBaseParameterTable)pm.Invoke(vt, new object[]{0});
      var tree = new IXRIRIO.CompiledDatabase.TrovisDTM3793_0.C_TREE_3010000(db);
      int miss=0; var ids=new System.Collections.Generic.List<int>();
      foreach (var n in tree.nodeList) if (n is CParameterTreeNode pn) { int id = (int)typeof(CParameterTreeNode).GetField("m_nParameterID", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(pn); if (!pt.parameters.ContainsKey(id)) { miss++; ids.Add(id);} }
      var d = ids.Distinct().ToList(); var asm = typeof(IXRIRIO.CompiledDatabase.TrovisDTM3793_0.CDatabase).Assembly; var withc = d.Where(x => asm.GetTypes().Any(ty => ty.Name == "CParameter0x" + x.ToString("X8"))).ToList(); Assert.True(false, "params " + pt.parameters.Count + " missing " + miss + " distinct " + d.Count + " withclass " + withc.Count + " noclass: " + string.Join(",", d.Except(withc).Select(x=>x.ToString("X8"))));
    }
  }
}
