namespace IXRIRIO.CompiledDatabase.TrovisDTM3793_0
{
  public partial class C_OBJECT_PARAMETER_3793_0
  {
    /// <summary>
    /// Parameters 1200..1299 of the module: the generated block is missing.
    /// </summary>
    private void initParameters12()
    {
    }
  }
}
