// Namespaces of IXRIRIO.Common that files of the tree import (using) but take no type from. A namespace only
// exists in an assembly if a type lives in it, so each one gets an empty internal marker class.
//   IXRIRIO.Common.Exceptions (066), .Diag (078), .UserInterface and .Tools.Uom (060), .TechnologyProviders and
//   .Modules (066), .ProjectOpening (058), .Languages.Xml (072), .FileIO (070), .Constants (056), .CommonClasses (010)

namespace IXRIRIO.Common.Exceptions { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.Diag { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.UserInterface { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.Tools.Uom { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.TechnologyProviders { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.Modules { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.ProjectOpening { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.Languages.Xml { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.FileIO { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.Constants { internal static class CNamespaceMarker { } }

namespace IXRIRIO.Common.CommonClasses { internal static class CNamespaceMarker { } }
