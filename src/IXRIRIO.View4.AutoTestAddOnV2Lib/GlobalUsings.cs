// Part 010 is written with the implicit usings of the modern .NET SDK: these are the ones it relies on.
global using System;
global using System.Collections.Generic;
global using System.IO;
global using System.Linq;
global using System.Net.Http;
global using System.Threading;
global using System.Threading.Tasks;
