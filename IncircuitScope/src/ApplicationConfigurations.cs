/*
 * Loads and saves the shared AWatcherPlusSettings.Settings object as XML. Read and Write derive
 * the XML name from the configured ProjectFile by swapping ".env" for ".xml", while the graph
 * variants use the caller's path unchanged. Exceptions are not rethrown: each failure is shown in
 * a message box.
 */
using AWatcherPlusSettings;
using IncircuitScope.Settings;
using System;
using System.IO;
using System.Windows.Forms;

namespace IncircuitScope
{
    class ApplicationConfigurations
    {
        public static void Read() {

            string FileName = AWatcherPlusSettings.Settings.AppSettings.ProjectFile;
            // Replace changes every ".env" in the path, not only the extension, so
            // "C:\data\run.env" becomes "C:\data\run.xml".
            FileName = FileName.Replace(".env", ".xml");
            if (!File.Exists(FileName))
            {
                // The fallback path gets the same ".env" to ".xml" swap but is not checked for
                // existence, so a missing default is left to Load's exception handling below.
                FileName = ApplicationSettingsData.DefaultProjectFile;
                FileName = FileName.Replace(".env",".xml");
            }

            try
            {
                AWatcherPlusSettings.Settings.Load(FileName);
                
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to Load Application Settings");
            }
        }
        public static void Write() {

            string FileName = AWatcherPlusSettings.Settings.AppSettings.ProjectFile;
            FileName = FileName.Replace(".env",".xml");

            try
            {
                AWatcherPlusSettings.Settings.Save(FileName);
            }
            catch (Exception exception)
            {
                // Unlike Read, the caller sees the exception's own message.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// The path is passed to Save as is, with no extension mapping.
        /// </summary>
        public static void WriteFileForGraph(string path) 
        {
            try
            {
                AWatcherPlusSettings.Settings.Save(path);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public static void ReadFileForGraph(string path)
        {
            try
            {
                AWatcherPlusSettings.Settings.Load(path);
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to Load Application Settings");
            }
        }
    }
}
