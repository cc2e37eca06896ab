namespace IXRIRIO.Common
{
    /// <summary>
    /// The camelCase file interface (042) on the PascalCase file base (057): the same operations under their other names.
    /// </summary>
    public abstract partial class TurboDataSetFileBase
    {
        string ITurboDataSetFileBase.fileName => FileName;

        void ITurboDataSetFileBase.load(string a_strFileName) => Load(a_strFileName);

        void ITurboDataSetFileBase.save() => Save();

        void ITurboDataSetFileBase.save(string a_strFileName) => Save(a_strFileName);
    }
}
