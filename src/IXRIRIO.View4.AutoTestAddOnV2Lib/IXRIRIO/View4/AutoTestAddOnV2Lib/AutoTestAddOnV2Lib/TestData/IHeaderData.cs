/*
 * Read-only test header: name, description and a Guid, IdentTest.
 */
using System;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData
{
    public interface IHeaderData
    {
        string Name { get; }
        string Description { get; }
        Guid IdentTest { get; }
    }

}
