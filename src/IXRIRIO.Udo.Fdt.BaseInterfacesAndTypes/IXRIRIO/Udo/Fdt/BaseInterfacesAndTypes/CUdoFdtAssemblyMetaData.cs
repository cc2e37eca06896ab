using System;
using System.Collections.Generic;
using System.Reflection;

using IXRIRIO.Common.Tools;

namespace IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes
{
    /// <summary>
    /// Represents the meta data of a dtm assembly which can be loaded with the <see cref="loadFromAssembly"/> method.
    /// </summary>
    public class CUdoFdtAssemblyMetaData
    {
        /// <summary>
        /// The assembly.
        /// </summary>
        public Assembly assembly
        {
            get;
            private set;
        }

        /// <summary>
        /// The types meta data.
        /// </summary>
        public CUdoFdtTypeMetaData[] typesMetaData
        {
            get;
            private set;
        }

        /// <summary>
        /// The version of the assembly (See <see cref="Assembly.GetName().Version"/>).
        /// </summary>
        public Version version
        {
            get;
            private set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoFdtAssemblyMetaData"/> class.
        /// </summary>
        /// <param name="a_assembly">The assembly.</param>
        /// <param name="a_typesMetaData">The types meta data.</param>
        private CUdoFdtAssemblyMetaData( Assembly a_assembly, CUdoFdtTypeMetaData[] a_typesMetaData )
        {
            this.assembly = a_assembly;

            // Cached once at construction so callers can compare versions without querying the
            // assembly name again.
            this.version = a_assembly.GetName().Version;

            this.typesMetaData = a_typesMetaData;
        }

        /// <summary>
        /// Loads the assembly metadata from the assembly with the specified file name
        /// </summary>
        /// <param name="a_strAssemblyFileName">The udo assembly file name.</param>
        /// <returns>The meta data of the udo assembly.</returns>
        public static CUdoFdtAssemblyMetaData loadFromAssembly(string a_strAssemblyFileName)
        {
            try
            {
                // Files that are not managed assemblies give null rather than an exception, so a
                // directory scan can pass every file through here.
                if (!CFileTool.isAssembly(a_strAssemblyFileName))
                {
                    return null;
                }

                // LoadFile loads by exact path, so the same assembly at two paths is loaded twice.
                Assembly assembly = Assembly.LoadFile(a_strAssemblyFileName);

                //Only load assemblies containing a CUdoDtmAttribute
                if (!Attribute.IsDefined(assembly, typeof(CUdoDtmAttribute)))
                {
                    return null;
                }

                List<CUdoFdtTypeMetaData> typeMetaDataList = new List<CUdoFdtTypeMetaData>();

                // GetTypes throws ReflectionTypeLoadException if any type cannot be loaded, which
                // fails the whole assembly.
                foreach (Type type in assembly.GetTypes())
                {
                    CUdoFdtTypeMetaData typeMetaData = CUdoFdtTypeMetaData.loadFromType(type);

                    if (typeMetaData != null)
                    {
                        typeMetaDataList.Add(typeMetaData);
                    }
                }

                return new CUdoFdtAssemblyMetaData(assembly, typeMetaDataList.ToArray());
            }
            catch (ReflectionTypeLoadException reflectionTypeEx)
            {
                string strMessage = "Loading of assembly meta data failed!";

                // The outer message alone does not say which dependency failed, so every loader
                // message is appended, one per line.
                foreach (Exception ex in reflectionTypeEx.LoaderExceptions)
                {
                    strMessage += Environment.NewLine + ex.Message;
                }

                throw new Exception(strMessage, reflectionTypeEx);
            }
            catch (Exception ex)
            {
                // Any other failure, including those from loadFromType, is rewrapped with its
                // message in the text and the original as the inner exception.
                throw new Exception("Loading of assembly meta data failed! Reason: " + ex.Message, ex);
            }

        }
    }
}
