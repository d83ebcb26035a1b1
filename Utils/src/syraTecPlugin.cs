/*
 * Plugin-side helpers shared by the programs: clinical data files are kept in the patient's plugin
 * folder zipped, as one entry named clinicalData.xml. ZipSyratecFile stores a data file that way
 * and UnzipSyratecFile gives it back as a clinicalData.xml in a fresh temporary folder, so the two
 * are each other's inverse. Errors are logged through AppManager.
 */
using System;
using System.IO;
using System.IO.Compression;
using Utils;

namespace syraTecPluginManager
{
    public static class syraTecPlugin
    {
        private const string CLINICAL_DATA_FILE_NAME = "clinicalData.xml";

        /// <summary>
        /// Writes sourceDataFile zipped to targetZipPath, creating its folder and replacing a file
        /// already there.
        /// </summary>
        public static void ZipSyratecFile(string targetZipPath, string sourceDataFile)
        {
            string folder = Path.GetDirectoryName(targetZipPath);
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            if (File.Exists(targetZipPath))
                File.Delete(targetZipPath);

            using (ZipArchive zip = ZipFile.Open(targetZipPath, ZipArchiveMode.Create))
                zip.CreateEntryFromFile(sourceDataFile, CLINICAL_DATA_FILE_NAME);
        }

        /// <summary>
        /// Extracts a file written by ZipSyratecFile into a new folder under the temp path and
        /// returns the path of its clinicalData.xml. A file that is not such a zip throws.
        /// </summary>
        public static string UnzipSyratecFile(string zipPath)
        {
            string folder = Path.Combine(Path.GetTempPath(), "syraTec", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
                ZipArchiveEntry entry = zip.GetEntry(CLINICAL_DATA_FILE_NAME);
                if (entry == null)
                    throw new InvalidDataException("No " + CLINICAL_DATA_FILE_NAME + " in " + zipPath);
                string dataFile = Path.Combine(folder, CLINICAL_DATA_FILE_NAME);
                entry.ExtractToFile(dataFile);
                return dataFile;
            }
        }

        public static void logError(Exception ex, string jobName)
        {
            AppManager.logError(ex, jobName);
        }
    }
}
