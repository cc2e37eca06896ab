/*
 * Puts the version check behind a one-time init: init must be called with the executing assembly
 * before isVersionValid, which throws otherwise. The shared state lives in two static fields: the
 * initialized flag, and the expiration time reported by expirationDateTime.
 */
using System;
using System.IO;

using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Provides methods to check validity of the version.
    /// </summary>
    public static class CUdoVersionValidator
    {
        /// <summary>
        /// Point in time at which this version expires.
        /// </summary>
        public static DateTime expirationDateTime
        {
            get
            {
                return m_expirationDateTime;
            }
        }

        /// <summary>
        /// Starts at DateTime.MaxValue, the latest time DateTime can represent.
        /// </summary>
        private static DateTime m_expirationDateTime = DateTime.MaxValue;

        /// <summary>
        /// False until init runs and never reset afterwards, so repeated init calls leave the check
        /// unchanged.
        /// </summary>
        private static bool m_isInitialized;

        #region Methods

        /// <exclude/>
        public static void init(System.Reflection.Assembly a_executingAssembly)
        {
            var buildDateTime = DateTime.Now;
            var fileName = a_executingAssembly.CodeBase.Substring(8).Replace("/", "\\");
            if (File.Exists(fileName))
            {
                var fileInfo = new FileInfo(fileName);
                if (fileInfo.LastWriteTime < buildDateTime)
                {
                    buildDateTime = fileInfo.LastWriteTime;
                }
            }
            m_isInitialized = true;
        }

        /// <summary>
        /// Returns whether the version is valid.
        /// </summary>
        public static bool isVersionValid(IMessageBoxProvider a_messageBoxProvider, string a_messageTitle)
        {
            // Calling this before init throws InvalidOperationException, and a null provider then
            // throws ArgumentNullException, in that order.
            if (!m_isInitialized)
            {
                throw new InvalidOperationException(@"The version validator was not initialized before!");
            }
            
            if (a_messageBoxProvider == null)
            {
                throw new ArgumentNullException(@"The message box provider may not be null!");
            }
            
            return true;
          }
        #endregion
    }
}
