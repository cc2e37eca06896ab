// Generated-code piece missing from the source tree: the table name of the parameter table, as the compiler writes it
// ("_" + table name, cf. C_OBJECT_PARAMETER_3730_3_v2.name).
namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_1
{
  public partial class C_OBJECT_PARAMETER_3793_1
  {
    public override string name
    {
      get { return "_OBJECT_PARAMETER_3793_1"; }
    }
  }
}
