/*
 * Builds HTML pages by loading a named template and replacing every "{content}" placeholder with
 * the given data, then writes each page to a new file in a per-run temporary folder and returns
 * that file's path. The static constructor creates the temporary folder and points template lookup
 * at the "Template" folder under the current directory. Before the first page is written, the
 * "Images*" folders from the current directory are copied recursively into the same temporary
 * folder, next to the pages. CleanTempData removes that folder with everything in it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WoD.Frontend.Forms
{
    public static class HtmlHelper
    {
        /// <summary>
        /// Set by CopyImages only when its source folder exists, even if the two-argument overload
        /// was called with another destination.
        /// </summary>
        private static bool ImagesCopied = false;

        /// <summary>
        /// A new GUID in the name gives each type initialization its own folder under the system
        /// temp path.
        /// </summary>
        private static DirectoryInfo TempDirectory { get; set; }
        public static DirectoryInfo TemplateFolder { get; set; }

        public static FileInfo[] Templates
        {
            get
            {
                // "*.htm*" matches both .htm and .html files; the folder is queried again on every
                // access.
                return TemplateFolder != null ? TemplateFolder.GetFiles("*.htm*") : new FileInfo[] { };
            }
        }

        static HtmlHelper()
        {
            TempDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "WoD-Tools_" + Guid.NewGuid().ToString()));
            // The current directory is read once here; the public setter can point template lookup
            // elsewhere later.
            TemplateFolder = new DirectoryInfo(Path.Combine(Environment.CurrentDirectory, "Template"));
        }

        public static string SaveToHtmlPage(string templateName, string data) 
        {
            if (!ImagesCopied)
                CopyImages();

            FileInfo htmlTemplate = null;
            // Compares the exact, case-sensitive file name with extension, such as "report.html";
            // the first match wins.
            foreach (FileInfo templatePath in Templates)
                if (templatePath.Name == templateName)
                {
                    htmlTemplate = templatePath;
                    break;
                }

            if (htmlTemplate != null)
            {
                var htmlPageData = string.Empty;
                using (var templateReader = new StreamReader(htmlTemplate.FullName))
                    htmlPageData = templateReader.ReadToEnd();

                // Each call gets a fresh GUID file name, so earlier pages are never overwritten.
                using (var outputFile = new FileStream(Path.Combine(TempDirectory.FullName, Guid.NewGuid().ToString() + ".html"), FileMode.OpenOrCreate, FileAccess.ReadWrite))
                using (var outputWriter = new StreamWriter(outputFile, Encoding.UTF8))
                {
                    // Data is inserted as is, with no HTML encoding: "<p>{content}</p>" with "a&b"
                    // becomes "<p>a&b</p>".
                    outputWriter.Write(htmlPageData.Replace("{content}", data));
                    return outputFile.Name;
                }
            }

            // An empty string means no template had the requested name.
            return string.Empty;
        }

        public static void CopyImages() 
        {
            // Uses the current directory at call time, not the one read for TemplateFolder.
            CopyImages(new DirectoryInfo(Environment.CurrentDirectory), TempDirectory);
        }

        /// <summary>
        /// Copies only subfolders whose names start with "Images", not loose files in source; a
        /// missing source leaves ImagesCopied false, so SaveToHtmlPage tries again next time.
        /// </summary>
        public static void CopyImages(DirectoryInfo source, DirectoryInfo dest) 
        {
            if (source.Exists)
            {
                //  Если целевой папки не существует, создаем ее
                if (!dest.Exists)
                {
                    dest.Create();
                }

                //  Получаем список подкаталогов, содержащих изображения, и копируем их.
                foreach (var dir in source.GetDirectories("Images*"))
                    CopyDirectory(dir, new DirectoryInfo(Path.Combine(dest.FullName, dir.Name)));

                ImagesCopied = true;
            }
        }

        /// <summary>
        /// Depth-first: subfolders are copied before this folder's own files.
        /// </summary>
        public static void CopyDirectory(DirectoryInfo source, DirectoryInfo dest)
        {
            if (source.Exists)
            {
                #region Dest Dir Checking

                //  Если целевой папки не существует, создаем ее
                if (!dest.Exists)
                {
                    dest.Create();
                }

                #endregion

                #region Copy Bunch

                //  Получаем список подкаталогов и копируем каждый из них
                foreach (var dir in source.GetDirectories())
                    CopyDirectory(dir, new DirectoryInfo(Path.Combine(dest.FullName, dir.Name)));

                //  Копируем файлы из каталога.
                foreach (var file in source.GetFiles())
                    CopyFile(file, dest, file.Name);

                #endregion
            }
        }

        /// <summary>
        /// Overwrites any existing target file; returns null when the source file does not exist.
        /// </summary>
        public static FileInfo CopyFile(FileInfo source, DirectoryInfo dest, string destFileName)
        {
            #region Dest Dir Checking

            //  Если целевой папки не существует, создаем ее
            if (!dest.Exists)
            {
                dest.Create();
            }

            #endregion

            #region Copy File

            //  Проверка наличия копируемого файла
            if (source.Exists)
            {
                return source.CopyTo(Path.Combine(dest.FullName, destFileName), true);
            }
            return null;

            #endregion
        }
//'_ Отчистка временной информации  ___________________________________________
        public static void CleanTempData() 
        {
            // Recursive delete removes the generated pages and copied images together.
            if (TempDirectory.Exists)
                TempDirectory.Delete(true);
        }
    }
}
