using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;
using System.IO.Compression;
using System.Linq;

namespace IXRIRIO.TroFileManager
{
    /// <summary>
    /// This class stores all the information that's required
    /// to use the TroFile functions. It is used to store all the
    /// values of the operator panel fields.
    /// </summary>
    public class CTroFile
    {
		private CTroProjectData m_ProjectData;
        private CTroHeaderData m_HeaderData;
        private CTroParameterData m_ParameterData;
        public const int STATE_DEFAULT = 1;
        public const int STATE_DEVICE = 2;
        public const int STATE_MEMPEN = 4;
        public const int STATE_EDIT = 8;
        public const int STATE_IO = 16;
        public const int STATE_FILE = 128;
        private TurboDataSet.CTurboDataSet m_dataSet = new TurboDataSet.CTurboDataSet("Trovis_View_File");

		/// <summary>
		/// initializes a new TroFile
		/// </summary>
		public CTroFile()
        {
            m_HeaderData = new CTroHeaderData();
            m_ProjectData = new CTroProjectData();
            m_ParameterData = new CTroParameterData();
        }

		/// <summary>
		/// initializes a new TroFile with the specified sub classes.
		/// </summary>
		/// <param name="a_ProjectData"></param>
		/// <param name="a_HeaderData"></param>
		/// <param name="a_ParameterData"></param>
        public CTroFile(CTroProjectData a_ProjectData,CTroHeaderData a_HeaderData, CTroParameterData a_ParameterData)
        {
            m_ProjectData = a_ProjectData;
            m_HeaderData = a_HeaderData;
            m_ParameterData = a_ParameterData;
        }

		/// <summary>
		/// gets the reference to the project information sub class.
		/// </summary>
		public CTroProjectData projectData
        {
            get
            {
				return m_ProjectData;
            }
        }

		/// <summary>
		/// gets the reference to the header information sub class.
		/// </summary>
        public CTroHeaderData headerData
        {
            get
            {
                return m_HeaderData;
            }
        }

		/// <summary>
		/// gets the reference to the parameter sub class.
		/// </summary>
        public CTroParameterData parameterData
        {
            get
            {
                return m_ParameterData;
            }
        }

        /// <summary>
        /// Write the content of a TroFile to a stream.
        /// </summary>
        /// <param name="a_stream">target stream</param>
        public void writeToStream(Stream a_stream)
        {
            Byte [] contents = writeInternal();

            a_stream.Write(contents, 0, contents.Length);
            a_stream.Close();
        }

        /// <summary>
        /// Write the content of a TroFile to a file.
        /// </summary>
        /// <param name="a_strFilename">target file name</param>
        public void writeToFile(string a_strFilename)
        {
            Byte[] contents = writeInternal();

            using (var fileStream = CTurboDataSet.provider.openStreamForWriting(a_strFilename))
            {
                fileStream.Write(contents, 0, contents.Length);
            }

        }

        /// <summary>
        /// Builds the full file image: the three data parts are written into the dataset, the
        /// dataset is saved as XML, and the additional files are added as zip entries to that
        /// output. Update mode on the copied bytes expects saveXml with true to have produced a zip
        /// archive already, otherwise opening the archive fails.
        /// </summary>
        private Byte [] writeInternal()
        {
            CTroFile dataSetWrapper = this;

            // Each writer removes its old table before adding the new one, so writing twice does
            // not duplicate tables.
            dataSetWrapper.headerData.writeToTrovisView3File(m_dataSet);
            dataSetWrapper.projectData.writeToTrovisView3File(m_dataSet);
            dataSetWrapper.parameterData.writeToTrovisView3File(m_dataSet);

            System.IO.MemoryStream dataSetStream = new System.IO.MemoryStream();
            m_dataSet.saveXml(dataSetStream, true);

            MemoryStream finalData = new MemoryStream();

            Byte[] data = dataSetStream.ToArray();
            finalData.Write(data, 0, data.Length);
            dataSetStream.Dispose();

            // ZipArchive in Update mode reads the existing archive from the start of the stream,
            // so the position must be reset after the copy.
            finalData.Position = 0;
            using (ZipArchive archive = new ZipArchive(finalData, ZipArchiveMode.Update))
            {
                foreach (CAdditionalFileEntry additionalFileEntry in projectData.additionalFileEntries)
                {
                    // CreateEntry does not check for an existing name, so a file name added twice
                    // produces two entries with the same name.
                    ZipArchiveEntry readmeEntry = archive.CreateEntry(additionalFileEntry.fileName);
                    using (Stream writer = readmeEntry.Open())
                    {
                        writer.Write(additionalFileEntry.data, 0, additionalFileEntry.data.Length);
                    }
                }
            }

            // Disposing the archive writes its central directory into finalData; ToArray still
            // works after Close on a MemoryStream, so the bytes are returned complete.
            finalData.Close();

            return finalData.ToArray();
        }

        /// <summary>
        /// Read a TroFile from a file. This method ignores encoding information that might be stored in the file.
        /// </summary>
        /// <param name="a_strFilename">the file to read from</param>
        public void readFromFile(string a_strFilename)
        {
            m_HeaderData = new CTroHeaderData();
            m_ProjectData = new CTroProjectData();
            m_ParameterData = new CTroParameterData();
            StreamReader myReader = null;
            try
            {
                // XML files are handed to the stream reader and return early; everything below
                // handles the old text format only.
                if (TurboDataSet.CTurboDataSet.isFileInXMLFormat(a_strFilename)) //file opening is handled in here
                {
                    FileStream fileStream = File.OpenRead(a_strFilename);
                    readTrovisView3Stream(fileStream);
                    return;
                }

                //we have an old trovis view 2 file, we have to fake the file version for further processing
                headerData.fileVersion = 230;
                // The old format is read with the system default encoding. Each section loop ends
                // only at its marker line, so a file missing "[_HEADER]" or "[_PARAMETER]" makes
                // ReadLine return null and Trim throws.
                myReader = new StreamReader(a_strFilename, System.Text.Encoding.Default, false);
                ArrayList lines = new ArrayList();
                string currentLine = myReader.ReadLine();

                //read the project data section
                while (!currentLine.Trim().ToUpperInvariant().StartsWith("[_HEADER]"))
                {
                    lines.Add(currentLine);
                    currentLine = myReader.ReadLine();
                }
                projectData.readFromTrovisView2Section((string[])lines.ToArray(typeof(string)));

                //...and the header information section
                lines = new ArrayList();
                // The "[_HEADER]" line that ended the project loop is passed on as the first
                // header line, because the header reader checks that its first line starts with
                // that marker.
                lines.Add(currentLine);
                currentLine = myReader.ReadLine();
                while (!currentLine.Trim().ToUpperInvariant().StartsWith("[_PARAMETER]"))
                {
                    lines.Add(currentLine);
                    currentLine = myReader.ReadLine();
                }
                headerData.readFromTrovisView2Section((string[])lines.ToArray(typeof(string)));

                //read the parameter section
                string parameterSection = myReader.ReadToEnd();
                // The header flags decide whether "//S=" lines in the parameter section are read
                // as source states.
                m_ParameterData.readFromTrovisView2Section(parameterSection, headerData.state);

                myReader.Close();
            }
            finally
            {
                if (myReader != null) myReader.Close(); 
            }
        }

        /// <summary>
        /// Loads a file in the newer format from a stream and closes that stream. The bytes are
        /// buffered once so they can be read both as a dataset and, when zipped, as an archive. The
        /// stream must support Length.
        /// </summary>
        public void readTrovisView3Stream(Stream a_Stream)
        {
            MemoryStream outStream = new MemoryStream((int)a_Stream.Length);
            a_Stream.CopyTo(outStream);
            a_Stream.Close();
            // A closed MemoryStream still returns its bytes through ToArray.
            outStream.Close();

            Byte[] inFileBytes = outStream.ToArray();
            TurboDataSet.CTurboDataSet dataSetWrapper = TurboDataSet.CTurboDataSet.createFromXMLStream(new MemoryStream(inFileBytes));

            readTrovisView3Dataset(dataSetWrapper);

            // "PK" is the zip local header signature; a plain XML file has no additional files.
            if (inFileBytes[0] == 0x50 && inFileBytes[1] == 0x4B) //a zip file
            {
                ZipArchive archive = new ZipArchive(new MemoryStream(inFileBytes));
                // The entry holding the dataset is left out by a case-insensitive name match;
                // every other entry becomes an additional file under its full path.
                foreach (ZipArchiveEntry entry in archive.Entries.Where(ze => ze.Name.ToLowerInvariant() != "compressedData".ToLowerInvariant()))
                {
                    using (MemoryStream storedZipedStream = new MemoryStream())
                    {
                        using (Stream s = entry.Open())
                        {
                            s.CopyTo(storedZipedStream);
                        }
                        projectData.additionalFileEntries.Add(new CAdditionalFileEntry { fileName = entry.FullName, data = storedZipedStream.ToArray() });
                    }
                }
            }
        }

        /// <summary>
        /// Fills the three data parts from an already parsed dataset and keeps that dataset, so a
        /// later write updates it in place. The additional file list is reset first, and a stream
        /// read adds zip entries after this call returns.
        /// </summary>
        public void readTrovisView3Dataset(CTurboDataSet a_dataSet)
        {
            projectData.additionalFileEntries = new List<CAdditionalFileEntry>();

            if (a_dataSet.name != "Trovis_View_File")
            {
                throw new IOException("Invalid file.");
            }
            headerData.readFromTrovisView3File(a_dataSet);

            // 330 is the version every write stores, so files with a higher number are rejected
            // before their other tables are read.
            if (headerData.fileVersion > 330)
            {
                throw new System.Exception("Unknown file format, maybe a file from a newer version.");
            }

            projectData.readFromTrovisView3File(a_dataSet);
            parameterData.readFromTrovisView3File(a_dataSet);

            m_dataSet = a_dataSet;
        }

        /// <summary>
        /// Get access to the dataset within this class
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public CTurboDataSet dataSet
        {
            get
            {
                return m_dataSet;
            }
        }
    }
}
