[assembly: System.Reflection.AssemblyVersion("1.2.0.6612")]
