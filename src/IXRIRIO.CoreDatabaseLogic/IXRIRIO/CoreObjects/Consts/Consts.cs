// IXRIRIO.CoreObjects.Consts: imported by 046 CValueParameter; none of its names is used anywhere in the tree, so the
// namespace is only declared here.
namespace IXRIRIO.CoreObjects.Consts
{
}
