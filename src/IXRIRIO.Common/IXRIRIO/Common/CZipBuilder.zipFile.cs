namespace IXRIRIO.Common
{
    public partial class CZipBuilder
    {
        /// <summary>Zips one file into "&lt;file name&gt;.zip" beside it (used by 036's export protocol).</summary>
        public static void zipFile(string a_fileName)
        {
            var zipBuilder = new CZipBuilder();
            zipBuilder.addFile(a_fileName);
            zipBuilder.zipToFile(a_fileName);
        }
    }
}
