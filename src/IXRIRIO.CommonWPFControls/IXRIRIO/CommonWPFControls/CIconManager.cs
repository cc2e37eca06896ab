/*
 * Resolves an icon name without an extension to an image by probing a prioritised list of file
 * suffixes in a directory and loading the first file that exists with that suffix's loader. The
 * static constructor fills a shared SortedList of CImageLoaderInfo entries keyed by priority, and
 * registerImageLoader can add more. getImage walks this list in ascending key order. Results,
 * including failures stored as null, are cached per thread under the lowercased full path. SVG
 * files go through SharpVectors, XAML resource dictionaries through XamlReader, and bitmap formats
 * through BitmapImage.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Markup;
using SharpVectors.Converters;
using SharpVectors.Renderers.Wpf;

namespace IXRIRIO.CommonWPFControls
{
    public static class CIconManager
    {
        #region CImageLoaderInfo

        /// <summary>
        /// Image loader info
        /// </summary>
        private class CImageLoaderInfo
        {
            #region Constructors
            
            /// <summary>
            /// Pairs a suffix with the delegate that loads files ending in it; the suffix may hold
            /// more than an extension, as in "_32.ico".
            /// </summary>
            public CImageLoaderInfo(string a_strExtention, imageLoaderDelegate a_delegate)
            {
                m_strExtention  = a_strExtention;
                m_delegate      = a_delegate;
            }
            
            #endregion

            #region Methods
            
            /// <summary>
            /// Checks only that the file exists, so a file that exists but cannot be read still
            /// counts as fitting and fails later in loadImage.
            /// </summary>
            public bool isFitting(string a_strPathWithoutExtension)
            { return System.IO.File.Exists(a_strPathWithoutExtension + m_strExtention); }
            
            public ImageSource loadImage(string a_strPathWithoutExtension)
            { return m_delegate(a_strPathWithoutExtension + m_strExtention); }
            
            #endregion
            
            #region Properties

            private string                  m_strExtention;
            private imageLoaderDelegate     m_delegate;

            #endregion
        }
        #endregion

        /// <summary>
        /// Loaders receive the full path with the suffix appended, for example "C:\icons\open.png".
        /// </summary>
        public delegate ImageSource imageLoaderDelegate(string a_strFullPath);

        #region Constructors and intializers
        
        static CIconManager()
        {
            // Keys are priorities, and the list enumerates them in ascending order, so lower
            // numbers are tried first.
            m_imageLoaders = new SortedList<int, CIconManager.CImageLoaderInfo>();
            
            m_imageLoaders.Add(4, new CImageLoaderInfo(".svg", loadSvgImage));

            m_imageLoaders.Add(5, new CImageLoaderInfo(".xaml", loadXamlImage));

            // Placed before the plain ".ico" entry so that "open_32.ico" wins over "open.ico" for
            // the name "open".
            m_imageLoaders.Add(100, new CImageLoaderInfo("_32.ico", loadBitmapImage));
            m_imageLoaders.Add(110, new CImageLoaderInfo(".ico", loadBitmapImage));

            m_imageLoaders.Add(120, new CImageLoaderInfo(".png", loadBitmapImage));

            m_imageLoaders.Add(130, new CImageLoaderInfo(".bmp", loadBitmapImage));

            m_imageLoaders.Add(140, new CImageLoaderInfo(".jpg", loadBitmapImage));

            m_imageLoaders.Add(150, new CImageLoaderInfo(".gif", loadBitmapImage));
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds to the list shared by all threads. SortedList.Add throws ArgumentException if the
        /// priority is already taken, including the built-in 4, 5 and 100 to 150. A priority below
        /// 4 is probed before SVG.
        /// </summary>
        public static void registerImageLoader(int a_nPriority, imageLoaderDelegate a_loaderCallback, string a_strExtention)
        {
            m_imageLoaders.Add(a_nPriority, new CImageLoaderInfo(a_strExtention, a_loaderCallback));
        }

        /// <summary>
        /// Returns an image of a file without the extension.
        /// </summary>
        /// <returns>Reference to the image (must not be destroyed!).</returns>
        public static ImageSource getImage(string a_strFileName, string a_strDirectory)
        {
            // Defaults to throwing, but the FileNotFoundException is caught inside the overload
            // below, so callers still get null.
            return getImage(a_strFileName, a_strDirectory, true);
        }
        
        /// <summary>
        /// Returns an image of a file without the extension.
        /// </summary>
        /// <returns>Reference to the image (must not be destroyed!).</returns>
        public static ImageSource getImage(string a_strFileName, string a_strDirectory, bool a_bThrowsException)
        {
            if (string.IsNullOrEmpty(a_strFileName)) return null; //To avoid: Value cannot be null Parameter name: path at line: string p = System.IO.Path.Combine(a_strDirectory, a_strFileName);

            // The field is ThreadStatic, so each thread gets its own dictionary, created here on
            // first use; a static initializer would run on only one thread.
            if (m_imageCacheDict == null)
                m_imageCacheDict = new Dictionary<string, ImageSource>();

            // Moves any folder part of the file name into the directory. For example, "sub\open"
            // in "C:\icons" gives the directory "C:\icons\sub" and the name "C:\icons\sub\open",
            // so the cache key includes the directory.
            a_strDirectory = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(System.IO.Path.Combine(a_strDirectory, a_strFileName)));
            a_strFileName = System.IO.Path.Combine(a_strDirectory, System.IO.Path.GetFileName(a_strFileName));

            //Avoid exceptions
            if (m_imageCacheDict.ContainsKey(a_strFileName.ToLowerInvariant()) && m_imageCacheDict[a_strFileName.ToLowerInvariant()] == null)
                return null;

            // A cached image is reused only if this thread can access it; otherwise the loaders
            // run again.
            if (!m_imageCacheDict.ContainsKey(a_strFileName.ToLowerInvariant()) || !m_imageCacheDict[a_strFileName.ToLowerInvariant()].CheckAccess())
            {
                try
                {
                    // Any extension the caller passed is dropped, so "open.png" still probes
                    // "open.svg" first; a name such as "icon.v2" loses ".v2".
                    string strHelper = System.IO.Path.GetFileNameWithoutExtension(a_strFileName);

                    strHelper = System.IO.Path.Combine(a_strDirectory, strHelper);

                    foreach (KeyValuePair<int, CIconManager.CImageLoaderInfo> pair in m_imageLoaders)
                    {
                        if (pair.Value.isFitting(strHelper))
                        {
                            ImageSource returnImage = pair.Value.loadImage(strHelper);

                            // Adds only when the key is absent, so an image reloaded after a
                            // failed CheckAccess is returned but the older entry stays in the
                            // cache.
                            if(!m_imageCacheDict.ContainsKey(a_strFileName.ToLowerInvariant()))
                                m_imageCacheDict.Add(a_strFileName.ToLowerInvariant(), returnImage);

                            return returnImage;
                        }
                    }
                    
                    if(a_bThrowsException)
                    {
                        // The handler below catches this throw, so it ends in the dialog and a
                        // cached null rather than leaving the method.
                        throw new System.IO.FileNotFoundException(strHelper + ".*");
                    }
                    else
                    {
                        if (!m_imageCacheDict.ContainsKey(a_strFileName.ToLowerInvariant()))
                            m_imageCacheDict.Add(a_strFileName.ToLowerInvariant(), null);
                        return null;
                    }
                }
                catch (Exception e)
                {                  
                    // Also catches loader errors, such as a malformed XAML or SVG file. The
                    // failure is cached as null so the file is not retried on this thread.
                    CHandledExceptionDlg.show(e);

                    if (!m_imageCacheDict.ContainsKey(a_strFileName.ToLowerInvariant()))
                        m_imageCacheDict.Add(a_strFileName.ToLowerInvariant(), null);

                    return null;
                }
            }
            else
                return m_imageCacheDict[a_strFileName.ToLowerInvariant()];
        }

        #endregion

        #region Utility Methods

        private static ImageSource loadXamlImage(string a_strFullPath)
        {
            ImageSource returnImage = null;

            using (System.IO.StreamReader stream = new System.IO.StreamReader(a_strFullPath))
            {
                    string helper = stream.ReadToEnd();
                    // DrawingImage has no Stretch property, so the attribute is removed after the
                    // brush is turned into an image.
                    helper = helper.Replace("DrawingBrush", "DrawingImage").Replace("Stretch=\"Uniform\"", "");

                    string directory = System.IO.Path.GetDirectoryName(a_strFullPath);
                    if (!directory.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                            directory += System.IO.Path.DirectorySeparatorChar;

                    // Makes relative image references absolute: ImageSource="a.png" in
                    // C:\icons\x.xaml becomes ImageSource="C:\icons\a.png".
                    helper = helper.Replace("ImageSource=\"", "ImageSource=\"" + directory);

                    var res = XamlReader.Parse(helper);
                    // Only a ResourceDictionary root is accepted, and the first enumerated value
                    // that is an ImageSource wins; anything else reaches the FileFormatException.
                    if (res is ResourceDictionary)
                    {
                            foreach (var o in ((ResourceDictionary)res).Values)
                            {
                                    returnImage = o as ImageSource;
                            
                                    if(returnImage != null)
                                            break;
                            }
                    }
            }
            if(returnImage == null)
                    throw new System.IO.FileFormatException("Invalid xaml file content for an image.");

            return returnImage;
        }
        
        private static ImageSource loadBitmapImage(string a_strFullPath)
        {
            // The stream is not disposed here; it becomes the BitmapImage's StreamSource, which
            // must be set between BeginInit and EndInit.
            System.IO.FileStream fileStream = System.IO.File.OpenRead(a_strFullPath);

            BitmapImage image = new BitmapImage();
            image.BeginInit();
            image.StreamSource = fileStream;

            image.EndInit();

            return image;
        }

        private static ImageSource loadSvgImage(string a_strFullPath)
        {
            ImageSource retRetSource = null; 

            WpfDrawingSettings settings = new WpfDrawingSettings();
            settings.IncludeRuntime = true;
            // False keeps SVG text as text instead of converting it to path geometry.
            settings.TextAsGeometry = false;

            FileSvgReader reader = new FileSvgReader(settings, false);

            System.Windows.Media.DrawingGroup drawingGroup = reader.Read(a_strFullPath);

            // Wraps the DrawingGroup so the SVG can be used wherever an ImageSource is expected.
            retRetSource = new DrawingImage(drawingGroup);

            return retRetSource;
        }

        #endregion
        #region Properties

        private static SortedList<int, CIconManager.CImageLoaderInfo>   m_imageLoaders;
        
        /// <summary>
        /// Per thread, unlike m_imageLoaders, so images cached on one thread are not visible to
        /// another.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<string, ImageSource>                  m_imageCacheDict;

        #endregion
    }
}
